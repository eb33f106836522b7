/*
 * Drives the main menu scene through the Host harness and asserts on what the player would see or
 * keep. Each test starts from Host.Reset, builds the menu with SahneKurucu and lets frames or
 * seconds pass with Host.Frame and Host.Run. It then calls menu methods as the buttons would and
 * checks PlayerPrefs keys, UI texts, active flags and the records kept by LocalNotification,
 * StoreHost and the Heyzap ad classes. PlayerPrefs outlive a menu instance, so YenidenAc stands
 * for closing and reopening the game. The helpers reach UI parts by fixed child indices, so a
 * change in the prefab hierarchy breaks them before the logic does.
 */
using System;
using System.Globalization;
using System.IO;
using Heyzap;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class AnaMenuTestleri
{
    /// <summary>
    /// xUnit makes a new instance for every test, so this reset runs before each one. Tests such as
    /// ilk_acilista_para_5000_gosterilir rely on it to start from a first launch, with no keys or
    /// records left by an earlier test.
    /// </summary>
    public AnaMenuTestleri() { Host.Reset(); }

    /// <summary>
    /// The single frame after building lets the menu's first-frame setup run, such as reading or
    /// writing prefs defaults, choosing the language and marking levels, before a test asserts
    /// anything.
    /// </summary>
    static mainMenu1 Menu()
    {
        mainMenu1 menu = SahneKurucu.AnaMenu();
        Host.Frame();
        return menu;
    }

    // The game is closed and opened again: the scene goes, the prefs stay.
    static mainMenu1 YenidenAc()
    {
        // Loading scene 0 and running a frame replaces the current menu objects. PlayerPrefs are
        // not touched, so the Menu call that follows reads whatever the previous instance saved.
        SceneManager.LoadScene(0);
        Host.Frame();
        return Menu();
    }

    static ItemLoader Dil(mainMenu1 m) { return m.xlmmm.GetComponent<ItemLoader>(); }
    /// <summary>
    /// The warning text sits at child 1 of child 1 of the warning panel. Several purchase tests
    /// compare against it, so a change in that layout breaks all of them.
    /// </summary>
    static string Uyari(mainMenu1 m) { return m.panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text; }
    /// <summary>
    /// Bar lengths are read from sizeDelta.x. The bars reach their value over time, so callers run
    /// Host.Run first.
    /// </summary>
    static float Genislik(Transform cubuk) { return cubuk.GetComponent<RectTransform>().sizeDelta.x; }
    /// <summary>
    /// Uses activeSelf, so a child counts as shown even when a parent is hidden.
    /// </summary>
    static bool Acik(Transform t, int cocuk) { return t.GetChild(cocuk).gameObject.activeSelf; }

    // Which of the first n options is shown, -1 unless exactly one.
    static int Secili(Transform secenekler, int n)
    {
        // Returns -1 both when no option is shown and when two or more are. For example, with
        // children 0 and 2 active, the second hit finds secili already 0 and returns -1. Only the
        // first n children are looked at.
        int secili = -1;
        for (int i = 0; i < n; i++)
            if (Acik(secenekler, i)) { if (secili >= 0) return -1; secili = i; }
        return secili;
    }

    // Steps right with the garage's arrow until truck n is shown.
    static void Sec(mainMenu1 m, int n)
    {
        // At most seven steps are taken. The garage test shows Saggg wrapping from 6 to 0, so
        // seven steps reach any truck. If the truck is never reached, the assert fails instead of
        // the loop running forever.
        for (int i = 0; i < 7 && m.SuAnkiDeger != n; i++) m.Saggg();
        Assert.Equal(n, m.SuAnkiDeger);
    }

    [Fact]
    public void ilk_acilista_para_5000_gosterilir()
    {
        // With no saved profile the menu starts at 5000 money and 0 gold, and it saves truck 6 as
        // the default.
        mainMenu1 menu = SahneKurucu.AnaMenu();
        Host.Frame();
        Assert.Equal("5000", menu.Para.text);
        Assert.Equal("0", menu.Gold.text);
        Assert.Equal(6, PlayerPrefs.GetInt("varsayilan"));
    }

    [Fact]
    public void kayitli_profilde_acik_seviyeler_isaretlenir_gunluk_bildirim_kurulur()
    {
        // durum_bas marks a returning profile. With lock set to 3, buttons 0 to 2 hide child 1,
        // button 3 gets the secili sprite, button 4 still shows child 1, and Seviye is saved as 4.
        PlayerPrefs.SetInt("durum_bas", 1);
        PlayerPrefs.SetInt("lock", 3);
        PlayerPrefs.SetInt("Money", 1234);
        // The count is taken before the menu starts, so the assert checks only the notification
        // this menu adds: one repeating one, 2 s in, whose message comes from the loader's
        // bildirim list.
        int once = LocalNotification.Scheduled.Count;
        mainMenu1 m = Menu();

        Assert.Equal("1234", m.Para.text);
        for (int i = 0; i < 3; i++) Assert.False(Acik(m.level_button[i], 1));
        Assert.Same(m.secili, m.level_button[3].GetComponent<Image>().sprite);
        Assert.True(Acik(m.level_button[4], 1));
        Assert.Equal(4, PlayerPrefs.GetInt("Seviye"));

        Host.Run(2f);
        Assert.Equal(once + 1, LocalNotification.Scheduled.Count);
        LocalNotification.Notification bildirim = LocalNotification.Scheduled[once];
        Assert.True(bildirim.repeating);
        Assert.Contains(bildirim.message, Dil(m).bildirim);
    }

    [Fact]
    public void ilk_acilista_cihaz_dili_sonra_kayitli_dil_kullanilir()
    {
        // CurrentCulture is process-wide. It is restored in finally so a failing assert does not
        // leave tr-TR set for the tests that run later.
        CultureInfo eski = CultureInfo.CurrentCulture;
        try
        {
            // With no language saved yet, the device culture picks the language. tr-TR gives
            // Turkish texts and the dil[1] flag sprite.
            CultureInfo.CurrentCulture = new CultureInfo("tr-TR");
            mainMenu1 m = Menu();
            Assert.Equal("Ayarlar", Dil(m).Ayarlar.text);
            Assert.Equal("Kariyer", m.Kariyer_);
            Assert.Same(m.dil[1], m.dil_buton.GetComponent<Image>().sprite);

            // After the restart the culture is en-US, but the texts stay Turkish. The first choice
            // was saved, and the culture is read only while no language is stored.
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            m = YenidenAc();
            Assert.Equal("Ayarlar", Dil(m).Ayarlar.text);
            Assert.Equal("Devam Et", Dil(m).DevamEt.text);
        }
        finally { CultureInfo.CurrentCulture = eski; }
    }

    [Fact]
    public void Tiklandi_menunun_yazilarini_iki_dil_arasinda_degistirir()
    {
        mainMenu1 m = Menu();
        ItemLoader dil = Dil(m);
        Assert.Equal("Settings", dil.Ayarlar.text);

        // Two clicks from the English start land on Turkish. The switch also rewrites the quality
        // dropdown's option texts, the flag sprite and the title that Kariyer sets.
        dil.Tiklandi();
        dil.Tiklandi();
        Assert.Equal("Ayarlar", dil.Ayarlar.text);
        Assert.Equal("Düşük", m.dr.options[0].text);
        Assert.Same(m.dil[1], m.dil_buton.GetComponent<Image>().sprite);
        m.Kariyer();
        Assert.Equal("Kariyer", m.DevamEt1Baslik.text);
        // The news headline picks up the new language only after a frame.
        Host.Frame();
        Assert.Equal("Garajda yeni araçlar seni bekliyor!", dil.ÜSTYAZi.text);

        // Eleven clicks in all bring English back, which matches the wrap that the next test pins
        // down.
        for (int i = 0; i < 9; i++) dil.Tiklandi();
        Assert.Equal("Settings", dil.Ayarlar.text);
        m.Kariyer();
        Assert.Equal("Career", m.DevamEt1Baslik.text);
    }

    [Fact]
    public void dil_listesi_sondan_basa_doner_dosyada_olmayan_dil_yazilari_degistirmez()
    {
        mainMenu1 m = Menu();
        ItemLoader dil = Dil(m);
        // Ten clicks leave xlm at 9 and dil at 1, and the texts still Turkish. A language index
        // with no entry in the language file keeps the last texts instead of blanking them.
        for (int i = 0; i < 10; i++) dil.Tiklandi();
        Assert.Equal(9, PlayerPrefs.GetInt("xlm"));
        Assert.Equal(1, PlayerPrefs.GetInt("dil"));
        Assert.Equal("Ayarlar", dil.Ayarlar.text);

        // The eleventh click wraps xlm from 9 to 0 and restores English.
        dil.Tiklandi();
        Assert.Equal(0, PlayerPrefs.GetInt("xlm"));
        Assert.Equal("Settings", dil.Ayarlar.text);

        // dil_ayari steps only the flag sprite, one index per call, and wraps from dil[9] back to
        // dil[0].
        for (int i = 0; i < 9; i++) m.dil_ayari();
        Assert.Same(m.dil[9], m.dil_buton.GetComponent<Image>().sprite);
        m.dil_ayari();
        Assert.Same(m.dil[0], m.dil_buton.GetComponent<Image>().sprite);
    }

    [Fact]
    public void Haberler_basliklari_sirayla_gosterir()
    {
        mainMenu1 m = Menu();
        Text baslik = Dil(m).ÜSTYAZi;
        Assert.Equal("New trucks are waiting for you in the garage!", baslik.text);
        // Headlines rotate on a timer. After 6 s of host time the second headline is showing.
        Host.Run(6f);
        Assert.Equal("Upgrade power, suspension, grip and brakes to clear harder levels!", baslik.text);
    }

    [Fact]
    public void muzik_ses_kalite_ve_paneller()
    {
        mainMenu1 m = Menu();
        // The music toggle disables the camera's AudioSource and saves Music as 1. The sound
        // toggle zeroes AudioListener.volume and saves Sound as 1, and a second press sets the
        // volume back to 1.
        m.MusicOnOff();
        Assert.False(Camera.main.GetComponent<AudioSource>().enabled);
        Assert.True(m.musicOff.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("Music"));

        m.SoundOnOff();
        Assert.Equal(0f, AudioListener.volume);
        Assert.Equal(1, PlayerPrefs.GetInt("Sound"));
        m.SoundOnOff();
        Assert.Equal(1f, AudioListener.volume);
        Assert.True(m.soundOn.activeSelf);

        // Setting the dropdown value alone does nothing; QualityChange both saves the value and
        // applies it to QualitySettings.
        m.dr.value = 2;
        m.QualityChange();
        Assert.Equal(2, PlayerPrefs.GetInt("Quality"));
        Assert.Equal(2, QualitySettings.qualityLevel);

        // The settings panel rests at outSide, and Settings moves it to inside over about a
        // second. Opening help hides the settings panel, and leaving help hides help again.
        Host.Run(1.5f);
        Assert.Equal(m.outSide.position, m.SettinsPanel.position);
        m.Settings();
        Host.Run(1f);
        Assert.Equal(m.inside.position, m.SettinsPanel.position);
        m.Yardim();
        Assert.False(m.SettinsPanel.gameObject.activeSelf);
        Assert.True(m.yardim.gameObject.activeSelf);
        m.YardimBack();
        Assert.False(m.yardim.gameObject.activeSelf);
    }

    [Fact]
    public void gelismis_ayarlar_kaydedilir_ve_sifirlanir()
    {
        mainMenu1 m = Menu();
        m.Advancced();
        Assert.True(m.Advanced.gameObject.activeSelf);
        // The arguments are those the panel's buttons would pass. Calling antialiasing(0) twice
        // steps the choice to index 2, which applies 4x antialiasing. golge_ayar(1) ends on shadow
        // level 3, which also sets Quality and the dropdown to 3 and the shadow distance to 25.
        // The other calls move kamera_mesafe to 2 and turn particles and vibration on. Nothing is
        // applied or saved until kaydet_gelismis.
        m.gelismis(0);
        m.antialiasing(0);
        m.antialiasing(0);
        m.golge_ayar(1);
        m.kamera_mesafe(1);
        m.particles_fonk(0);
        m.titresim_fonk(0);
        m.kaydet_gelismis();

        Assert.Equal(1, PlayerPrefs.GetInt("kontrol"));
        Assert.Equal(4, QualitySettings.antiAliasing);
        Assert.Equal(3, PlayerPrefs.GetInt("golge"));
        Assert.Equal(3, PlayerPrefs.GetInt("Quality"));
        Assert.Equal(25f, QualitySettings.shadowDistance);
        Assert.Equal(2, PlayerPrefs.GetInt("kamera_mesafe"));
        Assert.Equal(1, PlayerPrefs.GetInt("Particles"));
        Assert.Equal(1, PlayerPrefs.GetInt("Titresim"));
        Assert.Equal(3, m.dr.value);

        // Resetting writes zeros to the saved keys and also moves the on-screen marks back to
        // option 0.
        m.reset_gelismis();
        Assert.Equal(0, PlayerPrefs.GetInt("Quality"));
        Assert.Equal(0, PlayerPrefs.GetInt("anti"));
        Assert.Equal(0, PlayerPrefs.GetInt("Particles"));
        Assert.Equal(0, Secili(m.kontrol_obje_anti, 4));
        Assert.Equal(0, Secili(m.kontrol_kamera_titresim, 2));
    }

    [Fact]
    public void kaydedilen_gelismis_ayarlar_panel_acilinca_gosterilir()
    {
        mainMenu1 m = Menu();
        m.golge_ayar(1);
        for (int k = 1; k <= 4; k++)
        {
            m.antialiasing(0);
            m.particles_fonk(0);
            m.titresim_fonk(0);
            m.kaydet_gelismis();
            // Every option is switched on before the panel opens, so Secili can find exactly one
            // only if Advancced redraws the marks from the saved prefs. After k saves the
            // antialiasing mark is k % 4, so it wraps after four steps. Particles and vibration
            // toggle, giving k % 2.
            foreach (Transform t in new[] { m.kontrol_obje_anti, m.kontrol_kamera_particles, m.kontrol_kamera_titresim })
                for (int i = 0; i < t.childCount; i++) t.GetChild(i).gameObject.SetActive(true);

            m.Advancced();
            Assert.Equal(k % 4, Secili(m.kontrol_obje_anti, 4));
            Assert.Equal(3, Secili(m.kontrol_obje_golge, 4));
            Assert.Equal(k % 2, Secili(m.kontrol_kamera_particles, 2));
            Assert.Equal(k % 2, Secili(m.kontrol_kamera_titresim, 2));
        }
    }

    [Fact]
    public void garajda_araclar_gezilir_fiyat_ve_cubuklar_gosterilir()
    {
        mainMenu1 m = Menu();
        // The garage hides the social buttons while it is open.
        m.Garaje();
        Assert.True(m.Garaj.activeSelf);
        Assert.False(m.FaceTwitUtube.activeSelf);

        // The owned list starts on the default truck 6, priced 70000. One step right wraps to
        // truck 0, whose set-as-default button shows because 0 is owned but is not the default.
        m.MyTrucks();
        Assert.Equal("70000", m.AracFiyati.text);
        TekAracGorunur(m, 6);
        m.Saggg();
        Assert.Equal("10000", m.AracFiyati.text);
        TekAracGorunur(m, 0);
        Assert.True(m.Varsayilann.gameObject.activeSelf);
        // After 2 s truck 0's bars reach 40, 30, 20 and 10.
        Host.Run(2f);
        Assert.Equal(40f, Genislik(m.Guc));
        Assert.Equal(30f, Genislik(m.Suspensiyon));
        Assert.Equal(20f, Genislik(m.Tutunma));
        Assert.Equal(10f, Genislik(m.Freen));

        // The list of unowned trucks starts on truck 5, which also shows a gold price of 2000.
        // Stepping right goes from 5 to 1, skipping the owned 6 and 0, and hides the gold panel
        // because truck 1 has no gold price. Solll steps back to 5.
        m.OtherTrucks();
        TekAracGorunur(m, 5);
        Assert.Equal("60000", m.AracFiyati.text);
        Assert.Equal("2000", m.gold_panel_satin_al.GetChild(1).GetComponent<Text>().text);
        m.Saggg();
        TekAracGorunur(m, 1);
        Assert.False(m.gold_panel_satin_al.gameObject.activeSelf);
        m.Solll();
        TekAracGorunur(m, 5);
    }

    // The garage shows the truck the menu is on, and only that one.
    static void TekAracGorunur(mainMenu1 m, int arac)
    {
        // Exactly one child of Araclar may be active, and it must be the one at SuAnkiDeger.
        Assert.Equal(arac, m.SuAnkiDeger);
        for (int i = 0; i < m.Araclar.childCount; i++) Assert.Equal(i == arac, m.Araclar.GetChild(i).gameObject.activeSelf);
    }

    [Fact]
    public void parayla_arac_alinir_ve_varsayilan_yapilir()
    {
        mainMenu1 m = Menu();
        // Money is set after the menu is built, so the purchase reads 100000 from prefs. Truck 1
        // costs 20000, which leaves 80000. Buying also makes truck 1 the default and saves arac_no
        // 8, a number separate from the truck index.
        PlayerPrefs.SetInt("Money", 100000);
        m.Garaje();
        m.OtherTrucks();
        Sec(m, 1);
        m.SatinAl();
        Assert.Equal(1, PlayerPrefs.GetInt("Truck1"));
        Assert.Equal(80000, PlayerPrefs.GetInt("Money"));
        Assert.Equal("80000", m.Para.text);
        Assert.Equal(1, PlayerPrefs.GetInt("varsayilan"));
        Assert.Equal(8, PlayerPrefs.GetInt("arac_no"));
        Assert.True(m.panel_satin_alindi.gameObject.activeSelf);

        m.MyTrucks();
        Sec(m, 6);
        Assert.True(m.Varsayilann.gameObject.activeSelf);
        // Making truck 6 the default saves arac_no 5 and hides the button, since truck 6 is now
        // the default.
        m.VarsayilanYap();
        Assert.Equal(6, PlayerPrefs.GetInt("varsayilan"));
        Assert.Equal(5, PlayerPrefs.GetInt("arac_no"));
        Assert.False(m.Varsayilann.gameObject.activeSelf);
    }

    [Fact]
    public void parasi_yetmeyen_alim_bir_sey_almaz_eksigi_gosterir()
    {
        mainMenu1 m = Menu();
        m.Garaje();
        m.OtherTrucks();
        m.SatinAl();
        // Truck 5 costs 60000 against the starting 5000, so the warning opens with the 55000
        // shortfall and closes by offering the 2000-gold price. The panel slides to inside within
        // a second.
        Assert.StartsWith("55000" + m.parayaihtiyacinizvar, Uyari(m));
        Assert.EndsWith(m.yada + 2000 + m.altinkarsiliginda, Uyari(m));
        Host.Run(1f);
        Assert.Equal(m.inside.position, m.panel_uyari.transform.position);

        Sec(m, 1);
        m.SatinAl();
        // Truck 1 has no gold price, so the warning opens with the 15000 shortfall and closes by
        // offering to buy money for the full 20000. Neither failed attempt sets an ownership key.
        Assert.StartsWith("15000" + m.parayaihtiyacinizvar, Uyari(m));
        Assert.EndsWith(m.karsiligi + 20000 + m.parasatinalmakistermisiniz, Uyari(m));
        Assert.Equal(0, PlayerPrefs.GetInt("Truck1") + PlayerPrefs.GetInt("Truck5"));

        PlayerPrefs.SetInt("Money", 500);
        m.Upgaredes();
        // The first power level costs 1000, so 500 money is 500 short. The level key stays 0 and
        // the money is not taken.
        m.GucArtir();
        Assert.StartsWith("500" + m.parayaihtiyacinizvar, Uyari(m));
        Assert.Equal(0, PlayerPrefs.GetInt("TruckUpgradePower" + m.SuAnkiDeger + "0"));
        Assert.Equal(500, PlayerPrefs.GetInt("Money"));
        Assert.Equal(6, PlayerPrefs.GetInt("varsayilan"));
    }

    [Fact]
    public void iki_ve_bes_numarali_araclar_altinla_alinir()
    {
        mainMenu1 m = Menu();
        m.Garaje();
        m.OtherTrucks();
        // The arrays are read in parallel. Truck 5 costs 2000 gold and saves arac_no 7, and truck
        // 2 costs 200 gold and saves arac_no 1. Each has its own shortfall message.
        int[] araclar = { 5, 2 }, fiyatlar = { 2000, 200 }, aracNo = { 7, 1 };
        string[] eksik = { m._altinaihtiyacvar, m._altinaihtiyacvar2 };
        for (int k = 0; k < 2; k++)
        {
            Sec(m, araclar[k]);
            // Being one gold short shows that truck's message and buys nothing. Paying the exact
            // price leaves 0 gold and makes the truck the default.
            PlayerPrefs.SetInt("Gold", fiyatlar[k] - 1);
            m.SatinAl_gold();
            Assert.Equal(eksik[k], Uyari(m));
            Assert.Equal(0, PlayerPrefs.GetInt("Truck" + araclar[k]));

            PlayerPrefs.SetInt("Gold", fiyatlar[k]);
            m.SatinAl_gold();
            Assert.Equal(1, PlayerPrefs.GetInt("Truck" + araclar[k]));
            Assert.Equal("0", m.Gold.text);
            Assert.Equal(araclar[k], PlayerPrefs.GetInt("varsayilan"));
            Assert.Equal(aracNo[k], PlayerPrefs.GetInt("arac_no"));
        }

        Sec(m, 1);
        // Truck 1 has no gold price, so even 5000 gold buys nothing and none of it is taken.
        PlayerPrefs.SetInt("Gold", 5000);
        m.SatinAl_gold();
        Assert.Equal(0, PlayerPrefs.GetInt("Truck1"));
        Assert.Equal(5000, PlayerPrefs.GetInt("Gold"));
    }

    [Fact]
    public void alinan_guc_kademesi_guc_cubugunu_kacKac_kadar_uzatir()
    {
        mainMenu1 m = Menu();
        m.Garaje();
        m.Upgaredes();
        Assert.Equal("+10", m.GucTextt.text);
        Assert.Equal("1000", m.GucParaTextt.text);
        Host.Run(2f);
        // Truck 6's power bar settles at 70. After the first level, money drops from 5000 to 4000,
        // the next level shows +20 for 2000, and the bar grows by 10 to 80.
        Assert.Equal(70f, Genislik(m.Guc));

        m.GucArtir();
        Assert.Equal("4000", m.Para.text);
        Assert.Equal("+20", m.GucTextt.text);
        Assert.Equal("2000", m.GucParaTextt.text);
        Host.Run(1f);
        Assert.Equal(80f, Genislik(m.Guc));
        Assert.Equal(60f, Genislik(m.Suspensiyon));
    }

    [Fact]
    public void yukseltmeler_sirayla_alinir_son_kademe_dugmeyi_gizler()
    {
        mainMenu1 m = Menu();
        m.Garaje();
        m.Upgaredes();
        // The name part of each tuple must match the prefs key spelling exactly, as in Suspantion.
        // The taban values are truck 6's starting bar lengths.
        var turler = new (Action artir, string ad, Transform cubuk, GameObject dugme, float taban)[]
        {
            (m.GucArtir, "Power", m.Guc, m.GucButonu, 70),
            (m.SuspansionArtir, "Suspantion", m.Suspensiyon, m.SuspansiyonButonu, 60),
            (m.TutunmaArtir, "Tutunma", m.Tutunma, m.TutunmaButonu, 50),
            (m.FrenArtir, "Fren", m.Freen, m.FrenButonu, 40),
        };
        foreach (var tur in turler)
        {
            PlayerPrefs.SetInt("Money", 6000);
            for (int k = 0; k < 3; k++)
            {
                Assert.True(tur.dugme.activeSelf);
                tur.artir();
                Assert.Equal(1, PlayerPrefs.GetInt("TruckUpgrade" + tur.ad + "6" + k));
                Assert.Equal(0, PlayerPrefs.GetInt("TruckUpgrade" + tur.ad + "6" + (k + 1)));
                // Level k costs 1000 × (k + 1), so after k + 1 levels the total spent is 500 × (k
                // + 1) × (k + 2). That gives 1000, 3000 and 6000, and 6000 covers exactly three
                // levels. Each level sets only its own key.
                Assert.Equal(6000 - 500 * (k + 1) * (k + 2), PlayerPrefs.GetInt("Money"));
            }
            // After the third level the button is hidden.
            Assert.False(tur.dugme.activeSelf);
        }
        Host.Run(3f);
        // Each bar grows by 10 + 20 + 30 = 60 over its starting length.
        foreach (var tur in turler) Assert.Equal(tur.taban + 60, Genislik(tur.cubuk));
    }

    [Fact]
    public void halat_500_altinla_alinir_sonra_teklif_gizlenir()
    {
        mainMenu1 m = Menu();
        m.Garaje();
        m.Fittings();
        Assert.True(m.Fitttings.gameObject.activeSelf);
        // With no gold, buying the rope only shows a prompt and sets no flag. At 500 gold it takes
        // all 500, shows the rope message, and afterwards Fittings no longer opens the offer.
        m.SatinAl_halat();
        Assert.Equal(m.Satinalmakistermisiniz, Uyari(m));
        Assert.Equal(0, PlayerPrefs.GetInt("halat_satin_alindi"));

        PlayerPrefs.SetInt("Gold", 500);
        m.SatinAl_halat();
        Assert.Equal("0", m.Gold.text);
        Assert.Equal(1, PlayerPrefs.GetInt("halat_satin_alindi"));
        Assert.Equal("The tow rope is yours! \n Turn it on from the settings during a race.",
            m.panel_satin_alindi.GetChild(0).GetChild(1).GetComponent<Text>().text);
        m.Fittings();
        Assert.False(m.Fitttings.gameObject.activeSelf);
    }

    [Fact]
    public void kariyer_haritadan_secilen_seviyeyle_yarisi_acar()
    {
        mainMenu1 m = Menu();
        m.Kariyer();
        Assert.Equal("Career", m.DevamEt1Baslik.text);
        m.DevamEtt();
        Assert.True(m.Kariyerr.activeSelf);
        // The number of DevamEtt steps to the race is bounded at three rather than fixed. Career
        // saves oyun_modu 2 and the chosen level as Seviye before loading scene 9.
        m.level_yukleme(1);
        for (int i = 0; i < 3 && Application.loadedLevel != 9; i++) m.DevamEtt();
        Assert.Equal(9, Application.loadedLevel);
        Assert.Equal(2, PlayerPrefs.GetInt("oyun_modu"));
        Assert.Equal(1, PlayerPrefs.GetInt("Seviye"));
    }

    [Fact]
    public void modlar_ve_secenekler_yarisa_gecer()
    {
        (Action<mainMenu1> sec, int mod)[] modlar =
        {
            (m => m.ZamanaKarsi(), 4),
            (m => m.SerbestMod(), 6),
            (m => m.Multiplayer(), 8),
        };
        foreach (var mod in modlar)
        {
            // Each mode gets a fresh reset because choosing a mode loads another scene. Time
            // attack saves 4 and free mode 6, and both reach scene 9. Multiplayer saves 8, stays
            // in scene 0 and shows the DevamEt3 panel.
            Host.Reset();
            mainMenu1 m = Menu();
            mod.sec(m);
            for (int i = 0; i < 3 && Application.loadedLevel != 9; i++) m.DevamEtt();
            Assert.Equal(mod.mod, PlayerPrefs.GetInt("oyun_modu"));
            Assert.Equal(mod.mod == 8 ? 0 : 9, Application.loadedLevel);
            if (mod.mod == 8) Assert.True(m.DevamEt3.activeSelf);
        }
        Host.Reset();
        mainMenu1 menu = Menu();
        // Each option saves its key and swaps its pair of images. The summary panel's child 9 then
        // names the mode, and Backk closes it and sets Ekran back to 0.
        menu.ZamanaKarsi(); menu.Gece(); menu.Yagmurlu(); menu.Manuel(); menu.Zor();
        Assert.Equal(new[] { 2, 2, 1, 2 }, new[] { PlayerPrefs.GetInt("zamana_karsi"), PlayerPrefs.GetInt("hava_sart"),
            PlayerPrefs.GetInt("vites"), PlayerPrefs.GetInt("zorluk") });
        Assert.True(menu.geceİmage.activeSelf && menu.yagmurluİmage.activeSelf && menu.manuelİmage.activeSelf && menu.zorİmage.activeSelf);
        Assert.False(menu.gunduzİmage.activeSelf || menu.gunesliİmage.activeSelf || menu.otomatikİmage.activeSelf || menu.kolayİmage.activeSelf);
        menu.DevamEtt();
        Assert.Equal("TIME ATTACK", menu.DevamEt2.transform.GetChild(9).GetComponent<Text>().text);
        menu.Backk();
        Assert.False(menu.DevamEt2.activeSelf);
        Assert.Equal(0f, menu.Ekran);
    }

    [Fact]
    public void her_varsayilan_aracin_seviye_siniri()
    {
        mainMenu1 m = Menu();
        // Each row pairs a default truck with the highest level it may load: truck 0 reaches 8,
        // trucks 6 and 1 reach 17, then 21, 26, 31 and 36. garaj_donus makes the menu read the
        // newly set default.
        int[,] sinirlar = { { 0, 8 }, { 6, 17 }, { 1, 17 }, { 2, 21 }, { 3, 26 }, { 4, 31 }, { 5, 36 } };
        for (int k = 0; k < sinirlar.GetLength(0); k++)
        {
            int sinir = sinirlar[k, 1];
            PlayerPrefs.SetInt("varsayilan", sinirlar[k, 0]);
            m.garaj_donus();
            m.level_yukleme(sinir);
            Assert.Equal(sinir, PlayerPrefs.GetInt("Seviye"));
            Assert.False(m.panel_engel.gameObject.activeSelf);
            if (sinir == 36) continue;
            // One level over the limit saves Seviye as -1 and opens the block panel with the level
            // number before the imkansiz text. For truck 0 that reads 9 followed by imkansiz.
            // Level 36 has no next level to test.
            m.level_yukleme(sinir + 1);
            Assert.Equal(-1, PlayerPrefs.GetInt("Seviye"));
            Assert.True(m.panel_engel.gameObject.activeSelf);
            Assert.Equal((sinir + 1) + m.imkansiz, m.panel_engel.GetChild(0).GetChild(0).GetComponent<Text>().text);
        }
    }

    [Fact]
    public void odullu_reklam_ve_sureli_hediye()
    {
        mainMenu1 m = Menu();
        heyzap_menu reklam = SahneKurucu.MenuReklami(m);
        Host.Frame();
        // A finished rewarded ad saves Hediye as 1 and opens the car gift panel.
        reklam.odullu_reklam();
        Host.Frame();
        Assert.Equal(1, PlayerPrefs.GetInt("Hediye"));
        Assert.True(m.hediye_panel_araba.activeSelf);
        m.hediye_panel_araba_kapat();
        Assert.False(m.hediye_panel_araba.activeSelf);

        Assert.False(m.hediye_panel.activeSelf);
        // The timed gift needs 120 one-second frames. It then opens its panel and adds 2000,
        // taking 5000 to 7000.
        for (int i = 0; i < 120; i++) Host.Frame(1f);
        Assert.True(m.hediye_panel.activeSelf);
        Assert.Equal(7000, PlayerPrefs.GetInt("Money"));
        m.hediye_panel_kapat();
        Assert.False(m.hediye_panel.activeSelf);
    }

    [Fact]
    public void sosyal_hediyeler_2_altin_verir_bir_kez()
    {
        mainMenu1 m = Menu();
        // Each social button gives 2 gold, so three give 6. After a restart each button shows
        // child 3 instead of child 2, and the gold is not granted again.
        m.facebook();
        m.twitter();
        m.youtubec();
        Host.Frame();
        Assert.Equal("6", m.Gold.text);

        m = YenidenAc();
        foreach (Transform dugme in new[] { m.face, m.twit, m.youtube })
        {
            Assert.False(Acik(dugme, 2));
            Assert.True(Acik(dugme, 3));
        }
        Assert.Equal("6", m.Gold.text);
    }

    [Fact]
    public void profil_sifirlama_hic_anahtar_birakmaz()
    {
        mainMenu1 m = Menu();
        PlayerPrefs.SetInt("Gold", 1000);
        m.facebook();
        m.SatinAl_halat();
        m.Garaje();
        m.Upgaredes();
        m.GucArtir();
        m.kaydet_gelismis();
        Dil(m).Tiklandi();

        // The first reset only asks for confirmation, and OnayBack cancels it with nothing erased.
        m.reset_profile();
        Assert.True(m.panel_reset_onay.gameObject.activeSelf);
        m.OnayBack();
        Assert.False(m.panel_reset_onay.gameObject.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("facebook"));

        m.reset_profile();
        m.Resetonay();
        Host.Frame();
        // Unity's bool conversion is false for a destroyed object, so this asserts that confirming
        // the reset destroyed the menu.
        Assert.False(m);
        string[] anahtarlar = { "Money", "Gold", "durum_bas", "Truck0", "Truck6", "varsayilan", "arac_no", "lock", "Seviye",
            "Quality", "facebook", "halat_satin_alindi", "TruckUpgradePower60", "upgrade_guc60", "anti", "golge", "Particles",
            "Titresim", "kamera_mesafe", "dil", "xlm", "emrex", "check", "reklam_time" };
        // The key name is passed as the message, so a failure names the key that survived.
        foreach (string anahtar in anahtarlar) Assert.False(PlayerPrefs.HasKey(anahtar), anahtar);

        m = Menu();
        Assert.Equal("5000", m.Para.text);
        Assert.Equal("0", m.Gold.text);
    }

    /// <summary>
    /// The order matches the price labels and the Buy methods in the store tests.
    /// </summary>
    static readonly string[] urunler = { Purchaser.xp10, Purchaser.gold10, Purchaser.gold100, Purchaser.xp150, Purchaser.gold20,
        Purchaser.xp20, Purchaser.gold200, Purchaser.goldxp20, Purchaser.gold2, Purchaser.gold500, Purchaser.xp70,
        Purchaser.goldxp70, Purchaser.xp750, Purchaser.removeads };

    [Fact]
    public void dukkan_fiyatlari_gosterir_odenmeyen_alim_bir_sey_vermez()
    {
        mainMenu1 m = Menu();
        foreach (string urun in urunler) StoreHost.SetPrice(urun, urun + " fiyat");
        Purchaser dukkan = SahneKurucu.MenuParcasi<Purchaser>("Purchaser");
        // The store fills its labels only after initialising, which this short run allows.
        Host.Run(0.1f);
        Text[] fiyatlar = { dukkan.xp10e, dukkan.gold10e, dukkan.gold100e, dukkan.xp150e, dukkan.gold20e, dukkan.xp20e,
            dukkan.gold200e, dukkan.goldxp20e, dukkan.gold2e, dukkan.gold500e, dukkan.xp70e, dukkan.goldxp70e,
            dukkan.xp750e, dukkan.removeadse };
        for (int i = 0; i < urunler.Length; i++) Assert.Equal(urunler[i] + " fiyat", fiyatlar[i].text);

        // An unpaid purchase is still requested from the store exactly once, but gives no gold.
        // With Pays set, the same purchase adds 100.
        dukkan.Buy100gold();
        Host.Run(0.1f);
        Assert.Equal(Purchaser.gold100, Assert.Single(StoreHost.Requested));
        Assert.Equal("0", m.Gold.text);

        StoreHost.Pays = true;
        dukkan.Buy100gold();
        Host.Run(0.1f);
        Assert.Equal("100", m.Gold.text);
    }

    [Fact]
    public void odenen_her_urun_kendi_karsiligini_verir()
    {
        Purchaser dukkan = SahneKurucu.MenuParcasi<Purchaser>("Purchaser");
        Host.Run(0.1f);
        StoreHost.Pays = true;
        (Action al, int para, int altin)[] alimlar =
        {
            (dukkan.Buy10xp, 10000, 0), (dukkan.Buy10gold, 0, 10), (dukkan.Buy100gold, 0, 100), (dukkan.Buy150xp, 150000, 0),
            (dukkan.Buy20gold, 0, 20), (dukkan.Buy20xp, 20000, 0), (dukkan.Buy200gold, 0, 200), (dukkan.Buy20xpgold, 20000, 20),
            (dukkan.Buy2gold, 0, 2000), (dukkan.Buy500gold, 0, 500), (dukkan.Buy70xp, 70000, 0), (dukkan.Buy70xpgold, 70000, 70),
            (dukkan.Buy750xp, 750000, 0), (dukkan.Buyads, 0, 0),
        };
        foreach (var alim in alimlar)
        {
            // Money and gold are read around each purchase, so each delta is checked on its own
            // whatever the order. gold2 gives 2000 gold, and removeads gives nothing but saves
            // Reklam as 1.
            int para = PlayerPrefs.GetInt("Money"), altin = PlayerPrefs.GetInt("Gold");
            alim.al();
            Host.Frame();
            Assert.Equal(para + alim.para, PlayerPrefs.GetInt("Money"));
            Assert.Equal(altin + alim.altin, PlayerPrefs.GetInt("Gold"));
        }
        Assert.Equal(1, PlayerPrefs.GetInt("Reklam"));
        Assert.Equal(urunler.Length, StoreHost.Requested.Count);
    }

    [Fact]
    public void reklam_goster_gecis_reklami_gosterir_reklam_1_iken_gostermez()
    {
        reklam_goster reklam = SahneKurucu.MenuParcasi<reklam_goster>("reklam_goster");
        // The first call leaves an interstitial ready and the second consumes it. Once Reklam is
        // 1, the one fetched by the third call is left unshown.
        reklam.reklam_gost();
        Assert.True(HZInterstitialAd.IsAvailable());
        reklam.reklam_gost();
        Assert.False(HZInterstitialAd.IsAvailable());

        reklam.reklam_gost();
        PlayerPrefs.SetInt("Reklam", 1);
        reklam.reklam_gost();
        Assert.True(HZInterstitialAd.IsAvailable());
    }

    [Fact]
    public void menu_reklamlari_gosterilir_reklam_1_iken_hicbiri()
    {
        mainMenu1 m = Menu();
        heyzap_menu reklam = SahneKurucu.MenuReklami(m);
        Host.Frame();
        reklam.video_reklam();
        reklam.gecis_reklam();
        Assert.False(HZVideoAd.IsAvailable());
        Assert.False(HZInterstitialAd.IsAvailable());
        reklam.video_reklam();
        Assert.True(HZVideoAd.IsAvailable());
        Host.Run(2.5f);
        Assert.False(HZVideoAd.IsAvailable());

        // After remove_ads, the video and interstitial calls leave nothing ready. The rewarded ad
        // stays ready but is not shown, so no gift is granted.
        m.remove_ads();
        reklam.video_reklam();
        reklam.gecis_reklam();
        reklam.odullu_reklam();
        Host.Run(2.5f);
        Assert.False(HZVideoAd.IsAvailable() || HZInterstitialAd.IsAvailable());
        Assert.True(HZIncentivizedAd.IsAvailable());
        Assert.Equal(0, PlayerPrefs.GetInt("Hediye"));
    }

    [Fact]
    public void banner_gosterilir_kapatilir_test_paneli_acilir()
    {
        // The closing script alone shows no banner. The banner script shows one at the top after a
        // frame.
        SahneKurucu.MenuParcasi<heyzap_banner_kapat>("heyzap_banner_kapat");
        Assert.False(HZBannerAd.Showing);
        SahneKurucu.MenuParcasi<heyzap_banner>("heyzap_banner");
        Host.Frame();
        Assert.True(HZBannerAd.Showing);
        Assert.Equal("top", HZBannerAd.Options.Position);

        TextWriter eski = Console.Out;
        StringWriter kayit = new StringWriter();
        try
        {
            // Console output is captured and restored in finally, so the text check can see what
            // the ad script writes when it opens the mediation test suite.
            Console.SetOut(kayit);
            SahneKurucu.MenuParcasi<heyzap_reklam>("heyzap_reklam");
            Host.Frame();
        }
        finally { Console.SetOut(eski); }
        Assert.Contains("mediation test suite", kayit.ToString());
    }

    [Fact]
    public void lisans_yuvasi_evet_ve_giris_dugmeleri()
    {
        mainMenu1 m = Menu();
        // Slot 0 hides itself. Slot 2 stays visible with sprite spi[2] until Lisans2 is saved, and
        // a slot built after that hides.
        lisansKontrol bos = SahneKurucu.Lisans(0), kilitli = SahneKurucu.Lisans(2);
        Host.Frame();
        Assert.False(bos.gameObject.activeSelf);
        Assert.True(kilitli.gameObject.activeSelf);
        Assert.Same(kilitli.spi[2], kilitli.GetComponent<Image>().sprite);
        PlayerPrefs.SetInt("Lisans2", 1);
        lisansKontrol acilmis = SahneKurucu.Lisans(2);
        Host.Frame();
        Assert.False(acilmis.gameObject.activeSelf);

        evet e = SahneKurucu.Evet(m);
        m.Pay();
        Assert.True(m.PayPanel.gameObject.activeSelf);
        e.Evet();
        Assert.False(m.PayPanel.gameObject.activeSelf);

        MpMenuScript mp = SahneKurucu.MenuParcasi<MpMenuScript>("MpMenuScript");
        Host.Frame();
        // Signing in enables find-opponent and sign-out and disables sign-in, and signing out
        // reverses all three.
        mp.girisYapildiMi(true);
        Assert.Equal(new[] { false, true, true }, new[] { mp.GirisYap.interactable, mp.Esbul.interactable, mp.Cikis.interactable });
        mp.girisYapildiMi(false);
        Assert.Equal(new[] { true, false, false }, new[] { mp.GirisYap.interactable, mp.Esbul.interactable, mp.Cikis.interactable });
    }
}
