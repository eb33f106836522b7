// The main menu scene (0) as the host builds it: mainMenu1 with its seven trucks under Araclar (hidden
// until the garage shows one) and its 36 level buttons, ItemLoader with the headline text (Haberler),
// the main camera with the music, and the menu's smaller scripts (shop, ads, licence slots, pay panel, multiplayer buttons).
using UnityEngine;
using UnityEngine.UI;

public static partial class SahneKurucu
{
    public static mainMenu1 AnaMenu()
    {
        GameObject kamera = new GameObject("Main Camera", typeof(Camera), typeof(AudioSource));
        kamera.tag = "MainCamera";

        mainMenu1 menu = Betik<mainMenu1>("Menu");
        menu.Araclar = new GameObject("Araclar").transform;
        for (int i = 0; i < 7; i++)
        {
            specifications arac = Betik<specifications>("Truck" + i, menu.Araclar);
            arac.power = 40 + 5 * i; arac.suspantion = 30 + 5 * i; arac.friction = 20 + 5 * i; arac.fren = 10 + 5 * i;
            arac.kacKac = new[] { 10, 20, 30 };
            arac.ucret = new[] { 1000, 2000, 3000 };
            arac.money = i == 3 ? 5000 : 10000 * (i + 1); // truck 3 is the one a fresh profile can buy
        }
        menu.level_button = new Transform[36];
        for (int i = 0; i < 36; i++) menu.level_button[i] = Dugum("Level" + (i + 1), null, 4, 1).transform;
        menu.dil = new Sprite[10];
        for (int i = 0; i < 10; i++) menu.dil[i] = new Sprite();
        // The panels slide between these two marks; the race-mode screen has ten children.
        menu.speed = 3000;
        menu.inside = Dugum("Icerisi").transform;
        menu.outSide = Dugum("Disarisi").transform;
        menu.outSide.position = new Vector3(2000, 0, 0);
        menu.DevamEt2 = Dugum("DevamEt2", null, 10, 1);
        // One quality dropdown: mainMenu1 reads and sets it, ItemLoader names its options.
        menu.dr = Dugum("Kalite").AddComponent<Dropdown>();
        menu.Dropdown = menu.dr.gameObject;

        ItemLoader dil = Betik<ItemLoader>("ItemLoader");
        dil.Txt = new[] { "English", "Turkish", "German", "French", "Spanish", "Italian", "Portuguese", "Russian", "Arabic", "Chinese" };
        dil.bildirim = new string[7];
        dil.MainMeni = menu.gameObject;
        dil.ÜSTYAZi = Dugum("UstYazi").GetComponent<Text>();
        dil.ÜSTYAZi.gameObject.AddComponent<Haberler>();
        dil.Drop = dil.Dropdow = menu.dr;
        menu.xlmmm = dil.gameObject;
        Doldur(dil, 0, 0);
        Doldur(menu, 4, 2, 4);
        // The scene opens with only the main menu showing.
        foreach (GameObject panel in new[] { menu.hediye_panel, menu.hediye_panel_araba, menu.panel_uyari, menu.Garaj, menu.Kariyerr,
            menu.DevamEt, menu.DevamEt2, menu.DevamEt3, menu.panel_satin_alindi.gameObject, menu.panel_reset_onay.gameObject,
            menu.panel_engel.gameObject, menu.PayPanel.gameObject, menu.Advanced.gameObject, menu.SettinsPanel.gameObject, menu.yardim.gameObject })
            panel.SetActive(false);
        Ac(menu, dil);
        return menu;
    }

    // A menu script on its own object, its empty fields filled, active (Purchaser, heyzap_banner,
    // heyzap_banner_kapat, heyzap_reklam, reklam_goster, MpMenuScript).
    public static T MenuParcasi<T>(string ad) where T : Component
    {
        T betik = Doldur(Betik<T>(ad), 0, 0);
        Ac(betik);
        return betik;
    }

    // heyzap_menu opens the menu's truck-gift panel when a rewarded ad completes.
    public static heyzap_menu MenuReklami(mainMenu1 menu)
    {
        heyzap_menu reklam = Betik<heyzap_menu>("heyzap_menu");
        reklam.hediye_panel_araba = menu.hediye_panel_araba;
        Ac(reklam);
        return reklam;
    }

    // evet, the pay panel's yes button, closes the menu's PayPanel.
    public static evet Evet(mainMenu1 menu)
    {
        evet e = Betik<evet>("Evet", menu.PayPanel);
        e.PayPanel = menu.PayPanel.gameObject;
        Ac(e);
        return e;
    }

    // lisansKontrol on a licence slot's image, showing sprite `sec`.
    public static lisansKontrol Lisans(int sec)
    {
        lisansKontrol lisans = Doldur(Betik<lisansKontrol>("Lisans" + sec), 0, 0);
        lisans.gameObject.AddComponent<Image>();
        lisans.sec = sec;
        Ac(lisans);
        return lisans;
    }
}
