/*
 * Unit tests for single-purpose object scripts: a follow camera, a look-at script, a camera
 * manager, truck input and physics helpers, a cargo re-parenter and some UI animators. Each test
 * builds objects with SahneKurucu.Betik or plain GameObjects and sets fields directly or through
 * reflection. It then starts the script with SahneKurucu.Ac, advances the loop with Host.Frame,
 * Host.Run or fixed-step frames, and checks transforms, rigidbodies or joints. Host is global
 * state, so the constructor resets it before every test.
 */
using System.Reflection;
using UnityEngine;
using UnityStandardAssets.Utility;
using Xunit;

public class NesneTestleri
{
    /// <summary>
    /// xUnit creates a new instance for each test, so this reset runs before every test and no
    /// keys, time or objects carry over.
    /// </summary>
    public NesneTestleri() { Host.Reset(); }

    /// <summary>
    /// Passes when the distance between the two vectors is below pay, so with the default 0.01 a
    /// result of (0, 7.005, -4) matches (0, 7, -4); the message prints both vectors because the
    /// assertion alone reports only true or false.
    /// </summary>
    static void Yakin(Vector3 beklenen, Vector3 gercek, float pay = 0.01f)
    {
        Assert.True((beklenen - gercek).magnitude < pay, "beklenen " + beklenen.x + "," + beklenen.y + "," + beklenen.z
            + " gelen " + gercek.x + "," + gercek.y + "," + gercek.z);
    }

    // Inspector'da [SerializeField] ile verilen ya da internal alanlar.
    static FieldInfo Alan(object betik, string ad)
    {
        // Only non-public instance fields of the runtime type are found; a misspelled name returns
        // null, and the SetValue or GetValue after it then throws.
        return betik.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance);
    }

    // Fizik adımı başına bir kare: her karede tam bir FixedUpdate.
    static void FizikAdimi(int adet)
    {
        // adet steps simulate adet × Time.fixedDeltaTime seconds, which is how the tests turn a
        // step count into elapsed time.
        for (int i = 0; i < adet; i++) Host.Frame(Time.fixedDeltaTime);
    }

    [Fact]
    public void SmoothFollow_kamera_aracin_arkasinda_ve_ustunde_ona_bakar()
    {
        GameObject kamyon = new GameObject("kamyon");
        kamyon.transform.position = new Vector3(10, 2, -4);
        kamyon.transform.eulerAngles = new Vector3(0, 90, 0);
        SmoothFollow kamera = SahneKurucu.Betik<SmoothFollow>("kamera");
        Alan(kamera, "target").SetValue(kamera, kamyon.transform);
        Alan(kamera, "rotationDamping").SetValue(kamera, 3f);
        Alan(kamera, "heightDamping").SetValue(kamera, 3f);
        SahneKurucu.Ac(kamera);
        // Damping of 3 and five seconds of running let the damped height and yaw settle, so the
        // check is against the resting offset.
        Host.Run(5);
        // 10 birim arkada (kamyon +x'e bakıyor), 5 birim yukarıda.
        Yakin(new Vector3(0, 7, -4), kamera.transform.position);
        // The camera must also face the truck: its forward axis is compared with the unit vector
        // from the camera to the truck.
        Yakin((kamyon.transform.position - kamera.transform.position).normalized, kamera.transform.forward);
    }

    [Fact]
    public void deneme_hedefine_donup_onu_izler()
    {
        GameObject hedef = new GameObject("hedef");
        hedef.transform.position = new Vector3(3, 0, 4);
        deneme bakan = SahneKurucu.Betik<deneme>("bakan");
        bakan.target = hedef.transform;
        SahneKurucu.Ac(bakan);
        Host.Frame();
        // The target (3, 0, 4) is 5 units away, so the expected facing is (3/5, 0, 4/5), reached
        // within a single frame.
        Yakin(new Vector3(0.6f, 0, 0.8f), bakan.transform.forward);
        // The new spot (-4, 0, 3) is also 5 away, giving (-0.8, 0, 0.6) one frame later, so the
        // script turns every frame and not only at start.
        hedef.transform.position = new Vector3(-4, 0, 3);
        Host.Frame();
        Yakin(new Vector3(-0.8f, 0, 0.6f), bakan.transform.forward);
    }

    [Fact]
    public void RCCCamManager_takip_kamerasinin_aracini_alir()
    {
        GameObject kamyon = new GameObject("kamyon");
        kamyon.transform.position = new Vector3(5, 0, 20);
        RCCCamManager yonetici = SahneKurucu.Betik<RCCCamManager>("Main Camera", null, "MainCamera");
        // The follow camera goes on the manager's own object, which carries the MainCamera tag.
        RCCCarCamera takip = yonetici.gameObject.AddComponent<RCCCarCamera>();
        takip.playerCar = kamyon.transform;
        SahneKurucu.Ac(yonetici);
        Host.Frame();
        // After one frame the manager's private target must be the very transform given to
        // playerCar.
        Assert.Same(kamyon.transform, Alan(yonetici, "target").GetValue(yonetici));
        Yakin((kamyon.transform.position - takip.transform.position).normalized, takip.transform.forward);
    }

    [Fact]
    public void motor_W_S_tork_verir_A_D_tekerleri_dondurur()
    {
        motor m = SahneKurucu.Betik<motor>("kamyon");
        m.RPM = 10;
        m.hiz = 4;
        SahneKurucu.Doldur(m, 0, 0, 2);
        foreach (Transform t in m.tekerler) t.gameObject.AddComponent<Rigidbody>();
        foreach (Transform t in m.tekerlerDonen) t.gameObject.AddComponent<ConfigurableJoint>();
        SahneKurucu.Ac(m);
        Rigidbody teker = m.tekerler[1].GetComponent<Rigidbody>();
        // tork returns the change in the second wheel's z spin over one frame, so its sign shows
        // which way torque was applied in that frame.
        System.Func<float> tork = () => { float once = teker.angularVelocity.z; Host.Frame(); return teker.angularVelocity.z - once; };

        Host.SetKey(KeyCode.W, true);
        Assert.True(tork() < 0f);
        Host.SetKey(KeyCode.W, false);
        Host.SetKey(KeyCode.S, true);
        Assert.True(tork() > 0f);
        Host.SetKey(KeyCode.W, true);
        // With W and S both held the change is exactly zero, so the two inputs cancel; both driven
        // wheels must still spin alike.
        Assert.Equal(0f, tork());
        Assert.Equal(teker.angularVelocity, m.tekerler[0].GetComponent<Rigidbody>().angularVelocity);
        Host.SetKey(KeyCode.W, false);
        Host.SetKey(KeyCode.S, false);

        // A ile eklem X çevresinde +90 dereceye (yukarı ileriye), D ile -90'a döner; bırakınca ortalanır.
        ConfigurableJoint on = m.tekerlerDonen[0].GetComponent<ConfigurableJoint>();
        ConfigurableJoint iki = m.tekerlerDonen[1].GetComponent<ConfigurableJoint>();
        Host.SetKey(KeyCode.A, true);
        Host.Run(3);
        // Up rotated by targetRotation must point forward, a +90 degree turn about X; three
        // seconds and a 0.05 tolerance allow it to ease in, on both steered wheels.
        Yakin(Vector3.forward, on.targetRotation * Vector3.up, 0.05f);
        Yakin(Vector3.forward, iki.targetRotation * Vector3.up, 0.05f);
        Host.SetKey(KeyCode.A, false);
        Host.SetKey(KeyCode.D, true);
        Host.Run(3);
        Yakin(Vector3.back, on.targetRotation * Vector3.up, 0.05f);
        Host.SetKey(KeyCode.D, false);
        // One second after D is released, both joints must be back at up.
        Host.Run(1);
        Yakin(Vector3.up, on.targetRotation * Vector3.up, 0.05f);
        Yakin(Vector3.up, iki.targetRotation * Vector3.up, 0.05f);
    }

    [Fact]
    public void Haraket_cihaz_egimiyle_ilerler()
    {
        Haraket top = SahneKurucu.Betik<Haraket>("top");
        top.gameObject.AddComponent<Rigidbody>();
        top.transform.position = new Vector3(1, 0, 2);
        SahneKurucu.Ac(top);
        // Starting from (1, 0, 2), device x drives world x to 1 + 6 = 7, device y drives world z
        // to 2 − 3 = −1, and height stays 0.
        Host.SetAcceleration(new Vector3(0.4f, -0.2f, 0));
        FizikAdimi(50);
        // Bir saniyede egim * 15: x +6, z -3.
        Yakin(new Vector3(7, 0, -1), top.transform.position);
    }

    [Fact]
    public void printer_yerdeyken_devrilen_govdeyi_geri_dondurur()
    {
        printer govde = SahneKurucu.Betik<printer>("teker");
        IsGround yer = govde.gameObject.AddComponent<IsGround>();
        Rigidbody rb = govde.gameObject.AddComponent<Rigidbody>();
        govde.torque = 1000;
        govde.transform.localEulerAngles = new Vector3(0, 0, 30);
        SahneKurucu.Ac(govde);
        // With no ground contact, ten steps must leave the 30 degree roll with exactly zero
        // angular velocity.
        FizikAdimi(10);
        Assert.Equal(Vector3.zero, rb.angularVelocity);

        GameObject zemin = new GameObject("zemin", typeof(BoxCollider));
        // SendMessage reaches every component on the object, so printer and IsGround both receive
        // the contact with the ground collider.
        govde.gameObject.SendMessage("OnCollisionStay", new Collision(zemin.GetComponent<BoxCollider>()));
        // Ten grounded steps must bring the roll from 30 to below 29 degrees.
        FizikAdimi(10);
        Assert.True(govde.transform.localEulerAngles.z < 29f, "z " + govde.transform.localEulerAngles.z);
        // It rolls back about its forward axis, without turning.
        Assert.Equal(0f, govde.transform.localEulerAngles.y, 3);

        govde.gameObject.SendMessage("OnCollisionExit", new Collision(zemin.GetComponent<BoxCollider>()));
        // Once contact ends, the spin captured here must be unchanged after five more steps.
        Vector3 donus = rb.angularVelocity;
        FizikAdimi(5);
        Assert.Equal(donus, rb.angularVelocity);
    }

    [Fact]
    public void localCom_agirlik_merkezini_isaretine_koyar()
    {
        localCom kamyon = SahneKurucu.Betik<localCom>("kamyon");
        Rigidbody rb = kamyon.gameObject.AddComponent<Rigidbody>();
        kamyon.Com = new GameObject("COM").transform;
        kamyon.Com.SetParent(kamyon.transform, false);
        kamyon.Com.localPosition = new Vector3(0, -0.5f, 0.3f);
        SahneKurucu.Ac(kamyon);
        // The first frame copies the marker's local position (0, -0.5, 0.3) into centerOfMass.
        Host.Frame();
        Yakin(new Vector3(0, -0.5f, 0.3f), rb.centerOfMass);
        // Moving the marker later must show up one frame on, so the copy runs every frame.
        kamyon.Com.localPosition = new Vector3(0, -1, 0);
        Host.Frame();
        Yakin(new Vector3(0, -1, 0), rb.centerOfMass);
    }

    [Fact]
    public void local_yuk_YUKLER_kasasina_gecer_kapaninca_yerine_doner()
    {
        GameObject yukler = new GameObject("YUKLER");
        GameObject kasa = new GameObject("kasa");
        kasa.transform.SetParent(yukler.transform, false);
        kasa.transform.localPosition = new Vector3(0, 2, 0);
        local yuk = SahneKurucu.Betik<local>("yuk", yukler.transform);
        yuk.transform.localPosition = new Vector3(1, 0, 0);
        SahneKurucu.Ac(yuk);
        // Opening moves yuk under kasa and keeps its world position: kasa sits at y 2, so world
        // (1, 0, 0) becomes local (1, -2, 0).
        Assert.Same(kasa.transform, yuk.transform.parent);
        Yakin(new Vector3(1, 0, 0), yuk.transform.position);
        Host.Frame();

        // Yolda kayan yük, kapatılınca kaydedilen yerine ve açısına döner.
        yuk.transform.localPosition = new Vector3(3, 1, 2);
        yuk.transform.localEulerAngles = new Vector3(0, 40, 10);
        yuk.gameObject.SetActive(false);
        // (1, -2, 0) is the local position right after the reparenting, and the rotation goes back
        // to zero.
        Yakin(new Vector3(1, -2, 0), yuk.transform.localPosition);
        Yakin(Vector3.zero, yuk.transform.localEulerAngles);
    }

    [Fact]
    public void izle_10_kattan_1_kata_kuculur()
    {
        izle rozet = SahneKurucu.Betik<izle>("rozet");
        SahneKurucu.Ac(rozet);
        Host.Frame();
        // One frame must lower the scale from 10 by no more than 0.2, and two more seconds must
        // reach one within 0.01.
        Assert.InRange(rozet.transform.localScale.x, 9.8f, 9.99f);
        Host.Run(2);
        Yakin(Vector3.one, rozet.transform.localScale);
    }

    [Fact]
    public void gradientKontrol_yukaridan_ebeveyninin_merkezine_iner()
    {
        GameObject panel = SahneKurucu.Dugum("panel");
        panel.transform.position = new Vector3(100, 50, 0);
        gradientKontrol gradyan = SahneKurucu.Betik<gradientKontrol>("gradyan", panel.transform);
        gradyan.speed = 2000;
        SahneKurucu.Ac(gradyan);
        // Right after opening, it sits at a local height of twice the screen height above its
        // parent.
        Yakin(new Vector3(0, Screen.height * 2, 0), gradyan.transform.localPosition);
        Host.Frame();
        Assert.True(gradyan.transform.localPosition.y < Screen.height * 2);
        // The wait is drop distance over speed plus 0.1 s: a screen height of 1080 gives 2160 /
        // 2000 = 1.08 s, so 1.18 s, after which it rests on the panel's world position (100, 50,
        // 0).
        Host.Run(Screen.height * 2 / 2000f + 0.1f);
        Yakin(panel.transform.position, gradyan.transform.position);
    }

    [Fact]
    public void resize_isaretine_kadar_daralir()
    {
        GameObject cubuk = SahneKurucu.Dugum("cubuk");
        cubuk.transform.position = new Vector3(100, 0, 0);
        RectTransform rt = cubuk.GetComponent<RectTransform>();
        rt.sizeDelta = new Vector2(200, 20);
        resize r = cubuk.AddComponent<resize>();
        r.Size = SahneKurucu.Dugum("isaret").transform;
        r.Size.position = new Vector3(60, 0, 0);
        Host.Frame();
        // İşaretin 40 birim ötesindeki kısım kesilir.
        Assert.Equal(160f, rt.sizeDelta.x);
        Assert.Equal(20f, rt.sizeDelta.y);
    }
}
