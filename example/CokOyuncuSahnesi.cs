// The multiplayer part as the host builds it: Multi in the main menu (sign-in, matchmaking,
// invitations), and the multiplayer race scene (10), whose objects Multi finds by tag once the
// room's messages arrive.
using UnityEngine;
using UnityEngine.UI;

public static partial class SahneKurucu
{
    // Multi in the menu: the news line, the search panel (its children 4 and 5 swap while leaving),
    // the player's card (avatar, name in child 0), the invitation icon and the language object
    // that holds the invitation text.
    public static Multi CokOyuncuMenusu()
    {
        Multi multi = Betik<Multi>("Multi");
        multi.Haber = Dugum("Haber").GetComponent<Text>();
        multi.panel_loading = Dugum("EsAraniyor", null, 6, 1).transform;
        multi.panel_loading.gameObject.SetActive(false);
        multi.Kulanici = Dugum("Kullanici", null, 1, 1).transform;
        multi.Kulanici.gameObject.AddComponent<RawImage>();
        multi.DavetIconu = Dugum("DavetIkonu").GetComponent<Image>();
        ItemLoader dil = Betik<ItemLoader>("ItemLoader");
        dil.davetalindi = "Davet alindi";
        multi.xLm = dil.gameObject;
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

    // Scene 10. A car (either side's) is car/govde/kasa/bayrak: the body carries the collider and
    // the flag is three levels down. This side's cars are trucks with OnColl on the body and hold
    // their flag at start; the opponent's bodies (tag "rakip") carry MPIkinciOyuncu. The canvas
    // holds the HUD (win panel at 36 with multi_kazan, lose panel at 38), the create panel and
    // the wait panel.
    public static CokOyuncuYaris CokOyuncuYarisi(int arabaSayisi = 3, int levelSayisi = 4)
    {
        CokOyuncuYaris y = new CokOyuncuYaris();
        y.Ben = Betik<CokOyuncuHaraket>("Birinci", null, "birinci");
        GameObject rakipler = new GameObject("Ikinci");
        rakipler.tag = "ikinci";
        y.Rakipler = rakipler.transform;
        Transform[] kamyonlar = new Transform[arabaSayisi];
        for (int i = 0; i < arabaSayisi; i++)
        {
            kamyonlar[i] = Kamyon("Arac" + i, y.Ben.transform);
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

        // The main camera: sahne_ayarlar in mode 8 drives the truck in arac_noktalar.
        y.Ayarlar = YarisKamerasi();
        y.Ayarlar.arac_noktalar = kamyonlar;
        Doldur(y.Ayarlar, 2, 1);
        HavaKapali(y.Ayarlar);
        Ac(y.Ben, y.Yerdus, y.Ayarlar);
        return y;
    }

    // This side's truck, inactive until CokOyuncuHaraket shows the chosen one.
    static Transform Kamyon(string ad, Transform ebeveyn)
    {
        truckk_yeni kamyon = Betik<truckk_yeni>(ad, ebeveyn);
        Transform govde = Parca("Govde", kamyon.transform, typeof(BoxCollider), typeof(Rigidbody), typeof(OnColl));
        Parca("Bayrak", Parca("Kasa", govde));
        kamyon.Wheels = new Transform[2];
        for (int i = 0; i < 2; i++) kamyon.Wheels[i] = Parca("Teker" + i, kamyon.transform, typeof(Rigidbody), typeof(ConfigurableJoint));
        kamyon.WheelsSteering = kamyon.Wheels;
        kamyon.MainMesh = govde;
        Doldur(kamyon, 0, 0, 1);
        return kamyon.transform;
    }
}
