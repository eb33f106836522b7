// The multiplayer part as the host builds it: Multi in the main menu (sign-in, matchmaking,
// invitations), and the multiplayer race scene (10), whose objects Multi finds by tag once the
// room's messages arrive.
using UnityEngine;
using UnityEngine.UI;

public static partial class SahneKurucu
{
    // Multi in the main menu: the news line, the search panel (its children 4 and 5 swap while
    // leaving), the player's card (avatar, name in child 0), the invitation icon, and the menu's own
    // language object (ItemLoader), which holds the invitation text.
    public static Multi CokOyuncuMenusu()
    {
        mainMenu1 menu = AnaMenu();
        Multi multi = Betik<Multi>("Multi");
        multi.Haber = Dugum("Haber").GetComponent<Text>();
        multi.panel_loading = Dugum("EsAraniyor", null, 6, 1).transform;
        multi.panel_loading.gameObject.SetActive(false);
        multi.Kulanici = Dugum("Kullanici", null, 1, 1).transform;
        multi.Kulanici.gameObject.AddComponent<RawImage>();
        multi.DavetIconu = Dugum("DavetIkonu").GetComponent<Image>();
        multi.xLm = menu.xlmmm;
        Ac(multi);
        return multi;
    }

    // What the multiplayer race holds, for the host to reach.
    public class CokOyuncuYaris
    {
        public CokOyuncuHaraket Ben;        // tag "birinci": this side's cars
        public Transform Rakipler;          // tag "ikinci": the opponent's cars
        public Transform Leveller;          // tag "leveller": the tracks, each with its finish
        public Transform BasPos, BitPos;    // the two start slots
        public multiyeLevelSec LevelSec;    // on the create panel
        public GameObject KurPaneli, BeklePaneli, Kazandin, Kaybettin;
        public sahne_ayarlar Ayarlar;       // on the main camera
        public bitis Yerdus;                // tag "yerdus": the ground below the track
    }

    // Scene 10. Either side has a car for each of the 16 trucks the garage can choose. This side's
    // are the race scene's trucks (YarisHud) with OnColl on the body, the flag on the hitch (three
    // levels under the truck) and the cab anchor at body/child 2/child 0; they hold their flag at
    // start. The opponent's are car/govde/bayrak, the bodies (tag "rakip") carrying MPIkinciOyuncu.
    // The canvas holds the HUD (win panel at 36 with multi_kazan, lose panel at 38, then the wheel,
    // the engine panel and the loading-ad panel, which shows as the race loads), the create panel
    // and the wait panel.
    public static CokOyuncuYaris CokOyuncuYarisi(int levelSayisi = 4)
    {
        CokOyuncuYaris y = new CokOyuncuYaris();
        y.Ben = Betik<CokOyuncuHaraket>("Birinci", null, "birinci");
        GameObject rakipler = new GameObject("Ikinci");
        rakipler.tag = "ikinci";
        y.Rakipler = rakipler.transform;
        for (int i = 0; i < 16; i++)
        {
            GameObject rakip = new GameObject("Rakip" + i);
            rakip.transform.SetParent(y.Rakipler, false);
            rakip.SetActive(false);
            Transform govde = Parca("Govde", rakip.transform, typeof(BoxCollider), typeof(MPIkinciOyuncu));
            govde.tag = "rakip";
            Parca("Bayrak", govde).gameObject.SetActive(false);
        }
        y.BasPos = new GameObject("BasPos").transform;
        y.BasPos.tag = "basPos";
        y.BasPos.position = new Vector3(10, 0, 0);
        y.BitPos = new GameObject("BitPos").transform;
        y.BitPos.tag = "BitPos";
        y.BitPos.position = new Vector3(20, 0, 0);

        GameObject canvas = Dugum("Canvas");
        canvas.tag = "canvas";
        Transform hud = Dugum("Hud", canvas.transform, 39, 1).transform;
        y.Kazandin = hud.GetChild(36).gameObject;
        y.Kazandin.AddComponent<multi_kazan>();
        y.Kaybettin = hud.GetChild(38).gameObject;
        y.KurPaneli = Dugum("KurPaneli", canvas.transform);
        y.BeklePaneli = Dugum("BeklePaneli", canvas.transform);
        foreach (GameObject p in new[] { y.Kazandin, y.Kaybettin, y.KurPaneli, y.BeklePaneli }) p.SetActive(false);
        y.Ayarlar = YarisKamerasi();
        Transform[] baglantilar = YarisHud(y.Ayarlar, hud, y.Ben.transform);
        y.Ayarlar.arac_noktalar = new Transform[16];
        for (int i = 0; i < 16; i++)
        {
            y.Ayarlar.arac_noktalar[i] = baglantilar[i].parent.parent;
            baglantilar[i].parent.gameObject.AddComponent<OnColl>();
            Parca("Bayrak", baglantilar[i]);
        }

        y.Leveller = new GameObject("Leveller").transform;
        y.Leveller.tag = "leveller";
        for (int i = 0; i < levelSayisi; i++)
        {
            GameObject level = new GameObject("Level" + i);
            level.transform.SetParent(y.Leveller, false);
            level.SetActive(false);
            multiBitis bitis = Betik<multiBitis>("Bitis", level.transform);
            bitis.BirinciOyuncu = y.Ben.transform;
            bitis.Kazandiniz = y.Kazandin.transform;
            Ac(bitis);
        }

        y.LevelSec = y.KurPaneli.AddComponent<multiyeLevelSec>();
        y.LevelSec.Birinci = y.Ben.transform;
        y.LevelSec.Leveller = y.Leveller;
        y.LevelSec.İkinciler = y.Rakipler;
        y.LevelSec.İkinciPos = y.BitPos;
        Doldur(y.LevelSec, 0, 0);

        y.Yerdus = Betik<bitis>("Yerdus", null, "yerdus");
        y.Yerdus.Kaybettiniz = y.Kaybettin.transform;

        // The main camera: sahne_ayarlar in mode 8 drives the truck itself (arac_noktalar).
        Doldur(y.Ayarlar, 2, 1);
        HavaKapali(y.Ayarlar);
        Ac(y.Ben, y.Yerdus, y.Ayarlar);
        return y;
    }
}
