/*
 * Runs a physics truck built from jointed wheel rigidbodies, along with its engine sounds, exhaust
 * particles, lights, steering and gearbox, all driven by per-frame input flags. Start sets up the
 * wheel joints and creates one 3D AudioSource with a reverb zone for each engine sound. Update
 * reads control and gearbox settings from PlayerPrefs and handles the start/stop toggle. Once the
 * engine is running, it derives WheelRPM from the slowest wheel, steers, shifts gears and applies
 * drive, brake and reverse torque. Gear changes run as timed coroutines that hold currentGear at 0
 * until they finish and then re-arm the once latch. FixedUpdate computes per-side torque ratios
 * that Update reads, and a repeating coroutine writes speed and gear to two UI texts.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Every entry of Wheels must carry a Rigidbody, a ConfigurableJoint and an IsGround component, and
/// Gass, AraGass and Gass2 must carry ParticleSystems. Each lookup is a GetComponent call made
/// every frame that assumes the component is there.
/// </summary>
public class truckk_yeni : MonoBehaviour

{

    /// <summary>
    /// One-frame requests for a manual upshift or downshift. They are read only in manual mode
    /// while Basla is true. Update clears vitesArtir on every such frame, and clears vitesDusur
    /// when it acts on it.
    /// </summary>
    public bool vitesArtir; public bool vitesDusur;
    public UnityEngine.Audio.AudioMixerGroup Mixer;
    /// <summary>
    /// Its SteeringWheel component supplies the steering value when kontroltip is 1.
    /// </summary>
    public Transform Direk;
    /// <summary>
    /// Re-read from the kontrol PlayerPrefs key every frame. 0 steers with the sol and sag flags, 1
    /// with the SteeringWheel on Direk, and 2 with device tilt. Any other value leaves the steering
    /// joints untouched.
    /// </summary>
    int kontroltip;
    /// <summary>
    /// Speed shown in te1, in whole km/h.
    /// </summary>
    int hizKmh;
    [Header("")]
    public AudioClip idleClip;
    public AudioClip StartClip;
    public AudioClip HighClip;
    public AudioClip GearClip;
    public AudioClip NormalClip;
    public AudioClip LowClip;
    public AudioClip StopClip;
    /// <summary>
    /// Set once the start clip has played 90 percent of its length. It gates the whole driving
    /// block in Update, and only the stop branch clears it.
    /// </summary>
    public bool Basla = false;
    [Header("")]
    public Transform idleSound;
    public Transform StartSound;
    public Transform HighSound;
    public Transform GearShiftSound;
    public Transform NormalSound;
    public Transform LowSound;
    public Transform StopSound;
    /// <summary>
    /// Rate factor for the engine-sound volume fades. Each MoveTowards step is sesDeger times a
    /// per-branch multiplier times the frame time.
    /// </summary>
    public float sesDeger;
    /// <summary>
    /// Wheels are the driven wheels: the first half gets differentialRatioRight and the second half
    /// differentialRatioLeft, and Wheels[0] alone gives the rolling-direction sign for most checks.
    /// </summary>
    [Header("")]
    public Transform[] Wheels;
    /// <summary>
    /// Steering joints. Entries 0 and 1 are the front pair; 2 and 3 are the rear pair, used only
    /// when DxD is set.
    /// </summary>
    public Transform[] WheelsSteering;
    public Transform MainMesh;
    /// <summary>
    /// -1 is reverse, 0 is the in-between state while a shift coroutine waits, and positive values
    /// are forward gears. It also divides WheelRPM, so it shapes every threshold test on that
    /// value.
    /// </summary>
    public int currentGear;
    /// <summary>
    /// Derived each frame from the slowest wheel and currentGear, not from RPM. It drives automatic
    /// shifts, sound pitch and the exhaust bands.
    /// </summary>
    public float WheelRPM;
    private float previousGear;
    /// <summary>
    /// Per-gear torque factors indexed by currentGear + 1, so gear 1 reads element 2. The array
    /// needs an element for every forward gear that can be reached.
    /// </summary>
    public float[] DisliSayisi;
    /// <summary>
    /// te shows currentGear and te1 the speed; HizYazirma refreshes both.
    /// </summary>
    public UnityEngine.UI.Text te;
    /// <summary>
    /// Torque multipliers between 0 and 1 for the first and second halves of Wheels, written by
    /// Differential. They keep their default 0 unless differantial is set, and then the geared
    /// drive torque in Update is 0.
    /// </summary>
    float differentialRatioRight;
    float differentialRatioLeft;
    float differentialDifference;
    public UnityEngine.UI.Text te1;
    /// <summary>
    /// RPM is a torque multiplier for every wheel force. It eases toward 7000 while gas or brake is
    /// held and toward 1000 otherwise, and shifts set it to 0, 14000 or -1000.
    /// </summary>
    [Header("")]
    public float RPM = 1000;
    public float Power;
    /// <summary>
    /// Upshift threshold on WheelRPM, rewritten each frame: 10000 in gear 1 and 7000 otherwise.
    /// This class never assigns GearDownValue.
    /// </summary>
    public float GearUpValue;
    public float GearDownValue;
    /// <summary>
    /// Square root of the body speed, with the speed floored at 1 m/s before the root; used to damp
    /// the steering.
    /// </summary>
    float hiz;
    /// <summary>
    /// manuelGear is overwritten from PlayerPrefs each frame, so a value set on the component lasts
    /// only while the mode is not 2 or 8 and the vites key is neither 0 nor 1.
    /// </summary>
    [Header("")]
    public bool manuelGear;
    /// <summary>
    /// BackGear lets the brake drive backward. Reverse marks that the automatic switch to reverse
    /// has been requested. VitesAt clears both.
    /// </summary>
    public bool BackGear;
    public bool Reverse;
    /// <summary>
    /// Four-wheel steering: also turns WheelsSteering 2 and 3, and makes Differential sample
    /// Wheels[4] instead of Wheels[2].
    /// </summary>
    public bool DxD;
    public bool differantial;
    /// <summary>
    /// FrenSertligi scales brake torque, GeriHiz scales reverse torque, and DireksiyonSertligi
    /// scales how fast the steering eases.
    /// </summary>
    [Header("")]
    public float FrenSertligi;
    public float GeriHiz;
    public float DireksiyonSertligi;
    /// <summary>
    /// Gass is the low-rev smoke, AraGass the fan effect in the middle band, and Gass2 the low-rev
    /// smoke used after gassKullan clears.
    /// </summary>
    [Header("")]
    public GameObject Gass;
    public GameObject AraGass;
    public GameObject Gass2;
    /// <summary>
    /// True while the engine is on; the cal request toggles it.
    /// </summary>
    bool calistir;
    /// <summary>
    /// freenn objects carry LensFlares set to 0.45 while braking and 0.3 otherwise. reversee
    /// objects are the reverse lights. isiklar objects switch on at start and off at stop.
    /// </summary>
    public GameObject[] freenn;
    public GameObject[] reversee;
    public GameObject[] isiklar;

    public Transform direksiyon;
    Vector3 SlowestWheelVel = new Vector3(10000f, 10000f, 10000f);

    /// <summary>
    /// Per-frame input flags. gas is throttle, fren is brake, and sag and sol steer right and left.
    /// cal is a one-shot start/stop request that Update clears when it handles it.
    /// </summary>
    [Header("")]
    public bool gas;
    public bool fren;
    public bool sag;
    public bool sol;
    public bool cal;
    /// <summary>
    /// Copied to each wheel Rigidbody's maxAngularVelocity in Start. Unity's default cap of 7 rad/s
    /// would otherwise limit wheel spin.
    /// </summary>
    [Header("")]
    public float MaxAngularVel;
    float RightWheel;
    float LeftWheel;
    /// <summary>
    /// once is the automatic-shift latch: cleared when a shift coroutine starts and set again when
    /// it ends, so automatic shifts cannot overlap. gassKullan picks Gass for low-rev smoke until
    /// WheelRPM first passes 3000, then Gass2; nothing sets it back to true.
    /// </summary>
    bool once = true;
    bool gassKullan = true;




    /// <summary>
    /// Ranges for the Gass smoke. Each frame a random value from a range becomes the Lerp target,
    /// so the plume jitters instead of settling.
    /// </summary>
    [Header("GAS PARTICLES")]
    public float gass_speed_min = 0.4f;
    public float gass_speed_max = 0.7f;
    public float gass_emission = 200f;
    public float gass_startlifetime_min = 4f;
    public float gass_startlifetime_max = 5f;
    public float gass_startsize_min = 0.3f;
    public float gass_startsize_max = 0.4f;


    /// <summary>
    /// Gass2 ranges, used in the low band after gassKullan clears.
    /// </summary>
    [Header("GAS_2 PARTICLES")]
    public float gass2_speed_min = 0.2f;
    public float gass2_speed_max = 0.4f;
    public float gass2_emission = 150f;
    public float gass2_startlifetime_min = 2.6f;
    public float gass2_startlifetime_max = 2.9f;
    public float gass2_startsize_min = 0.6f;
    public float gass2_startsize_max = 0.6f;

    /// <summary>
    /// AraGass ranges, used in the 3000 to 10000 band, or up to 12000 when driving backward.
    /// </summary>
    [Header("FAN PARTICLES")]
    public float Aragass_speed_min = 1f;
    public float Aragass_speed_max = 2f;
    public float Aragass_emission = 200f;
    public float Aragass_startlifetime_min = 0.4f;
    public float Aragass_startlifetime_max = 1.4f;
    public float Aragass_startsize_min = 0.35f;
    public float Aragass_startsize_max = 0.45f;

    /// <summary>
    /// True until the start effect has run. Duman_bitirme clears it, and the stop branch sets it
    /// again so the next start replays the effect.
    /// </summary>
    bool baslangicEfekti = true;



    /// <summary>
    /// Locks the wheels, builds the engine audio, raises the wheel spin cap, then starts the
    /// display loop. Update relies on the AudioSources and reverb zones added here.
    /// </summary>
    void Start()
    {
        // A position drive with a huge spring and no damper holds each wheel at its joint
        // rotation. This acts as a parking lock until the start effect drops the spring to 0.
        for (int i = 0; i < Wheels.Length; i++)
        {
            JointDrive angularXDrive = new JointDrive();
            angularXDrive.mode = JointDriveMode.Position;
            angularXDrive.positionSpring = 1e+10f;
            angularXDrive.positionDamper = 0f;
            angularXDrive.maximumForce = 2e+09f;
            Wheels[i].GetComponent<ConfigurableJoint>().angularXDrive = angularXDrive;
        }
        //|||||||||||||||||||||||||||||||||||Motor İdle Sese||||||||||||||||||||||||||||||||||||||||||||
        idleSound.gameObject.AddComponent<AudioSource>();
        // Each engine sound gets its own 3D source (spatialBlend 1) routed to Mixer, left disabled
        // so nothing sounds before the engine starts. Update only enables the looping sources and
        // never calls Play on them, so playOnAwake is what starts them.
        idleSound.GetComponent<AudioSource>().clip = idleClip;
        idleSound.GetComponent<AudioSource>().playOnAwake = true;
        idleSound.GetComponent<AudioSource>().loop = true;
        idleSound.GetComponent<AudioSource>().enabled = false;
        idleSound.GetComponent<AudioSource>().spatialBlend = 1f;
        idleSound.GetComponent<AudioSource>().minDistance = 10f;
        idleSound.GetComponent<AudioSource>().outputAudioMixerGroup = Mixer;

        // Each sound object also gets a reverb zone with the Forest preset.
        idleSound.gameObject.AddComponent<AudioReverbZone>();
        idleSound.GetComponent<AudioReverbZone>().reverbPreset = AudioReverbPreset.Forest;

        //|||||||||||||||||||||||||||||||||||Start Sese||||||||||||||||||||||||||||||||||||||||||||
        StartSound.gameObject.AddComponent<AudioSource>();
        // The start clip plays once. Update restarts it with Stop and Play on each start request
        // and watches its time to decide when the engine is running.
        StartSound.GetComponent<AudioSource>().clip = StartClip;
        StartSound.GetComponent<AudioSource>().playOnAwake = true;
        StartSound.GetComponent<AudioSource>().enabled = false;
        StartSound.GetComponent<AudioSource>().spatialBlend = 1f;
        StartSound.GetComponent<AudioSource>().minDistance = 10f;
        StartSound.GetComponent<AudioSource>().outputAudioMixerGroup = Mixer;
        StartSound.gameObject.AddComponent<AudioReverbZone>();
        StartSound.GetComponent<AudioReverbZone>().reverbPreset = AudioReverbPreset.Forest;

        //|||||||||||||||||||||||||||||||||||Low Sese||||||||||||||||||||||||||||||||||||||||||||
        LowSound.gameObject.AddComponent<AudioSource>();
        // The Low, Normal and High loops start at volume 0, and the pitch bands in Update fade
        // them in and out.
        LowSound.GetComponent<AudioSource>().clip = LowClip;
        LowSound.GetComponent<AudioSource>().playOnAwake = true;
        LowSound.GetComponent<AudioSource>().loop = true;
        LowSound.GetComponent<AudioSource>().enabled = false;
        LowSound.GetComponent<AudioSource>().spatialBlend = 1f;
        LowSound.GetComponent<AudioSource>().minDistance = 10f;
        LowSound.GetComponent<AudioSource>().volume = 0f;
        LowSound.GetComponent<AudioSource>().outputAudioMixerGroup = Mixer;
        LowSound.gameObject.AddComponent<AudioReverbZone>();
        LowSound.GetComponent<AudioReverbZone>().reverbPreset = AudioReverbPreset.Forest;

        //|||||||||||||||||||||||||||||||||||Normal Sese||||||||||||||||||||||||||||||||||||||||||||
        NormalSound.gameObject.AddComponent<AudioSource>();
        NormalSound.GetComponent<AudioSource>().clip = NormalClip;
        NormalSound.GetComponent<AudioSource>().playOnAwake = true;
        NormalSound.GetComponent<AudioSource>().loop = true;
        NormalSound.GetComponent<AudioSource>().enabled = false;
        NormalSound.GetComponent<AudioSource>().spatialBlend = 1f;
        NormalSound.GetComponent<AudioSource>().minDistance = 10f;
        NormalSound.GetComponent<AudioSource>().volume = 0f;
        NormalSound.GetComponent<AudioSource>().outputAudioMixerGroup = Mixer;
        NormalSound.gameObject.AddComponent<AudioReverbZone>();
        NormalSound.GetComponent<AudioReverbZone>().reverbPreset = AudioReverbPreset.Forest;

        //|||||||||||||||||||||||||||||||||||High Sese||||||||||||||||||||||||||||||||||||||||||||
        HighSound.gameObject.AddComponent<AudioSource>();
        HighSound.GetComponent<AudioSource>().clip = HighClip;
        HighSound.GetComponent<AudioSource>().playOnAwake = true;
        HighSound.GetComponent<AudioSource>().loop = true;
        HighSound.GetComponent<AudioSource>().enabled = false;
        HighSound.GetComponent<AudioSource>().spatialBlend = 1f;
        // High uses a 0.2 minimum distance where the other sources use 10.
        HighSound.GetComponent<AudioSource>().minDistance = 0.2f;
        HighSound.GetComponent<AudioSource>().volume = 0f;
        HighSound.GetComponent<AudioSource>().outputAudioMixerGroup = Mixer;
        HighSound.gameObject.AddComponent<AudioReverbZone>();
        HighSound.GetComponent<AudioReverbZone>().reverbPreset = AudioReverbPreset.Forest;

        //|||||||||||||||||||||||||||||||||||Stop Sese||||||||||||||||||||||||||||||||||||||||||||
        StopSound.gameObject.AddComponent<AudioSource>();
        // One-shot stop clip, replayed by the stop branch in Update.
        StopSound.GetComponent<AudioSource>().clip = StopClip;
        StopSound.GetComponent<AudioSource>().playOnAwake = true;
        StopSound.GetComponent<AudioSource>().enabled = false;
        StopSound.GetComponent<AudioSource>().spatialBlend = 1f;
        StopSound.GetComponent<AudioSource>().minDistance = 10f;
        StopSound.GetComponent<AudioSource>().outputAudioMixerGroup = Mixer;
        StopSound.gameObject.AddComponent<AudioReverbZone>();
        StopSound.GetComponent<AudioReverbZone>().reverbPreset = AudioReverbPreset.Forest;

        //|||||||||||||||||||||||||||||||||||||Vites Sese|||||||||||||||||||||||||||||||||||||||||||||||||||
        GearShiftSound.gameObject.AddComponent<AudioSource>();
        GearShiftSound.GetComponent<AudioSource>().clip = GearClip;
        GearShiftSound.GetComponent<AudioSource>().playOnAwake = true;
        GearShiftSound.GetComponent<AudioSource>().enabled = false;
        GearShiftSound.GetComponent<AudioSource>().spatialBlend = 1f;
        GearShiftSound.GetComponent<AudioSource>().minDistance = 10f;
        GearShiftSound.GetComponent<AudioSource>().outputAudioMixerGroup = Mixer;
        GearShiftSound.gameObject.AddComponent<AudioReverbZone>();
        GearShiftSound.GetComponent<AudioReverbZone>().reverbPreset = AudioReverbPreset.Forest;

        for (int i = 0; i < Wheels.Length; i++)
        {
            // Only the wheel bodies get the raised cap; MainMesh keeps its own.
            Wheels[i].GetComponent<Rigidbody>().maxAngularVelocity = MaxAngularVel;
        }
        // Starts the self-repeating display loop.
        StartCoroutine(HizYazirma());
    }
    /// <summary>
    /// Every 0.5 s writes speed and gear to the UI, then starts a fresh copy of itself and ends, so
    /// a single chain runs at a time. Speed is m/s times 3.6 cast to int, so 10.4 m/s gives 37.44
    /// and shows 37.
    /// </summary>
    IEnumerator HizYazirma()
    {
        yield return new WaitForSeconds(0.5f);
        hizKmh = (int)(MainMesh.GetComponent<Rigidbody>().velocity.magnitude * 3.6f);
        te1.text = hizKmh.ToString("");
        te.text = currentGear.ToString("");
        StartCoroutine(HizYazirma());
    }
    /// <summary>
    /// Ends the start-up smoke after 2 s. It takes one Lerp step of emission toward 0, and clearing
    /// baslangicEfekti stops the start block from feeding Gass again.
    /// </summary>
    IEnumerator Duman_bitirme()
    {
        yield return new WaitForSeconds(2f);
        baslangicEfekti = false;
        Gass.GetComponent<ParticleSystem>().emissionRate = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().emissionRate, 0, 5 * Time.deltaTime);
    }
    /// <summary>
    /// Computes the differential ratios in the physics step when differantial is set; Update reads
    /// whatever values were last written.
    /// </summary>
    void FixedUpdate()
    {
        if (differantial)
        {
            Differential();
        }
    }


    /// <summary>
    /// Runs the truck each frame in a fixed order. It reads settings, then handles the start/stop
    /// toggle, start detection and idle pitch. Only while Basla is true does it go on to sound
    /// bands, WheelRPM, steering, RPM easing, shifting, drive or coast, brake, and release. Later
    /// steps read values set earlier in the same frame, such as WheelRPM and wheelSens.
    /// </summary>
    void Update()
    {
        // Settings are re-read every frame, so a change in PlayerPrefs takes effect without a
        // restart.
        kontroltip = PlayerPrefs.GetInt("kontrol");

        // Game modes 2 and 8 force the automatic gearbox. In other modes, vites 0 selects
        // automatic and 1 manual, and any other value keeps the current setting.
        if (PlayerPrefs.GetInt("oyun_modu") != 2 && PlayerPrefs.GetInt("oyun_modu") != 8)
        {
            if (PlayerPrefs.GetInt("vites") == 0)
            {
                manuelGear = false;
            }
            else if (PlayerPrefs.GetInt("vites") == 1)
            {
                manuelGear = true;
            }
        }
        else
        {
            manuelGear = false;
        }
        // cal is a toggle request consumed in this frame: it starts the engine when calistir is
        // false and stops it otherwise.
        if (cal == true)
        {
            if (calistir == false)
            {
                // Stop followed by Play restarts the start clip from its beginning. Its pitch uses
                // the same formula as the idle loop.
                StartSound.GetComponent<AudioSource>().Stop();
                StartSound.GetComponent<AudioSource>().Play();
                StartSound.GetComponent<AudioSource>().enabled = true;
                StartSound.GetComponent<AudioSource>().volume = 1f;
                StartSound.GetComponent<AudioSource>().pitch = 1f + Mathf.Abs(WheelRPM) / 15200f;
                calistir = true;
                cal = false;
            }
            else if (calistir == true)
            {
                // Stopping disables the four loops and clears Basla so the driving block stops
                // running. It also plays the stop clip, relocks the wheels with the same drive as
                // Start and switches the lights off. baslangicEfekti is set again so the next
                // start replays the start effect.
                calistir = false;
                baslangicEfekti = true;
                idleSound.GetComponent<AudioSource>().enabled = false;
                HighSound.GetComponent<AudioSource>().enabled = false;
                NormalSound.GetComponent<AudioSource>().enabled = false;
                LowSound.GetComponent<AudioSource>().enabled = false;
                Basla = false;
                StopSound.GetComponent<AudioSource>().Stop();
                StopSound.GetComponent<AudioSource>().Play();
                StopSound.GetComponent<AudioSource>().enabled = true;
                cal = false;
                for (int i = 0; i < Wheels.Length; i++)
                {
                    JointDrive angularXDrive = new JointDrive();
                    angularXDrive.mode = JointDriveMode.Position;
                    angularXDrive.positionSpring = 1e+10f;
                    angularXDrive.positionDamper = 0f;
                    angularXDrive.maximumForce = 2e+09f;
                    Wheels[i].GetComponent<ConfigurableJoint>().angularXDrive = angularXDrive;
                }
                for (int i = 0; i < isiklar.Length; i++)
                {
                    isiklar[i].SetActive(false);
                }
            }
        }
        // The engine counts as running once the start clip passes 90 percent of its length; for a
        // 2 s clip that is 1.8 s after the start request.
        if (StartSound.GetComponent<AudioSource>().time > StartSound.GetComponent<AudioSource>().clip.length * 0.90f && calistir == true)
        {
            // Start effect: lights on, Gass eased toward a stronger plume with the speed range
            // times 2.5, and the wheel lock released by setting the spring to 0.
            if (baslangicEfekti)
            {
                for (int i = 0; i < isiklar.Length; i++)
                {
                    isiklar[i].SetActive(true);
                }
                Gass.GetComponent<ParticleSystem>().startSpeed = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().startSpeed, UnityEngine.Random.Range(gass_speed_min, gass_speed_max) * 2.5f, 5 * Time.deltaTime);
                Gass.GetComponent<ParticleSystem>().emissionRate = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().emissionRate, gass_emission, 5 * Time.deltaTime);
                Gass.GetComponent<ParticleSystem>().startLifetime = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().startLifetime, UnityEngine.Random.Range(gass_startlifetime_min, gass_startlifetime_max), 5 * Time.deltaTime);
                Gass.GetComponent<ParticleSystem>().startSize = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().startSize, UnityEngine.Random.Range(gass_startsize_min, gass_startsize_max), 5 * Time.deltaTime);

                // While baslangicEfekti is true, this block runs every frame until Duman_bitirme clears it.
                StartCoroutine(Duman_bitirme());
                for (int i = 0; i < Wheels.Length; i++)
                {
                    JointDrive angularXDrive = new JointDrive();
                    angularXDrive.mode = JointDriveMode.Position;
                    angularXDrive.positionSpring = 0f;
                    angularXDrive.positionDamper = 0f;
                    angularXDrive.maximumForce = 2e+09f;
                    Wheels[i].GetComponent<ConfigurableJoint>().angularXDrive = angularXDrive;
                }
            }
            // Basla and the enabled loops persist after this condition stops holding; only the
            // stop branch undoes them.
            Basla = true;
            idleSound.GetComponent<AudioSource>().enabled = true;
            HighSound.GetComponent<AudioSource>().enabled = true;
            NormalSound.GetComponent<AudioSource>().enabled = true;
            LowSound.GetComponent<AudioSource>().enabled = true;
        }
        // The guard skips the pitch update when WheelRPM is infinite, as it is when currentGear is
        // 0 during a shift while a wheel still turns. The idle pitch then keeps its last value.
        if (1f + Mathf.Abs(WheelRPM) / 35200f != Mathf.Infinity)
        {
            // Idle pitch rises by 1 per 15200 WheelRPM, so 3040 gives 1.2 and 4256 gives 1.28.
            idleSound.GetComponent<AudioSource>().pitch = 1f + Mathf.Abs(WheelRPM) / 15200f;
        }
        // The sound band is picked by idle pitch, which means by WheelRPM. From 4256 up it is the
        // High loop, from 3040 the Normal loop, from 2280 the Low loop, and below that idle alone.
        // Each band fades its own loop toward a target volume. Only the two lowest bands also fade
        // the other loops toward 0.
        if (Basla == true)
        {
            // Because volume is reset to 1 here every frame, each idle MoveTowards call below
            // moves only one step away from 1.
            idleSound.GetComponent<AudioSource>().volume = 1f;
            if (idleSound.GetComponent<AudioSource>().pitch >= 1.28f)
            {
                idleSound.GetComponent<AudioSource>().volume = Mathf.MoveTowards(idleSound.GetComponent<AudioSource>().volume, 0.6f, sesDeger * Time.deltaTime * 0.005f);
                HighSound.GetComponent<AudioSource>().volume = Mathf.MoveTowards(HighSound.GetComponent<AudioSource>().volume, 0.8f, sesDeger * 1.5f * Time.deltaTime);
                if (1f + Mathf.Abs(WheelRPM) / 35200f != Mathf.Infinity)
                {
                    // The loop pitch rises more slowly than idle, 1 per 35200, so at 7000 it is
                    // about 1.2.
                    HighSound.GetComponent<AudioSource>().pitch = 1f + Mathf.Abs(WheelRPM) / 35200f;
                }
            }
            else if (idleSound.GetComponent<AudioSource>().pitch >= 1.2f)
            {
                idleSound.GetComponent<AudioSource>().volume = Mathf.MoveTowards(idleSound.GetComponent<AudioSource>().volume, 1f, sesDeger * Time.deltaTime);
                NormalSound.GetComponent<AudioSource>().volume = Mathf.MoveTowards(NormalSound.GetComponent<AudioSource>().volume, 0.6f, sesDeger * 1.5f * Time.deltaTime);
                if (1f + Mathf.Abs(WheelRPM) / 35200f != Mathf.Infinity)
                {
                    NormalSound.GetComponent<AudioSource>().pitch = 1f + Mathf.Abs(WheelRPM) / 35200f;
                }
            }
            else if (idleSound.GetComponent<AudioSource>().pitch >= 1.15f)
            {
                idleSound.GetComponent<AudioSource>().volume = Mathf.MoveTowards(idleSound.GetComponent<AudioSource>().volume, 1f, sesDeger * 8f * Time.deltaTime);
                LowSound.GetComponent<AudioSource>().volume = Mathf.MoveTowards(LowSound.GetComponent<AudioSource>().volume, 0.6f, sesDeger * 1.5f * Time.deltaTime);
                if (1f + Mathf.Abs(WheelRPM) / 35200f != Mathf.Infinity)
                {
                    LowSound.GetComponent<AudioSource>().pitch = 1f + Mathf.Abs(WheelRPM) / 35200f;
                }
                NormalSound.GetComponent<AudioSource>().volume = Mathf.MoveTowards(NormalSound.GetComponent<AudioSource>().volume, 0f, sesDeger * 1.5f * Time.deltaTime);
                if (1f + Mathf.Abs(WheelRPM) / 35200f != Mathf.Infinity)
                {
                    NormalSound.GetComponent<AudioSource>().pitch = 1f + Mathf.Abs(WheelRPM) / 35200f;
                }
                HighSound.GetComponent<AudioSource>().volume = Mathf.MoveTowards(HighSound.GetComponent<AudioSource>().volume, 0f, sesDeger * 1.5f * Time.deltaTime);
            }
            else
            {
                // Below 2280, every loop fades at ten times the base rate and the High pitch
                // resets to 1.
                HighSound.GetComponent<AudioSource>().pitch = 1f;
                idleSound.GetComponent<AudioSource>().volume = Mathf.MoveTowards(idleSound.GetComponent<AudioSource>().volume, 1f, sesDeger * 10f * Time.deltaTime);
                HighSound.GetComponent<AudioSource>().volume = Mathf.MoveTowards(HighSound.GetComponent<AudioSource>().volume, 0f, sesDeger * 10f * Time.deltaTime);
                NormalSound.GetComponent<AudioSource>().volume = Mathf.MoveTowards(NormalSound.GetComponent<AudioSource>().volume, 0f, sesDeger * 10f * Time.deltaTime);
                LowSound.GetComponent<AudioSource>().volume = Mathf.MoveTowards(LowSound.GetComponent<AudioSource>().volume, 0f, sesDeger * 10f * Time.deltaTime);
            }
            hiz = MainMesh.GetComponent<Rigidbody>().velocity.magnitude;
            if (hiz < 1f)
            {
                hiz = 1f;
            }
            // For example, at 16 m/s hiz is 4, and below 1 m/s it is 1.
            hiz = Mathf.Sqrt(hiz);
            // Finds the slowest-turning wheel, starting from a limit of magnitude about 173. If
            // every wheel spins faster than that, SlowestWheelVel keeps the (100,100,100) limit.
            SlowestWheelVel = new Vector3(100f, 100f, 100f);
            for (int i = 0; i < Wheels.Length; i++)
            {
                if (Mathf.Min(SlowestWheelVel.magnitude, Wheels[i].GetComponent<Rigidbody>().angularVelocity.magnitude) != SlowestWheelVel.magnitude)
                {
                    SlowestWheelVel = Wheels[i].GetComponent<Rigidbody>().angularVelocity;
                }
            }


            // RearLeft and RearRight are replaced by the rear steering joints only when DxD is set
            // (four-wheel steering, indices 2 and 3).
            ConfigurableJoint RearLeft = WheelsSteering[0].GetComponent<ConfigurableJoint>();
            ConfigurableJoint RearRight = WheelsSteering[0].GetComponent<ConfigurableJoint>();
            // WheelRPM is the slowest wheel's rad/s times 8000 / (2 × 3.14 × 0.7), divided by
            // currentGear, which is about 1820 per rad/s in gear 1. For example, 5 rad/s gives
            // about 9100 in gear 1 and 4550 in gear 2. With currentGear at -1 the result is
            // negative.
            WheelRPM = SlowestWheelVel.magnitude * 8000f / 2f / 3.14f / 0.7f / currentGear;

            // The front steering joints are WheelsSteering 0 and 1.
            ConfigurableJoint FrontLeft = WheelsSteering[0].GetComponent<ConfigurableJoint>();
            ConfigurableJoint FrontRight = WheelsSteering[1].GetComponent<ConfigurableJoint>();
            if (DxD)
            {
                RearLeft = WheelsSteering[2].GetComponent<ConfigurableJoint>();
                RearRight = WheelsSteering[3].GetComponent<ConfigurableJoint>();
            }

            // Button steering eases the joint targets by Slerp: toward x = 1 for sol, x = -1 for
            // sag, and back to identity with neither (w = 1). The turn step is dt / 2 / sqrt(hiz)
            // × DireksiyonSertligi, so it shrinks with speed: at 16 m/s sqrt(hiz) is 2, giving dt
            // / 4 × DireksiyonSertligi. The return step, dt × 2 × DireksiyonSertligi, does not
            // depend on speed.
            if (kontroltip == 0)
            {
                if (sol)
                {
                    FrontLeft.targetRotation = Quaternion.Slerp(FrontLeft.targetRotation, new Quaternion(1f, 0f, 0f, 1f), Time.deltaTime / 2f / Mathf.Sqrt(hiz) * DireksiyonSertligi);
                    FrontRight.targetRotation = Quaternion.Slerp(FrontRight.targetRotation, new Quaternion(1f, 0f, 0f, 1f), Time.deltaTime / 2f / Mathf.Sqrt(hiz) * DireksiyonSertligi);
                    if (DxD)
                    {
                        RearLeft.targetRotation = Quaternion.Slerp(RearLeft.targetRotation, new Quaternion(1f, 0f, 0f, 1f), Time.deltaTime / 2f / Mathf.Sqrt(hiz) * DireksiyonSertligi);
                        RearRight.targetRotation = Quaternion.Slerp(RearRight.targetRotation, new Quaternion(1f, 0f, 0f, 1f), Time.deltaTime / 2f / Mathf.Sqrt(hiz) * DireksiyonSertligi);
                    }
                }
                else if (sag)
                {
                    FrontLeft.targetRotation = Quaternion.Slerp(FrontLeft.targetRotation, new Quaternion(-1f, 0f, 0f, 1f), Time.deltaTime / 2f / Mathf.Sqrt(hiz) * DireksiyonSertligi);
                    FrontRight.targetRotation = Quaternion.Slerp(FrontRight.targetRotation, new Quaternion(-1f, 0f, 0f, 1f), Time.deltaTime / 2f / Mathf.Sqrt(hiz) * DireksiyonSertligi);

                    if (DxD)
                    {
                        RearLeft.targetRotation = Quaternion.Slerp(RearLeft.targetRotation, new Quaternion(-1f, 0f, 0f, 1f), Time.deltaTime / 2f / Mathf.Sqrt(hiz) * DireksiyonSertligi);
                        RearRight.targetRotation = Quaternion.Slerp(RearRight.targetRotation, new Quaternion(-1f, 0f, 0f, 1f), Time.deltaTime / 2f / Mathf.Sqrt(hiz) * DireksiyonSertligi);
                    }
                }
                else
                {
                    FrontLeft.targetRotation = Quaternion.Slerp(FrontLeft.targetRotation, new Quaternion(0f, 0f, 0f, 1f), Time.deltaTime * 2f * DireksiyonSertligi);
                    FrontRight.targetRotation = Quaternion.Slerp(FrontRight.targetRotation, new Quaternion(0f, 0f, 0f, 1f), Time.deltaTime * 2f * DireksiyonSertligi);

                    if (DxD)
                    {
                        RearLeft.targetRotation = Quaternion.Slerp(RearLeft.targetRotation, new Quaternion(0f, 0f, 0f, 1f), Time.deltaTime * 2f * DireksiyonSertligi);
                        RearRight.targetRotation = Quaternion.Slerp(RearRight.targetRotation, new Quaternion(0f, 0f, 0f, 1f), Time.deltaTime * 2f * DireksiyonSertligi);
                    }
                }
            }

            // Steering-wheel and tilt modes set the target directly each frame with no easing,
            // using half the negated input as the x component.
            if (kontroltip == 1)
            {
                // GetClampedValue comes from the SteeringWheel component on Direk.
                FrontLeft.targetRotation = new Quaternion(-Direk.GetComponent<SteeringWheel>().GetClampedValue() / 2f, 0f, 0f, 1f);
                FrontRight.targetRotation = new Quaternion(-Direk.GetComponent<SteeringWheel>().GetClampedValue() / 2f, 0f, 0f, 1f);
                if (DxD)
                {
                    RearLeft.targetRotation = new Quaternion(-Direk.GetComponent<SteeringWheel>().GetClampedValue() / 2f, 0f, 0f, 1f);
                    RearRight.targetRotation = new Quaternion(-Direk.GetComponent<SteeringWheel>().GetClampedValue() / 2f, 0f, 0f, 1f);
                }
            }
            // Tilt steering uses the x axis of the device accelerometer.
            if (kontroltip == 2)
            {
                FrontLeft.targetRotation = new Quaternion(-Input.acceleration.x / 2f, 0f, 0f, 1f);
                FrontRight.targetRotation = new Quaternion(-Input.acceleration.x / 2f, 0f, 0f, 1f);
                if (DxD)
                {
                    RearLeft.targetRotation = new Quaternion(-Input.acceleration.x / 2f, 0f, 0f, 1f);
                    RearRight.targetRotation = new Quaternion(-Input.acceleration.x / 2f, 0f, 0f, 1f);
                }
            }



            // RPM eases toward its target by 2 × dt per frame. With dt 0.02, one frame with gas
            // held moves it from 1000 to 1240.
            if (gas == true || fren == true)
            {
                RPM = Mathf.Lerp(RPM, 7000f, 2f * Time.deltaTime);
            }
            else
            {
                RPM = Mathf.Lerp(RPM, 1000f, 2f * Time.deltaTime);
            }
            if (currentGear == 1)
            {
                GearUpValue = 10000f;
            }
            else
            {
                GearUpValue = 7000f;
            }
            if (!manuelGear)
            {
                // Automatic upshift needs the once latch, gas held and no brake. currentGear drops
                // to 0 at once, which cuts drive torque, and VitesAt sets previousGear + 1 after
                // 0.3 s. For example, in gear 2 with the slowest wheel at 8 rad/s, WheelRPM is
                // about 7280, above 7000, so the truck shifts to 3.
                if (WheelRPM > GearUpValue && once && gas && !fren)
                {

                    previousGear = currentGear;
                    currentGear = 0;

                    StartCoroutine(VitesAt(previousGear));
                    once = false;
                }
                // Automatic downshift when WheelRPM falls below GearDownValue; it is skipped once
                // reverse has been requested. In gear 1, or while braking, currentGear stays as it
                // is during the wait, and VitesDusur then decides the new gear.
                if (WheelRPM < GearDownValue && once && Reverse == false)
                {
                    previousGear = currentGear;
                    if (currentGear != 1 && !fren)
                    {
                        currentGear = 0;
                    }

                    StartCoroutine(VitesDusur(previousGear));
                    once = false;
                }
            }
            else
            {
                // Manual reverse resists forward rolling with backward torque of RPM × GeriHiz ×
                // 32 per dt on every wheel. Manual gear 1 likewise pushes against backward
                // rolling. Both run whether or not gas is held.
                if (manuelGear && currentGear == -1)
                {
                    // The sign of the wheel's angular velocity x times its right axis x gives the
                    // rolling direction; only x components are compared. Positive means the
                    // direction that positive torque along transform.right produces.
                    if (Wheels[0].GetComponent<Rigidbody>().angularVelocity.x * Wheels[0].transform.right.x > 0f)
                    {
                        for (int u = 0; u < Wheels.Length; u++)
                        {
                            Wheels[u].GetComponent<Rigidbody>().AddTorque(-RPM * Wheels[u].transform.right * GeriHiz * 32 * Time.deltaTime, ForceMode.Force);
                        }
                    }
                }
                if (manuelGear && currentGear == 1)
                {
                    if (Wheels[0].GetComponent<Rigidbody>().angularVelocity.x * Wheels[0].transform.right.x < 0f)
                    {
                        for (int u = 0; u < Wheels.Length; u++)
                        {
                            Wheels[u].GetComponent<Rigidbody>().AddTorque(RPM * Wheels[u].transform.right * 2 * Time.deltaTime, ForceMode.Force);
                        }
                    }
                }
                // Manual upshifts stop at gear 3; a refused press is dropped.
                if (vitesArtir && currentGear < 3)
                {
                    previousGear = currentGear;
                    currentGear = 0;

                    StartCoroutine(VitesAt(previousGear));
                    once = false;
                }
                vitesArtir = false;
                // Manual downshift: VitesDusur subtracts 1 after 0.1 s because manuelGear is set.
                // For example, 3 goes to 2, 1 goes to 0, and 0 goes to -1, so reverse is reached
                // by stepping through 0.
                if (vitesDusur)
                {
                    previousGear = currentGear;
                    if (currentGear != 1)
                    {
                        currentGear = 0;
                    }

                    StartCoroutine(VitesDusur(previousGear));
                    once = false;
                    vitesDusur = false;
                }
            }


            // wheelSens becomes -1 when Wheels[0] rolls backward in automatic mode. Then -WheelRPM
            // is always below GearUpValue in a forward gear, so the rev limit cannot cut the drive
            // while the truck rolls back.
            float wheelSens = 1f;

            if (gas == true)
            {
                // Throttle drops the spring of every wheel drive to 0 each frame. When the brake
                // is off, the release block at the end then sets maximumForce to 0.
                for (int i = 0; i < Wheels.Length; i++)
                {
                    JointDrive angularXDrive = new JointDrive();
                    angularXDrive.mode = JointDriveMode.Position;
                    angularXDrive.positionSpring = 0f;
                    angularXDrive.positionDamper = 0f;
                    angularXDrive.maximumForce = 2e+09f;
                    Wheels[i].GetComponent<ConfigurableJoint>().angularXDrive = angularXDrive;
                }
                // Exhaust effects by RPM band. Below 3000 it is the low-rev smoke, Gass until gassKullan
                // clears and Gass2 after. From 3000 to 10000 it is the fan effect AraGass, while
                // the others fade out.
                if (WheelRPM > 0 && WheelRPM < 3000f)
                {
                    if (gassKullan)
                    {
                        Gass.GetComponent<ParticleSystem>().startSpeed = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().startSpeed, UnityEngine.Random.Range(gass_speed_min, gass_speed_max), 5 * Time.deltaTime);
                        Gass.GetComponent<ParticleSystem>().emissionRate = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().emissionRate, gass_emission, 5 * Time.deltaTime);
                        Gass.GetComponent<ParticleSystem>().startLifetime = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().startLifetime, UnityEngine.Random.Range(gass_startlifetime_min, gass_startlifetime_max), 5 * Time.deltaTime);
                        Gass.GetComponent<ParticleSystem>().startSize = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().startSize, UnityEngine.Random.Range(gass_startsize_min, gass_startsize_max), 5 * Time.deltaTime);
                    }
                    if (!gassKullan)
                    {

                        Gass2.GetComponent<ParticleSystem>().startSpeed = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().startSpeed, UnityEngine.Random.Range(gass2_speed_min, gass2_speed_max), 5 * Time.deltaTime);
                        Gass2.GetComponent<ParticleSystem>().emissionRate = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().emissionRate, gass2_emission, 5 * Time.deltaTime);
                        Gass2.GetComponent<ParticleSystem>().startLifetime = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().startLifetime, UnityEngine.Random.Range(gass2_startlifetime_min, gass2_startlifetime_max), 5 * Time.deltaTime);
                        Gass2.GetComponent<ParticleSystem>().startSize = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().startSize, UnityEngine.Random.Range(gass2_startsize_min, gass2_startsize_max), 5 * Time.deltaTime);

                        // In the low band after gassKullan clears, AraGass fades out while Gass2
                        // fades in.
                        AraGass.GetComponent<ParticleSystem>().startSpeed = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().startSpeed, 0f, 3 * Time.deltaTime);
                        AraGass.GetComponent<ParticleSystem>().emissionRate = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().emissionRate, 0f, 3 * Time.deltaTime);
                        AraGass.GetComponent<ParticleSystem>().startLifetime = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().startLifetime, 0f, 3 * Time.deltaTime);
                        AraGass.GetComponent<ParticleSystem>().startSize = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().startSize, 0f, 3 * Time.deltaTime);
                    }
                }
                else if (WheelRPM > 3000f && WheelRPM < 10000f)
                {
                    gassKullan = false;
                    Gass.GetComponent<ParticleSystem>().startSpeed = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().startSpeed, 0f, 3 * Time.deltaTime);
                    Gass.GetComponent<ParticleSystem>().emissionRate = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().emissionRate, 0f, 3 * Time.deltaTime);
                    Gass.GetComponent<ParticleSystem>().startLifetime = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().startLifetime, 0f, 3 * Time.deltaTime);
                    Gass.GetComponent<ParticleSystem>().startSize = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().startSize, 0f, 3 * Time.deltaTime);

                    AraGass.GetComponent<ParticleSystem>().startSpeed = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().startSpeed, UnityEngine.Random.Range(Aragass_speed_min, Aragass_speed_max), 3 * Time.deltaTime);
                    AraGass.GetComponent<ParticleSystem>().emissionRate = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().emissionRate, Aragass_emission, 3 * Time.deltaTime);
                    AraGass.GetComponent<ParticleSystem>().startLifetime = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().startLifetime, UnityEngine.Random.Range(Aragass_startlifetime_min, Aragass_startlifetime_max), 3 * Time.deltaTime);
                    AraGass.GetComponent<ParticleSystem>().startSize = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().startSize, UnityEngine.Random.Range(Aragass_startsize_min, Aragass_startsize_max), 3 * Time.deltaTime);


                    // Gass2 fades at 1 × dt, slower than the 3 × dt used for Gass.
                    Gass2.GetComponent<ParticleSystem>().startSpeed = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().startSpeed, 0, Time.deltaTime);
                    Gass2.GetComponent<ParticleSystem>().emissionRate = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().emissionRate, 0, Time.deltaTime);
                    Gass2.GetComponent<ParticleSystem>().startLifetime = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().startLifetime, 0, Time.deltaTime);
                    Gass2.GetComponent<ParticleSystem>().startSize = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().startSize, 0, Time.deltaTime);
                }

                if (Wheels[0].GetComponent<Rigidbody>().angularVelocity.x * Wheels[0].transform.right.x < 0f && !manuelGear)
                {
                    wheelSens = -1f;
                }
                // In automatic reverse, pressing gas while Wheels[0] rolls forward switches
                // straight to gear 1 without a coroutine.
                if (currentGear == -1 && !manuelGear)
                {
                    if (Wheels[0].GetComponent<Rigidbody>().angularVelocity.x * Wheels[0].transform.right.x > 0f)
                    {
                        currentGear = 1;
                    }
                }
                // First half of Wheels. When rolling backward in automatic mode, each wheel gets a
                // strong forward torque of RPM × 256 per dt. The geared drive, RPM × ratio × Power
                // × DisliSayisi[currentGear + 1], applies only below 20 m/s, below the rev limit
                // and in a forward gear. Manual reverse under 3 m/s pushes backward with RPM × 8
                // per dt.
                for (int n = 0; n < Wheels.Length / 2; n++)
                {
                    if (Wheels[0].GetComponent<Rigidbody>().angularVelocity.x * Wheels[0].transform.right.x < 0f && !manuelGear)
                    {
                        Wheels[n].GetComponent<Rigidbody>().AddTorque(RPM * Wheels[n].transform.right * 256f * Time.deltaTime, ForceMode.Force);
                    }
                    if (MainMesh.GetComponent<Rigidbody>().velocity.magnitude < 20f && wheelSens * WheelRPM < GearUpValue && currentGear != 0 && currentGear != -1 && differentialRatioRight != float.NaN)
                    {
                        Wheels[n].GetComponent<Rigidbody>().AddTorque(RPM * differentialRatioRight * Wheels[n].transform.right * Power * Time.deltaTime * DisliSayisi[currentGear + 1], ForceMode.Force);
                    }
                    if (manuelGear && currentGear == -1)
                    {
                        if (MainMesh.GetComponent<Rigidbody>().velocity.magnitude < 3f)
                        {
                            Wheels[n].GetComponent<Rigidbody>().AddTorque(-RPM * Wheels[n].transform.right * 8f * Time.deltaTime, ForceMode.Force);
                        }
                    }
                }
                // Second half of Wheels, with the same rules but using differentialRatioLeft.
                for (int m = Wheels.Length / 2; m < Wheels.Length; m++)
                {
                    if (Wheels[0].GetComponent<Rigidbody>().angularVelocity.x * Wheels[0].transform.right.x < 0f && !manuelGear)
                    {
                        Wheels[m].GetComponent<Rigidbody>().AddTorque(RPM * Wheels[m].transform.right * 256f * Time.deltaTime, ForceMode.Force);
                    }
                    if (MainMesh.GetComponent<Rigidbody>().velocity.magnitude < 20f && wheelSens * WheelRPM < GearUpValue && currentGear != 0 && currentGear != -1 && differentialRatioLeft != float.NaN)
                    {
                        Wheels[m].GetComponent<Rigidbody>().AddTorque(RPM * differentialRatioLeft * Wheels[m].transform.right * Power * Time.deltaTime * DisliSayisi[currentGear + 1], ForceMode.Force);
                    }
                    if (manuelGear && currentGear == -1)
                    {
                        if (MainMesh.GetComponent<Rigidbody>().velocity.magnitude < 3f)
                        {
                            Wheels[m].GetComponent<Rigidbody>().AddTorque(-RPM * Wheels[m].transform.right * 8f * Time.deltaTime, ForceMode.Force);
                        }
                    }
                }
            }
            else if (!manuelGear)
            {
                // Coasting in automatic mode: all exhaust effects fade out, and each wheel whose
                // IsGround reports Ground loses up to 10 × dt rad/s of spin per frame.
                Gass.GetComponent<ParticleSystem>().startSpeed = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().startSpeed, 0f, 3 * Time.deltaTime);
                Gass.GetComponent<ParticleSystem>().emissionRate = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().emissionRate, 0f, 3 * Time.deltaTime);
                Gass.GetComponent<ParticleSystem>().startLifetime = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().startLifetime, 0f, 3 * Time.deltaTime);
                Gass.GetComponent<ParticleSystem>().startSize = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().startSize, 0f, 3 * Time.deltaTime);

                AraGass.GetComponent<ParticleSystem>().startSpeed = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().startSpeed, 0, 3 * Time.deltaTime);
                AraGass.GetComponent<ParticleSystem>().emissionRate = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().emissionRate, 0, 3 * Time.deltaTime);
                AraGass.GetComponent<ParticleSystem>().startLifetime = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().startLifetime, 0, 3 * Time.deltaTime);
                AraGass.GetComponent<ParticleSystem>().startSize = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().startSize, 0, 3 * Time.deltaTime);

                Gass2.GetComponent<ParticleSystem>().startSpeed = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().startSpeed, 0, 3 * Time.deltaTime);
                Gass2.GetComponent<ParticleSystem>().emissionRate = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().emissionRate, 0, 3 * Time.deltaTime);
                Gass2.GetComponent<ParticleSystem>().startLifetime = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().startLifetime, 0, 3 * Time.deltaTime);
                Gass2.GetComponent<ParticleSystem>().startSize = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().startSize, 0, 3 * Time.deltaTime);

                for (int n = 0; n < Wheels.Length; n++)
                {

                    if (Wheels[n].GetComponent<IsGround>().Ground)
                    {
                        Wheels[n].GetComponent<Rigidbody>().angularVelocity = Vector3.MoveTowards(Wheels[n].GetComponent<Rigidbody>().angularVelocity, Vector3.zero, 10 * Time.deltaTime);
                    }


                }

            }
            else
            {
                // Coasting in manual mode: the same fade, but every wheel is slowed whether
                // grounded or not.
                Gass.GetComponent<ParticleSystem>().startSpeed = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().startSpeed, 0f, 3 * Time.deltaTime);
                Gass.GetComponent<ParticleSystem>().emissionRate = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().emissionRate, 0f, 3 * Time.deltaTime);
                Gass.GetComponent<ParticleSystem>().startLifetime = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().startLifetime, 0f, 3 * Time.deltaTime);
                Gass.GetComponent<ParticleSystem>().startSize = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().startSize, 0f, 3 * Time.deltaTime);

                AraGass.GetComponent<ParticleSystem>().startSpeed = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().startSpeed, 0, 3 * Time.deltaTime);
                AraGass.GetComponent<ParticleSystem>().emissionRate = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().emissionRate, 0, 3 * Time.deltaTime);
                AraGass.GetComponent<ParticleSystem>().startLifetime = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().startLifetime, 0, 3 * Time.deltaTime);
                AraGass.GetComponent<ParticleSystem>().startSize = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().startSize, 0, 3 * Time.deltaTime);


                Gass2.GetComponent<ParticleSystem>().startSpeed = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().startSpeed, 0, 3 * Time.deltaTime);
                Gass2.GetComponent<ParticleSystem>().emissionRate = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().emissionRate, 0, 3 * Time.deltaTime);
                Gass2.GetComponent<ParticleSystem>().startLifetime = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().startLifetime, 0, 3 * Time.deltaTime);
                Gass2.GetComponent<ParticleSystem>().startSize = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().startSize, 0, 3 * Time.deltaTime);
                for (int n = 0; n < Wheels.Length; n++)
                {

                    Wheels[n].GetComponent<Rigidbody>().angularVelocity = Vector3.MoveTowards(Wheels[n].GetComponent<Rigidbody>().angularVelocity, Vector3.zero, 10 * Time.deltaTime);
                }
            }
            // Braking is handled per wheel. A wheel rolling forward gets torque of -RPM ×
            // FrenSertligi per dt, and the brake flares brighten. In automatic mode, a wheel that
            // is not rolling forward and spins under 3 rad/s, with the body under 0.8 m/s,
            // requests reverse.
            if (fren == true)
            {
                for (int i = 0; i < Wheels.Length; i++)
                {
                    if (Wheels[i].GetComponent<Rigidbody>().angularVelocity.x * Wheels[i].transform.right.x * 1e+07f > 0f)
                    {
                        Wheels[i].GetComponent<Rigidbody>().AddTorque(-RPM * Wheels[i].transform.right * FrenSertligi * Time.deltaTime, ForceMode.Force);


                        for (int z = 0; z < freenn.Length; z++)
                        {
                            freenn[z].GetComponent<LensFlare>().brightness = 0.45f;
                        }
                    }
                    else if (!manuelGear)
                    {
                        if (Wheels[i].GetComponent<Rigidbody>().angularVelocity.magnitude < 3f)
                        {
                            if (MainMesh.GetComponent<Rigidbody>().velocity.magnitude < 0.8f && Reverse == false)
                            {
                                // Reverse is set right after this call, so later wheels in the
                                // same loop do not start a second coroutine. VitesDusur(-1) sets
                                // gear -1, then BackGear 0.3 s later.
                                StartCoroutine(VitesDusur(-1f));
                                Reverse = true;
                            }
                        }
                    }
                    // With BackGear set and the body under 3 m/s, the brake drives backward with
                    // -RPM × GeriHiz per dt on each wheel and turns the reverse lights on. The
                    // exhaust follows the same bands as forward driving, using |WheelRPM|, with
                    // the fan band reaching 12000.
                    if (BackGear == true)
                    {
                        if (MainMesh.GetComponent<Rigidbody>().velocity.magnitude < 3f)
                        {
                            for (int z = 0; z < reversee.Length; z++)
                            {
                                reversee[z].SetActive(true);
                            }
                            Wheels[i].GetComponent<Rigidbody>().AddTorque(-RPM * Wheels[i].transform.right * GeriHiz * Time.deltaTime, ForceMode.Force);
                            if (Mathf.Abs(WheelRPM) > 0 && Mathf.Abs(WheelRPM) < 3000f)
                            {
                                if (gassKullan)
                                {
                                    Gass.GetComponent<ParticleSystem>().startSpeed = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().startSpeed, UnityEngine.Random.Range(gass_speed_min, gass_speed_max), 5 * Time.deltaTime);
                                    Gass.GetComponent<ParticleSystem>().emissionRate = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().emissionRate, gass_emission, 5 * Time.deltaTime);
                                    Gass.GetComponent<ParticleSystem>().startLifetime = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().startLifetime, UnityEngine.Random.Range(gass_startlifetime_min, gass_startlifetime_max), 5 * Time.deltaTime);
                                    Gass.GetComponent<ParticleSystem>().startSize = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().startSize, UnityEngine.Random.Range(gass_startsize_min, gass_startsize_max), 5 * Time.deltaTime);
                                }
                                if (!gassKullan)
                                {
                                    Gass2.GetComponent<ParticleSystem>().startSpeed = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().startSpeed, UnityEngine.Random.Range(gass2_speed_min, gass2_speed_max), 5 * Time.deltaTime);
                                    Gass2.GetComponent<ParticleSystem>().emissionRate = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().emissionRate, gass2_emission, 5 * Time.deltaTime);
                                    Gass2.GetComponent<ParticleSystem>().startLifetime = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().startLifetime, UnityEngine.Random.Range(gass2_startlifetime_min, gass2_startlifetime_max), 5 * Time.deltaTime);
                                    Gass2.GetComponent<ParticleSystem>().startSize = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().startSize, UnityEngine.Random.Range(gass2_startsize_min, gass2_startsize_max), 5 * Time.deltaTime);

                                    AraGass.GetComponent<ParticleSystem>().startSpeed = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().startSpeed, 0f, 3 * Time.deltaTime);
                                    AraGass.GetComponent<ParticleSystem>().emissionRate = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().emissionRate, 0f, 3 * Time.deltaTime);
                                    AraGass.GetComponent<ParticleSystem>().startLifetime = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().startLifetime, 0f, 3 * Time.deltaTime);
                                    AraGass.GetComponent<ParticleSystem>().startSize = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().startSize, 0f, 3 * Time.deltaTime);
                                }
                            }
                            else if (Mathf.Abs(WheelRPM) > 3000f && Mathf.Abs(WheelRPM) < 12000f)
                            {

                                gassKullan = false;
                                Gass.GetComponent<ParticleSystem>().startSpeed = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().startSpeed, 0f, 3 * Time.deltaTime);
                                Gass.GetComponent<ParticleSystem>().emissionRate = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().emissionRate, 0f, 3 * Time.deltaTime);
                                Gass.GetComponent<ParticleSystem>().startLifetime = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().startLifetime, 0f, 3 * Time.deltaTime);
                                Gass.GetComponent<ParticleSystem>().startSize = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().startSize, 0f, 3 * Time.deltaTime);

                                AraGass.GetComponent<ParticleSystem>().startSpeed = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().startSpeed, UnityEngine.Random.Range(Aragass_speed_min, Aragass_speed_max), 3 * Time.deltaTime);
                                AraGass.GetComponent<ParticleSystem>().emissionRate = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().emissionRate, Aragass_emission, 3 * Time.deltaTime);
                                AraGass.GetComponent<ParticleSystem>().startLifetime = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().startLifetime, UnityEngine.Random.Range(Aragass_startlifetime_min, Aragass_startlifetime_max), 3 * Time.deltaTime);
                                AraGass.GetComponent<ParticleSystem>().startSize = Mathf.Lerp(AraGass.GetComponent<ParticleSystem>().startSize, UnityEngine.Random.Range(Aragass_startsize_min, Aragass_startsize_max), 3 * Time.deltaTime);


                                Gass2.GetComponent<ParticleSystem>().startSpeed = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().startSpeed, 0, Time.deltaTime);
                                Gass2.GetComponent<ParticleSystem>().emissionRate = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().emissionRate, 0, Time.deltaTime);
                                Gass2.GetComponent<ParticleSystem>().startLifetime = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().startLifetime, 0, Time.deltaTime);
                                Gass2.GetComponent<ParticleSystem>().startSize = Mathf.Lerp(Gass2.GetComponent<ParticleSystem>().startSize, 0, Time.deltaTime);
                            }
                        }
                    }
                    // Manual brake: while Wheels[0] rolls backward, every wheel gets forward
                    // torque. Under 1 m/s, each wheel's drive becomes a stiff, damped spring that
                    // holds it in place. The next block holds the wheels the same way when
                    // Wheels[0] is still or rolling forward.
                    if (manuelGear)
                    {
                        if (Wheels[0].GetComponent<Rigidbody>().angularVelocity.x * Wheels[0].transform.right.x < 0f)
                        {
                            Wheels[i].GetComponent<Rigidbody>().AddTorque(RPM * Wheels[i].transform.right * 256f * Time.deltaTime, ForceMode.Force);
                            if (MainMesh.GetComponent<Rigidbody>().velocity.magnitude < 1f)
                            {


                                JointDrive angularXDrive = new JointDrive();
                                angularXDrive.mode = JointDriveMode.Position;
                                angularXDrive.positionSpring = 2e+09f;
                                angularXDrive.positionDamper = 1e+09f;
                                angularXDrive.maximumForce = 2e+09f;
                                Wheels[i].GetComponent<ConfigurableJoint>().angularXDrive = angularXDrive;


                            }
                        }
                    }
                    if (manuelGear)
                    {
                        if (Wheels[0].GetComponent<Rigidbody>().angularVelocity.x * Wheels[0].transform.right.x >= 0f)
                        {
                            if (MainMesh.GetComponent<Rigidbody>().velocity.magnitude < 1f)
                            {
                                JointDrive angularXDrive = new JointDrive();
                                angularXDrive.mode = JointDriveMode.Position;
                                angularXDrive.positionSpring = 2e+09f;
                                angularXDrive.positionDamper = 1e+09f;
                                angularXDrive.maximumForce = 2e+09f;
                                Wheels[i].GetComponent<ConfigurableJoint>().angularXDrive = angularXDrive;
                            }
                        }
                    }
                }
            }

            // With the brake off, the reverse lights go off, the brake flares dim to 0.3 and every
            // wheel drive gets maximumForce 0 so the wheels spin freely. This runs after the
            // throttle block in the same frame.
            if (fren == false)
            {
                for (int z = 0; z < reversee.Length; z++)
                {
                    reversee[z].SetActive(false);
                }
                for (int z = 0; z < freenn.Length; z++)
                {
                    freenn[z].GetComponent<LensFlare>().brightness = 0.3f;
                }
                for (int g = 0; g < Wheels.Length; g++)
                {
                    JointDrive angularXDrive = new JointDrive();
                    angularXDrive.mode = JointDriveMode.Position;
                    angularXDrive.positionSpring = 0;
                    angularXDrive.positionDamper = 0f;
                    angularXDrive.maximumForce = 0f;
                    Wheels[g].GetComponent<ConfigurableJoint>().angularXDrive = angularXDrive;
                }
            }
        }
    }
    /// <summary>
    /// Finishes an upshift. It clears BackGear and Reverse at once and waits 0.3 s with currentGear
    /// at 0. It then sets fromGear + 1 and RPM 0, unless currentGear is 5 at that moment, and
    /// re-arms once. For example, VitesAt(2) leaves the truck in gear 3 after 0.3 s.
    /// </summary>
    IEnumerator VitesAt(float fromGear)
    {
        BackGear = false;
        Reverse = false;
        yield return new WaitForSeconds(0.3f);
        if (currentGear != 5)
        {
            currentGear = ((int)fromGear + 1);
            RPM = 0f;
        }
        once = true;
    }
    /// <summary>
    /// Finishes a downshift after 0.1 s: it subtracts 1 from fromGear if currentGear is still 2 or
    /// more, or in manual mode, and sets RPM to 14000. Called with -1, it forces gear -1, then
    /// after another 0.3 s sets RPM to -1000 and BackGear. once is re-armed at the end, 0.1 s or
    /// 0.4 s after the call.
    /// </summary>
    IEnumerator VitesDusur(float fromGear)
    {

        yield return new WaitForSeconds(0.1f);
        if (currentGear >= 2 || manuelGear)
        {
            currentGear = ((int)fromGear - 1);
            RPM = 14000f;
        }
        if (fromGear == -1f)
        {
            currentGear = -1;
            yield return new WaitForSeconds(0.3f);
            RPM = -1000f;
            BackGear = true;
        }

        once = true;
    }
    /// <summary>
    /// Converts Wheels[0] and the first wheel of the second half (Wheels[2], or Wheels[4] with DxD)
    /// to the WheelRPM scale. The faster side gets ratio 1 and the slower side less. t is (R + L +
    /// 5 ± D) / (R + L), where D = R − L clamped to ±50, and Lerp clamps t to 1. For example, R 100
    /// and L 80 give D 20: right t is 205/180, so 1, and left t is 165/180, about 0.92. Differences
    /// of 5 or less leave both at 1.
    /// </summary>
    public void Differential()
    {
        // Skipped in gear 0, so the ratios keep their last values during a shift.
        if (currentGear != 0)
        {
            RightWheel = Wheels[0].GetComponent<Rigidbody>().angularVelocity.magnitude * 8000 / 2f / 3.14f / 0.7f / currentGear;
            if (DxD)
            {
                LeftWheel = Wheels[4].GetComponent<Rigidbody>().angularVelocity.magnitude * 8000 / 2f / 3.14f / 0.7f / currentGear;
            }
            else
            {
                LeftWheel = Wheels[2].GetComponent<Rigidbody>().angularVelocity.magnitude * 8000 / 2f / 3.14f / 0.7f / currentGear;
            }
            // The ±50 clamp limits how much the slower side is cut: with R 200 and L 0, D is 50
            // and left t is 155/200, which is 0.775.
            differentialDifference = Mathf.Clamp(Mathf.Abs(RightWheel) - Mathf.Abs(LeftWheel), -50f, 50f);
            // When both wheels are still, t is 5 divided by 0, which is +Infinity, and Lerp clamps
            // it to 1.
            differentialRatioRight = Mathf.Lerp(0f, 1f, (Mathf.Abs(RightWheel) + Mathf.Abs(LeftWheel) + 5f + differentialDifference) / (Mathf.Abs(RightWheel) + Mathf.Abs(LeftWheel)));
            differentialRatioLeft = Mathf.Lerp(0f, 1f, (Mathf.Abs(RightWheel) + Mathf.Abs(LeftWheel) + 5f - differentialDifference) / (Mathf.Abs(RightWheel) + Mathf.Abs(LeftWheel)));
        }
    }
}
