// The single-player race scene (9) as the host builds it: the main camera with sahne_ayarlar and the
// scripts it calls, the ground, the two start marks, the trucks under arac_noktalar (truckk_yeni),
// the trailers (dorseler, ek_dorseler), the finish lines (bolum_sonu), the checkpoints, a lose zone
// (kaybettin), the trees (Agac_SON) and the HUD (start panel, on-screen wheel, result panel,
// loading-ad panel, in-race settings oyun_ici). Everything starts as the scene holds it: trucks,
// trailers, finish lines, checkpoints and the panels the race shows later are inactive.
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;
using com.dorrivex.googleplay;

public static partial class SahneKurucu
{
    public static sahne_ayarlar Yaris()
    {
        BoxCollider zemin = new GameObject("Zemin", typeof(BoxCollider)).GetComponent<BoxCollider>();
        zemin.center = new Vector3(0f, -0.5f, 0f);
        zemin.size = new Vector3(2000f, 1f, 2000f);

        sahne_ayarlar s = YarisKamerasi();

        // Start 0 at the near end heading +z, start 1 at the far end heading back.
        s.Bas_konum = new[] { new GameObject("Baslangic").transform, new GameObject("Bitis").transform };
        s.Bas_konum[0].position = new Vector3(0f, 5f, 0f);
        s.Bas_konum[1].position = new Vector3(0f, 5f, 400f);
        s.Bas_konum[1].rotation = Quaternion.Euler(0f, 180f, 0f);

        Transform hud = Dugum("HUD").transform;
        s.arac_noktalar = YarisHud(s, hud, null);
        s.dorseler = new Transform[25];
        for (int i = 0; i < 25; i++) s.dorseler[i] = YarisDorsesi("Dorse" + i, i);
        s.ek_dorseler = new Transform[7];
        for (int i = 0; i < 7; i++) s.ek_dorseler[i] = YarisDorsesi("EkDorse" + i, 0);

        s.check_bas1 = YarisKontrolNoktasi("Kontrol_bas1", 100f);
        s.check_bas2 = YarisKontrolNoktasi("Kontrol_bas2", 200f);
        s.check_bit1 = YarisKontrolNoktasi("Kontrol_bit1", 300f);
        s.check_bit2 = YarisKontrolNoktasi("Kontrol_bit2", 200f);

        // The result panel: child 1 holds the labels 6-13 that bolum_sonu fills; the counters start at 0.
        s.Panel_son = Dugum("Panel_son", hud, 2, 1);
        Transform sonuc = s.Panel_son.transform.GetChild(1);
        for (int i = 0; i < 14; i++) Dugum("Sonuc" + i, sonuc, 1, 1);
        for (int i = 8; i < 12; i++) sonuc.GetChild(i).GetComponent<Text>().text = "0";
        sonuc.GetChild(12).position = new Vector3(0f, 300f, 0f);

        s.KaybetPanel = Dugum("KaybetPanel", hud);
        s.kaybet_panel = s.KaybetPanel.transform;
        s.panel_geri_sayim = Dugum("GeriSayim", hud, 2, 1).transform;

        s.Oyun_bitis_bit = YarisBitisi("Oyun_bitis_bit", 400f, s);
        s.Oyun_bitis_bas = YarisBitisi("Oyun_bitis_bas", 0f, s);

        // Trees in one group: near ahead of start 0, far ahead of it, and behind it.
        s.agac = new GameObject("Agaclar").transform;
        Transform grup = new GameObject("AgacGrubu", typeof(Agac_SON)).transform;
        grup.SetParent(s.agac, false);
        foreach (float z in new[] { 60f, 400f, -60f }) Parca("Agac", grup).position = new Vector3(0f, 0f, z);

        Doldur(s, 0, 0, 4);
        HavaKapali(s);
        foreach (GameObject g in new[] { s.Panel_son, s.bg_Panel_son, s.panel_pause, s.bg_panel_pause,
            s.gas, s.fren, s.sol, s.sag, s.direksiyon, s.vitesIleri, s.vitesGeri, s.ReklamPanel, s.KaybetPanel, s.Hile,
            s.izle_panel.gameObject, s.panel_geri_sayim.gameObject })
            g.SetActive(false);

        kaybettin kayip = Betik<kaybettin>("Kaybettin");
        kayip.KaybetPanel = s.KaybetPanel;
        kayip.ReklamPanel = s.ReklamPanel;
        // In-race settings: rows 1-3 (camera, differential, rope) show one of the indicators under their child 5.
        GameObject ayarlar = Dugum("OyunIci", hud);
        for (int i = 0; i < 4; i++)
        {
            Transform satir = Dugum("Satir" + i, ayarlar.transform).transform;
            for (int j = 0; j < 7; j++) Dugum("Satir" + i + "/" + j, satir, j == 5 ? 4 : 0, 1);
        }
        ayarlar.AddComponent<oyun_ici>();
        Ac(s, kayip);
        return s;
    }

    // What the HUD of both race scenes (9 and 10) holds: the on-screen wheel, the 16 trucks it steers
    // (put under `kamyonlar`; their hitches are returned), the engine button's panel, whose hint
    // (child 1/0) grows the bar (calistirpanel) that shows the controls, and the loading-ad panel,
    // whose bar (loadingAdsPanel, odul_goster) fills, shows an ad and hides the panel.
    static Transform[] YarisHud(sahne_ayarlar s, Transform hud, Transform kamyonlar)
    {
        s.direksiyon = Dugum("Direksiyon", hud);
        s.direksiyon.AddComponent<SteeringWheel>();
        Transform[] baglantilar = new Transform[16];
        for (int i = 0; i < 16; i++) baglantilar[i] = YarisKamyonu("Kamyon" + i, s.direksiyon.transform, kamyonlar);
        s.calistir_panel = Dugum("CalistirPanel", hud, 2, 1);
        GameObject ipucu = Dugum("Ipucu", s.calistir_panel.transform.GetChild(1));
        Dugum("Dolum", ipucu.transform).AddComponent<calistirpanel>();
        ipucu.SetActive(false);
        s.ReklamPanel = Dugum("ReklamPanel", hud);
        GameObject dolum = Dugum("Dolum", s.ReklamPanel.transform);
        dolum.AddComponent<loadingAdsPanel>();
        dolum.AddComponent<odul_goster>();
        return baglantilar;
    }

    // A truck: the root holds truckk_yeni; child 0 is the body (Rigidbody, layer 9) with the hitch
    // (arac_noktalar, returned), its load (child 1) and the cab (child 2, ahead) with the cab camera's
    // anchor. Four wheels (the front two steer), the engine's sound points, exhaust and lights.
    static Transform YarisKamyonu(string ad, Transform direksiyon, Transform ebeveyn)
    {
        truckk_yeni t = Betik<truckk_yeni>(ad, ebeveyn);
        Transform govde = Parca("Govde", t.transform, typeof(Rigidbody), typeof(BoxCollider));
        govde.gameObject.layer = 9;
        Transform baglanti = Parca("Baglanti", govde);
        baglanti.localPosition = new Vector3(0f, 0f, -3f);
        Parca("Yuk", govde).gameObject.SetActive(false);
        Transform kabin = Parca("Kabin", govde);
        kabin.localPosition = new Vector3(0f, 1f, 2f);
        Parca("KabinKamera", kabin);

        t.Wheels = new Transform[4];
        for (int i = 0; i < 4; i++)
        {
            t.Wheels[i] = Parca("Teker" + i, t.transform, typeof(Rigidbody), typeof(ConfigurableJoint), typeof(IsGround));
            t.Wheels[i].localPosition = new Vector3(i % 2 == 0 ? 1f : -1f, -1f, i < 2 ? 2f : -2f);
            t.Wheels[i].GetComponent<Rigidbody>().mass = 20f;
        }
        t.WheelsSteering = new[] { t.Wheels[0], t.Wheels[1] };
        t.MainMesh = govde;
        t.idleSound = Parca("Rolanti", t.transform);
        t.StartSound = Parca("Mars", t.transform);
        t.HighSound = Parca("Yuksek", t.transform);
        t.GearShiftSound = Parca("Vites", t.transform);
        t.NormalSound = Parca("Normal", t.transform);
        t.LowSound = Parca("Dusuk", t.transform);
        t.StopSound = Parca("Dur", t.transform);
        t.Gass = Parca("Duman", t.transform, typeof(ParticleSystem)).gameObject;
        t.AraGass = Parca("Fan", t.transform, typeof(ParticleSystem)).gameObject;
        t.Gass2 = Parca("Duman2", t.transform, typeof(ParticleSystem)).gameObject;
        t.freenn = new[] { Parca("FrenIsigi", t.transform, typeof(LensFlare)).gameObject };
        t.reversee = new[] { Parca("GeriIsigi", t.transform).gameObject };
        t.isiklar = new[] { Parca("Far", t.transform).gameObject };
        t.reversee[0].SetActive(false);
        t.isiklar[0].SetActive(false);
        t.Direk = direksiyon;
        // Gear g reads DisliSayisi[g + 1]; the wheels spin up to 15 rad/s, which automatic shifting takes to gear 4.
        t.DisliSayisi = new[] { 1f, 0f, 3f, 2f, 1.5f, 1.2f };
        t.currentGear = 1;
        t.Power = 1f;
        t.GearDownValue = 1500f;
        t.MaxAngularVel = 15f;
        t.FrenSertligi = 50f;
        t.GeriHiz = 2f;
        t.DireksiyonSertligi = 1f;
        t.differantial = true;
        t.sesDeger = 1f;
        Doldur(t, 0, 0, 1);
        return baglanti;
    }

    // A trailer: the root holds the body (child 0, dorseler / ek_dorseler, returned) with its rear
    // hitch (child 0) and its load (child 1/0, four pieces, shown after the start). The hitch joint
    // sits where sahne_ayarlar looks for trailer index `no`: five children deep for 15-23, under the
    // root's child 2 for 9-11, on the body for the others.
    static Transform YarisDorsesi(string ad, int no)
    {
        Transform kok = new GameObject(ad).transform;
        Transform govde = Parca("Govde", kok, typeof(Rigidbody));
        Transform arka = Parca("Arka", govde);
        arka.localPosition = new Vector3(0f, 0f, -8f);
        Transform yuk = Parca("Yuk", Parca("Kasa", govde));
        for (int i = 0; i < 4; i++) Parca("Yuk" + i, yuk);
        yuk.gameObject.SetActive(false);
        Parca("Tekerler", kok);
        if (no > 14 && no < 24)
        {
            for (int i = 0; i < 4; i++) arka = Parca("Ceki" + i, arka);
            arka.gameObject.AddComponent<ConfigurableJoint>();
        }
        else if (no > 8 && no < 12) Parca("Ceki", Parca("CekiKolu", kok), typeof(ConfigurableJoint));
        else govde.gameObject.AddComponent<ConfigurableJoint>();
        kok.gameObject.SetActive(false);
        return govde;
    }

    // The race's main camera (scenes 9 and 10): sahne_ayarlar with the camera scripts it calls and its
    // light presets 0-3 day (clear, rain, snow, fog), 4-7 night; fog density 0.01 .. 0.08 tells them apart.
    static sahne_ayarlar YarisKamerasi()
    {
        sahne_ayarlar s = Betik<sahne_ayarlar>("Main Camera", null, "MainCamera");
        foreach (Type t in new[] { typeof(Camera), typeof(AudioSource), typeof(bl_CameraOrbit), typeof(RCCCarCamera), typeof(RCCCamManager), typeof(odul_goster) })
            s.gameObject.AddComponent(t);
        s.gameObject.AddComponent<DinamikFriction>().zemin = new[] { new PhysicMaterial() };
        s.ambient_mode = new AmbientMode[8];
        s.fog_mode = new FogMode[8];
        s.ambient_intensity = new float[8];
        s.fog_density = new float[8];
        for (int i = 0; i < 8; i++) s.fog_density[i] = 0.01f * (i + 1);
        s.fog_color = s.ambientSkyColor = s.ambientEquatorColor = s.ambientGroundColor = new Color32[8];
        return s;
    }

    // The weather and lights start hidden; the race shows the ones it picks.
    static void HavaKapali(sahne_ayarlar s)
    {
        foreach (GameObject g in new[] { s.snow, s.rain, s.sun_light, s.rain_light, s.snow_light, s.fog_light,
            s.night_light, s.night_rain_light, s.night_snow_light, s.night_fog_light })
            g.SetActive(false);
    }

    static GameObject YarisKontrolNoktasi(string ad, float z)
    {
        checkpoint c = Betik<checkpoint>(ad);
        c.transform.position = new Vector3(3f, 0f, z);
        c.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
        c.gameObject.AddComponent<AudioSource>();
        Transform direk = Parca("Direk", c.transform);
        Parca("Taban", direk);
        Parca("Isik", direk, typeof(Renderer)).GetComponent<Renderer>().materials = new[] { new Material(), new Material() };
        return c.gameObject;
    }

    static GameObject YarisBitisi(string ad, float z, sahne_ayarlar s)
    {
        bolum_sonu b = Betik<bolum_sonu>(ad);
        b.transform.position = new Vector3(0f, 0f, z);
        b.gameObject.AddComponent<DravirixShareSystem>();
        b.ReklamPanel = s.ReklamPanel;
        b.SeviyeKilidiAcildi = " level unlocked";
        b.BasariylaBitirdiniz = "Completed";
        return b.gameObject;
    }
}
