/*
 * Race-scene tests that set a race up the way the menu does: PlayerPrefs hold mode, career level
 * and truck, scene 9 is loaded, and SahneKurucu.Yaris builds the race, whose panels, buttons and
 * vehicle slots sahne_ayarlar exposes. Helpers find the player's truck, its collider and on-screen
 * texts, press the start button, and cross the active finish line by sending OnTriggerEnter
 * directly. Tests then advance time with Host.Run and check payouts, unlocks, clocks, gears,
 * cameras and scenery. PlayerPrefs last across races within a test until Host.Reset, which several
 * tests call partway through to start again from an empty profile.
 */
using Heyzap;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class YarisTestleri
{
    /// <summary>
    /// xUnit creates a new instance per test, so each test starts from the cleared profile that the
    /// payout totals depend on.
    /// </summary>
    public YarisTestleri() { Host.Reset(); }

    // The menu stored the race (mode, career level, truck) and loaded scene 9; the host builds it.
    static sahne_ayarlar Yaris(int mod, int seviye = 1)
    {
        PlayerPrefs.SetInt("oyun_modu", mod);
        PlayerPrefs.SetInt("Seviye", seviye);
        PlayerPrefs.SetInt("arac_no", 5);
        // One frame after LoadScene lets the load take effect before the race is built; a second
        // frame after building runs its start-up. arac_no 5 is why s.arac is 5 in later tests.
        SceneManager.LoadScene(9);
        Host.Frame();
        sahne_ayarlar s = SahneKurucu.Yaris();
        Host.Frame();
        return s;
    }

    /// <summary>
    /// The truck script sits two levels above the vehicle point and the collider one level above;
    /// Govde is passed as the other collider in trigger messages.
    /// </summary>
    static truckk_yeni Kamyon(sahne_ayarlar s) { return s.arac_noktalar[s.arac].parent.parent.GetComponent<truckk_yeni>(); }
    static Collider Govde(sahne_ayarlar s) { return s.arac_noktalar[s.arac].parent.GetComponent<Collider>(); }
    static string Yazi(Transform t) { return t.GetComponent<Text>().text; }
    /// <summary>
    /// Donus reads the first wheel's spin about X, the value the speed display scales by 3.06.
    /// </summary>
    static float Donus(truckk_yeni t) { return t.Wheels[0].GetComponent<Rigidbody>().angularVelocity.x; }

    // The start button is pressed and released; the engine catches and the controls come up.
    static truckk_yeni Calistir(sahne_ayarlar s)
    {
        // Press and release are a frame apart so each handler runs in its own frame; 2.5 s then
        // pass before the truck is returned.
        s.CalistirDown();
        Host.Frame();
        s.CalistirUp();
        Host.Run(2.5f);
        return Kamyon(s);
    }

    // The truck drives through the active finish line.
    static void Bitir(sahne_ayarlar s)
    {
        // Of the two finish triggers, the end one is used if active, otherwise the start one;
        // level 4 has Oyun_bitis_bas active.
        GameObject bitis = s.Oyun_bitis_bit.activeSelf ? s.Oyun_bitis_bit : s.Oyun_bitis_bas;
        bitis.SendMessage("OnTriggerEnter", Govde(s));
    }

    [Fact]
    public void menuden_secilen_kariyer_seviyesi_yarisi_kurar()
    {
        mainMenu1 m = SahneKurucu.AnaMenu();
        Host.Frame();
        // The garage buys one power tier and one suspension tier; after the second DevamEtt, with
        // level 4 chosen, scene 9 is the loaded level.
        m.Garaje();
        m.Upgaredes();
        m.GucArtir();
        m.SuspansionArtir();
        m.GarajeBack();
        m.Kariyer();
        m.DevamEtt();
        m.level_yukleme(4);
        m.DevamEtt();
        Assert.Equal(9, Application.loadedLevel);
        Host.Frame();
        sahne_ayarlar s = SahneKurucu.Yaris();
        Host.Frame();

        // Level 4: the player's truck 5 with trailer 1 from start 1, at night in the rain.
        truckk_yeni t = Kamyon(s);
        Assert.Equal(5, s.arac);
        Assert.True(t.gameObject.activeSelf);
        Assert.Equal(new Vector3(0f, 2.2f, 400f), t.transform.position);
        Assert.True(s.dorseler[1].parent.gameObject.activeSelf);
        Assert.Same(s.arac_noktalar[5].parent.GetComponent<Rigidbody>(), s.dorseler[1].GetComponent<ConfigurableJoint>().connectedBody);
        Assert.True(s.Oyun_bitis_bas.activeSelf && s.check_bit1.activeSelf);
        Assert.False(s.Oyun_bitis_bit.activeSelf || s.check_bas1.activeSelf);
        Assert.True(s.night_rain_light.activeSelf && s.rain.activeSelf);
        Assert.Equal(0.06f, RenderSettings.fogDensity);
        Assert.Equal(4, PlayerPrefs.GetInt("toplam_yuk"));
        // One power tier (+15) and one suspension tier (+0.3) bought in the garage.
        Assert.Equal(16f, t.Power);
        Assert.Equal(1.3f, t.DireksiyonSertligi, 4);

        Assert.True(s.panel_geri_sayim.gameObject.activeSelf);
        // At 1.2 s the countdown's second child reads "4"; by 6.2 s the panel is hidden and the
        // trailer's load shows, and two seconds later the clock reads 00:02.
        Host.Run(1.2f);
        Assert.Equal("4", Yazi(s.panel_geri_sayim.GetChild(1)));
        Host.Run(5f);
        Assert.False(s.panel_geri_sayim.gameObject.activeSelf);
        Assert.True(s.dorseler[1].GetChild(1).GetChild(0).gameObject.activeSelf);
        Host.Run(2f);
        Assert.Equal("00", Yazi(s.panel_dakika));
        Assert.Equal("02", Yazi(s.panel_saniye));
    }

    [Fact]
    public void motor_calisir_gaz_tekerleri_dondurur_hiz_gosterilir()
    {
        sahne_ayarlar s = Yaris(2);
        // Six seconds pass so the start button is used after the countdown.
        Host.Run(6f);
        truckk_yeni t = Calistir(s);
        Assert.False(s.calistir.activeSelf || s.calistir_panel.activeSelf);
        Assert.True(t.Basla && t.isiklar[0].activeSelf);
        Assert.True(t.idleSound.GetComponent<AudioSource>().enabled);
        Assert.True(t.Gass.GetComponent<ParticleSystem>().emissionRate > 0f);
        Assert.True(s.gas.activeSelf && s.fren.activeSelf && s.sol.activeSelf && s.sag.activeSelf);
        // With kontrol and vites unset, the steering wheel and manual gear button stay hidden.
        Assert.False(s.direksiyon.activeSelf || s.vitesIleri.activeSelf);
        Assert.Equal("0 KM/H", Yazi(s.Panel_hiz));
        Assert.Equal("1", Yazi(s.Panel_vites));

        s.GasDown();
        Host.Run(1f);
        s.GasUp();
        Host.Frame();
        Assert.True(Donus(t) > 1f);
        // The speed text is the truncated wheel spin times 3.06: a spin of 2.5 gives (int)7.65 =
        // 7, shown as "7 KM/H".
        Assert.Equal((int)(Donus(t) * 3.06f) + " KM/H", Yazi(s.Panel_hiz));
        // The truck's own speed and gear texts refresh every 0.5 s.
        Host.Run(0.6f);
        Assert.Equal(t.currentGear.ToString(), t.te.text);
        Assert.Equal("0", t.te1.text);
    }

    [Fact]
    public void duraklat_devam_et_yeniden_baslat_ve_ana_menu()
    {
        sahne_ayarlar s = Yaris(2);
        // While paused, a full second of Host.Run leaves Time.time unchanged; after devam it
        // advances again.
        s.pause();
        Assert.True(s.panel_pause.activeSelf);
        float zaman = Time.time;
        Host.Run(1f);
        Assert.Equal(zaman, Time.time);
        s.devam();
        Assert.False(s.panel_pause.activeSelf);
        Host.Run(1f);
        Assert.True(Time.time > zaman);

        s.restart();
        Host.Frame();
        Assert.Equal(9, Application.loadedLevel);
        // Restart reloads scene 9 and destroys the old race object, which Unity's overloaded ==
        // then reports as null.
        Assert.True(s == null);

        s = SahneKurucu.Yaris();
        Host.Frame();
        // ana_menu hides the truck at once, and scene 0 is loaded by the next frame.
        s.ana_menu();
        Assert.False(Kamyon(s).gameObject.activeSelf);
        Host.Frame();
        Assert.Equal(0, Application.loadedLevel);
    }

    [Fact]
    public void kontrol_noktasi_konumu_kaydeder_odullu_video_yarisi_oradan_baslatir()
    {
        sahne_ayarlar s = Yaris(2);
        Host.Run(6f);
        // The first checkpoint stores "check" 1 and z 100 in check_posz; a frame later izle_panel
        // opens.
        s.check_bas1.SendMessage("OnTriggerEnter", Govde(s));
        Assert.Equal(1, PlayerPrefs.GetInt("check"));
        Assert.Equal(100f, PlayerPrefs.GetFloat("check_posz"));
        Host.Frame();
        Assert.True(s.izle_panel.gameObject.activeSelf);

        // With a checkpoint, restart shows the lose panel instead of reloading.
        s.restart();
        Host.Frame();
        Assert.True(s.KaybetPanel.activeSelf);
        Assert.False(s == null);

        // The first press finds no ad ready and fetches one; the second shows it, and its completion
        // reloads the race with "check" still 1.
        s.video_izle();
        s.video_izle();
        Host.Frame();
        Assert.True(s == null);
        Assert.Equal(9, Application.loadedLevel);
        Assert.Equal(1, PlayerPrefs.GetInt("check"));

        s = SahneKurucu.Yaris();
        Host.Frame();
        // The reloaded race places the truck at x 3 and the saved z 100, clears "check" and hides
        // both start-side checkpoints.
        Vector3 konum = Kamyon(s).transform.position;
        Assert.Equal(3f, konum.x);
        Assert.Equal(100f, konum.z);
        Assert.Equal(0, PlayerPrefs.GetInt("check"));
        Assert.False(s.check_bas1.activeSelf || s.check_bas2.activeSelf);
    }

    [Fact]
    public void kaybettin_tetigi_yalniz_kamyonla_kaybet_panelini_gosterir()
    {
        sahne_ayarlar s = Yaris(2);
        GameObject kayip = GameObject.Find("Kaybettin");
        // A trigger from the ground collider is ignored; only the truck's body opens KaybetPanel,
        // and the ad panel stays shut without a loaded interstitial and the long wait of the ad
        // test.
        kayip.SendMessage("OnTriggerEnter", GameObject.Find("Zemin").GetComponent<Collider>());
        Assert.False(s.KaybetPanel.activeSelf);
        kayip.SendMessage("OnTriggerEnter", Govde(s));
        Assert.True(s.KaybetPanel.activeSelf);
        Assert.False(s.ReklamPanel.activeSelf);
    }

    [Fact]
    public void zamana_karsi_zor_saat_210dan_geri_sayar_bitince_kaybet_paneli()
    {
        PlayerPrefs.SetInt("zorluk", 2);
        sahne_ayarlar s = Yaris(4);
        // Time-attack mode 4 at zorluk 2 starts the clock at 210 s.
        Assert.Equal(210f, s.oyun_zaman);
        Host.Run(8f);
        // After 8 s the clock reads 03:27, which is 207 s, so only 3 of those seconds were counted
        // down.
        Assert.Equal("03", Yazi(s.panel_dakika));
        Assert.Equal("27", Yazi(s.panel_saniye));
        Assert.False(s.kaybet_panel.gameObject.activeSelf);

        s.oyun_zaman = 1f; // the last second of the clock
        // From 1 s, 1.5 s of running must stop at exactly 0 rather than go negative, and the lose
        // panel opens.
        Host.Run(1.5f);
        Assert.Equal(0f, s.oyun_zaman);
        Assert.True(s.kaybet_panel.gameObject.activeSelf);
    }

    [Fact]
    public void bitis_kariyer_odulunu_oder_sonraki_seviyeyi_acar()
    {
        PlayerPrefs.SetInt("Money", 5000);
        sahne_ayarlar s = Yaris(2, 1);
        Host.Run(6f);
        Bitir(s);
        Assert.True(s.Panel_son.activeSelf);
        // Level 1 adds 2000 to the 5000 held, sets "lock" to 1, reports 2000 as the latest score
        // and turns off the orbit camera.
        Assert.Equal(7000, PlayerPrefs.GetInt("Money"));
        Assert.Equal(1, PlayerPrefs.GetInt("lock"));
        Assert.Equal(2000L, Social.reportedScores[Social.reportedScores.Count - 1].score);
        Assert.False(s.GetComponent<bl_CameraOrbit>().enabled);

        Host.Run(1f);
        Transform sonuc = s.Panel_son.transform.GetChild(1);
        // One second later the result panel's children 8 and 11 read 2000, child 9 reads 100 and
        // child 13 announces level 2.
        Assert.Equal("2000", Yazi(sonuc.GetChild(8)));
        Assert.Equal("2000", Yazi(sonuc.GetChild(11)));
        Assert.Equal("100", Yazi(sonuc.GetChild(9)));
        Assert.Equal("2. level unlocked", Yazi(sonuc.GetChild(13)));

        PlayerPrefs.SetInt("check", 1);
        // Restarting from the finish script clears the checkpoint set just before and reloads
        // scene 9.
        s.Oyun_bitis_bit.GetComponent<bolum_sonu>().restart();
        Host.Frame();
        Assert.True(s == null);
        Assert.Equal(9, Application.loadedLevel);
        Assert.Equal(0, PlayerPrefs.GetInt("check"));
    }

    [Fact]
    public void kariyer_ilk_bitis_altin_ve_halat_verir_tekrar_bitis_tekrar_odulu_oder()
    {
        // Level 7 first clear, with its extra trailer: 7000 for all eight loads, 4 gold, "lock" 7.
        PlayerPrefs.SetInt("lock", 6);
        // With "lock" at 6, level 7 is above it and so counts as a first clear.
        sahne_ayarlar s = Yaris(2, 7);
        Bitir(s);
        Assert.Equal(new[] { 7000, 4, 7 }, new[] { PlayerPrefs.GetInt("Money"), PlayerPrefs.GetInt("Gold"), PlayerPrefs.GetInt("lock") });
        Assert.True(s.Panel_son.transform.GetChild(1).GetChild(6).gameObject.activeSelf);
        Assert.Equal("4", Yazi(s.Panel_son.transform.GetChild(1).GetChild(7)));

        // Level 18 first clear, the profile going on, gives the tow rope and no gold.
        PlayerPrefs.SetInt("lock", 17);
        // No reset comes in between, so the 7000 is still held when level 18 adds 15000; gold
        // stays 4 and the result text names the rope.
        s = Yaris(2, 18);
        Bitir(s);
        Assert.Equal(1, PlayerPrefs.GetInt("halat_satin_alindi"));
        Assert.Equal(new[] { 7000 + 15000, 4 }, new[] { PlayerPrefs.GetInt("Money"), PlayerPrefs.GetInt("Gold") });
        Assert.Equal("Halat", Yazi(s.Panel_son.transform.GetChild(1).GetChild(7)));

        // Level 1 again with six unlocked: the replay reward, 200, and "lock" stays.
        Host.Reset();
        PlayerPrefs.SetInt("lock", 6);
        s = Yaris(2, 1);
        Bitir(s);
        Assert.Equal(200, PlayerPrefs.GetInt("Money"));
        Assert.Equal(6, PlayerPrefs.GetInt("lock"));

        // Level 0, which plays as level 1, on a fresh profile: not above "lock" 0, so it pays the
        // replay reward once and unlocks nothing.
        Host.Reset();
        s = Yaris(2, 0);
        Bitir(s);
        Assert.Equal(200, PlayerPrefs.GetInt("Money"));
        Assert.Equal(0, PlayerPrefs.GetInt("lock"));
    }

    [Fact]
    public void zamana_karsi_zorluga_serbest_mod_kalan_yuke_gore_oder()
    {
        PlayerPrefs.SetInt("zorluk", 2);
        sahne_ayarlar s = Yaris(4);
        Bitir(s);
        // Finishing time attack at zorluk 2 pays 3000.
        Assert.Equal(3000, PlayerPrefs.GetInt("Money"));

        // Free mode: one of the four loads fell off on the way.
        Host.Reset();
        s = Yaris(6);
        // Destroying one of the four loads and running a frame leaves three: 1500 × 3 / 4 = 1125
        // in integer math, and free mode unlocks nothing.
        Object.Destroy(s.dorseler[s.dorse].GetChild(1).GetChild(0).GetChild(0).gameObject);
        Host.Frame();
        Bitir(s);
        Assert.Equal(1500 * 3 / 4, PlayerPrefs.GetInt("Money"));
        Assert.Equal(0, PlayerPrefs.GetInt("lock"));
    }

    [Fact]
    public void vites_otomatik_gazla_yukselir_manuel_ucte_durur_dururken_fren_geri_vitese_alir()
    {
        sahne_ayarlar s = Yaris(2);
        truckk_yeni t = Calistir(s);
        s.GasDown();
        Host.Run(2f);
        // Two seconds of gas after starting must have shifted the automatic box to at least second
        // gear.
        Assert.True(t.currentGear >= 2);

        Host.Reset();
        s = Yaris(2);
        t = Calistir(s);
        // Braking from a standstill selects reverse: the panel shows "R", the reverse lights come
        // on and the first wheel spins backwards.
        s.FrenDown();
        Host.Run(1f);
        Assert.Equal("R", Yazi(s.Panel_vites));
        Assert.True(t.reversee[0].activeSelf);
        Assert.True(Donus(t) < 0f);

        Host.Reset();
        PlayerPrefs.SetInt("vites", 1);
        s = Yaris(6);
        t = Calistir(s);
        Assert.True(s.vitesIleri.activeSelf && s.vitesGeri.activeSelf);
        // Starting in gear 1, four up presses half a second apart reach only 3, so the last two
        // are refused.
        for (int i = 0; i < 4; i++)
        {
            s.VitesYukselt();
            Host.Run(0.5f);
        }
        Assert.Equal("3", Yazi(s.Panel_vites));
        // The refused fourth press is not kept for later.
        s.VitesDusur();
        Host.Run(0.5f);
        Assert.Equal("2", Yazi(s.Panel_vites));
    }

    [Fact]
    public void oyun_ici_kamera_gorunumlerini_degistirir()
    {
        sahne_ayarlar s = Yaris(2);
        oyun_ici ayar = GameObject.Find("OyunIci").GetComponent<oyun_ici>();
        // Child 2 of this camera row is active while the chase view is in use.
        Transform kameraSatiri = ayar.transform.GetChild(1).GetChild(5);
        // It opens on the chase camera.
        Assert.True(s.GetComponent<RCCCarCamera>().enabled && s.GetComponent<RCCCamManager>().enabled);
        Assert.False(s.GetComponent<bl_CameraOrbit>().enabled);
        Assert.True(kameraSatiri.GetChild(2).gameObject.activeSelf);

        // Cab view: every camera script off, the camera sits at the cab's anchor.
        ayar.KameraSag();
        Host.Frame();
        Assert.False(s.GetComponent<RCCCarCamera>().enabled || s.GetComponent<bl_CameraOrbit>().enabled);
        // In cab view the camera takes the position of the cab anchor, the first child of the
        // vehicle's third child.
        Assert.Equal(s.arac_noktalar[s.arac].parent.GetChild(2).GetChild(0).position, s.transform.position);

        // Orbit around the truck, then around the trailer.
        ayar.KameraSag();
        Host.Frame();
        Assert.True(s.GetComponent<bl_CameraOrbit>().enabled);
        Assert.Same(s.arac_noktalar[s.arac].parent, s.GetComponent<bl_CameraOrbit>().Target);
        // A third press moves the orbit target to the current trailer, and the row switches from
        // child 0 to child 1.
        ayar.KameraSag();
        Host.Frame();
        Assert.Same(s.dorseler[s.dorse], s.GetComponent<bl_CameraOrbit>().Target);
        Assert.True(kameraSatiri.GetChild(1).gameObject.activeSelf && !kameraSatiri.GetChild(0).gameObject.activeSelf);
    }

    [Fact]
    public void reklam_paneli_dolar_gecis_reklamini_gosterir_ve_kapanir()
    {
        HZInterstitialAd.Fetch(); // an interstitial is loaded
        sahne_ayarlar s = Yaris(2);
        // 115 s in, a lose trigger with an interstitial loaded opens ReklamPanel; within 5 s it
        // closes, the ad is used up and a reklam_time above 100 is saved.
        Host.Run(115f);
        GameObject.Find("Kaybettin").SendMessage("OnTriggerEnter", Govde(s));
        Assert.True(s.ReklamPanel.activeSelf);
        Host.Run(5f);
        Assert.False(s.ReklamPanel.activeSelf);
        Assert.False(HZInterstitialAd.IsAvailable());
        Assert.True(PlayerPrefs.GetFloat("reklam_time") > 100f);
    }

    [Fact]
    public void Kariyer_seviyesinin_surtunmesi_zemine_uygulanir()
    {
        // Level 34 is on ice (grip level 4); its trailer 11 hangs from the root's third child.
        sahne_ayarlar s = Yaris(2, 34);
        // Level 34 sets the first ground material to dynamic friction 0.2 and static friction
        // 0.25.
        PhysicMaterial zemin = s.GetComponent<DinamikFriction>().zemin[0];
        Assert.Equal(0.2f, zemin.dynamicFriction);
        Assert.Equal(0.25f, zemin.staticFriction);
        // Trailer 11's joint, under the third child of its parent, must connect to the truck's
        // body.
        Assert.Same(s.arac_noktalar[s.arac].parent.GetComponent<Rigidbody>(),
            s.dorseler[11].parent.GetChild(2).GetChild(0).GetComponent<ConfigurableJoint>().connectedBody);
    }

    [Fact]
    public void Kontrol_1_iken_kamyon_ekrandaki_direksiyonla_doner()
    {
        PlayerPrefs.SetInt("kontrol", 1);
        sahne_ayarlar s = Yaris(2);
        truckk_yeni t = Calistir(s);
        // kontrol 1 shows the on-screen wheel in place of the left and right buttons.
        Assert.True(s.direksiyon.activeSelf);
        Assert.False(s.sol.activeSelf || s.sag.activeSelf);

        // A quarter turn clockwise: 90 of the wheel's 200 degrees, half of it on the steering joints.
        SteeringWheel direksiyon = s.direksiyon.GetComponent<SteeringWheel>();
        // Pressing at (100, 0) and dragging to (0, -100) sweeps from +x to -y, 90 degrees
        // clockwise: 90 / 200 = 0.45, halved to 0.225, so both joints get -0.225 as
        // targetRotation.x.
        direksiyon.OnPointerDown(new PointerEventData { position = new Vector2(100f, 0f) });
        direksiyon.OnDrag(new PointerEventData { position = new Vector2(0f, -100f) });
        Host.Frame();
        Assert.Equal(-0.225f, t.WheelsSteering[0].GetComponent<ConfigurableJoint>().targetRotation.x, 4);
        Assert.Equal(-0.225f, t.WheelsSteering[1].GetComponent<ConfigurableJoint>().targetRotation.x, 4);

        direksiyon.OnPointerUp(new PointerEventData { position = new Vector2(0f, -100f) });
        // One second after release, the joints are back at exactly 0.
        Host.Run(1f);
        Assert.Equal(0f, t.WheelsSteering[0].GetComponent<ConfigurableJoint>().targetRotation.x);
    }

    [Fact]
    public void Yalniz_kamyonun_onundeki_yakin_agaclar_acik_kalir()
    {
        sahne_ayarlar s = Yaris(2);
        Transform agaclar = s.agac.GetChild(0);
        // Trees at z 60, 400 and -60; the truck starts at z 0 heading +z.
        Assert.Equal(new[] { true, false, false }, new[] { agaclar.GetChild(0).gameObject.activeSelf,
            agaclar.GetChild(1).gameObject.activeSelf, agaclar.GetChild(2).gameObject.activeSelf });

        // At z 350 the tree at 400 is 50 ahead and the tree at 60 is behind, so after a frame only
        // child 1 is active.
        Kamyon(s).transform.position = new Vector3(0f, 2.2f, 350f);
        Host.Frame();
        Assert.Equal(new[] { false, true, false }, new[] { agaclar.GetChild(0).gameObject.activeSelf,
            agaclar.GetChild(1).gameObject.activeSelf, agaclar.GetChild(2).gameObject.activeSelf });
    }
}
