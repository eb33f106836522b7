// The multiplayer part as the host builds it: Multi in the main menu (sign-in, matchmaking,
// invitations), and the multiplayer race scene (10), whose objects Multi finds by tag once the
// room's messages arrive.
using UnityEngine;
using UnityEngine.Rendering;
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
            GameObject govde = new GameObject("Govde", typeof(BoxCollider), typeof(MPIkinciOyuncu));
            govde.tag = "rakip";
            govde.transform.SetParent(rakip.transform, false);
            new GameObject("Bayrak").transform.SetParent(govde.transform, false);
            govde.transform.GetChild(0).gameObject.SetActive(false);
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

        y.Ayarlar = CokOyuncuKamerasi(kamyonlar);
        Ac(y.Ben, y.Yerdus, y.Ayarlar);
        return y;
    }

    // This side's truck, inactive until CokOyuncuHaraket shows the chosen one.
    static Transform Kamyon(string ad, Transform ebeveyn)
    {
        truckk_yeni kamyon = Betik<truckk_yeni>(ad, ebeveyn);
        GameObject govde = new GameObject("Govde", typeof(BoxCollider), typeof(Rigidbody), typeof(OnColl));
        govde.transform.SetParent(kamyon.transform, false);
        GameObject kasa = new GameObject("Kasa");
        kasa.transform.SetParent(govde.transform, false);
        new GameObject("Bayrak").transform.SetParent(kasa.transform, false);
        kamyon.Wheels = new Transform[2];
        for (int i = 0; i < 2; i++)
        {
            kamyon.Wheels[i] = new GameObject("Teker" + i, typeof(Rigidbody), typeof(ConfigurableJoint)).transform;
            kamyon.Wheels[i].SetParent(kamyon.transform, false);
        }
        kamyon.WheelsSteering = kamyon.Wheels;
        kamyon.MainMesh = govde.transform;
        Doldur(kamyon, 0, 0, 1);
        return kamyon.transform;
    }

    // The main camera with sahne_ayarlar (mode 8 drives the truck in arac_noktalar), its camera
    // scripts and the weather and light objects, which start hidden.
    static sahne_ayarlar CokOyuncuKamerasi(Transform[] kamyonlar)
    {
        sahne_ayarlar ayar = Betik<sahne_ayarlar>("Main Camera", null, "MainCamera");
        foreach (System.Type t in new[] { typeof(Camera), typeof(AudioSource), typeof(bl_CameraOrbit), typeof(RCCCarCamera), typeof(RCCCamManager), typeof(DinamikFriction) })
            ayar.gameObject.AddComponent(t);
        ayar.arac_noktalar = kamyonlar;
        ayar.ambient_mode = new AmbientMode[8];
        ayar.fog_mode = new FogMode[8];
        ayar.ambient_intensity = new float[8];
        ayar.fog_density = new float[8];
        ayar.ambientSkyColor = new Color32[8];
        ayar.ambientEquatorColor = new Color32[8];
        ayar.ambientGroundColor = new Color32[8];
        ayar.fog_color = new Color32[8];
        Doldur(ayar, 2, 1);
        foreach (GameObject g in new[] { ayar.snow, ayar.rain, ayar.sun_light, ayar.rain_light, ayar.snow_light, ayar.fog_light,
            ayar.night_light, ayar.night_rain_light, ayar.night_snow_light, ayar.night_fog_light })
            g.SetActive(false);
        return ayar;
    }
}
