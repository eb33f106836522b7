/*
 * Runs a 30-second countdown during which the public selection methods set a game type code, a
 * lighting code and a weather code. Each selection method also toggles matching bools and UI
 * objects, and the lighting and weather ones set flags on the main camera's sahne_ayarlar. When
 * the countdown runs out, Update calls Changee. Changee enables a level, sends the level and the
 * three codes to the CokOyuncuHaraket on the object tagged "birinci", repositions the car for
 * types 0 and 2, and then disables this object.
 */
using UnityEngine;
using UnityEngine.UI;
#pragma warning disable CS0108 

public class multiyeLevelSec : MonoBehaviour
{
    public Text ZamanGeriSay;
    public Transform Birinci;
    public Transform Leveller;
    public GameObject BayrakYarisi;
    public GameObject OnceBitirme;
    public GameObject Arena;
    public GameObject Gece;
    public GameObject Gunduz;
    public GameObject Gunesli;
    public GameObject Yagmurlu;
    public GameObject Karli;
    public GameObject Sisli;
    public bool bayrakYarisi;
    public bool onceBitirme;
    public bool arena;
    /// <summary>
    /// Only gunduz gets the initializer here; gece defaults to false.
    /// </summary>
    public bool gece, gunduz = true;
    public bool gunesli = true;
    public bool yagmurlu, karli, sisli;


    private bool once = true;
    private float zaman = 30;
    private int level;
    /// <summary>
    /// These codes are sent to OyunTipiYolla: oyuntipi is 0, 1 or 2, gecegunduz is 0 or 1, and
    /// havadurumu is 0 to 3. Their defaults match the fields initialized to true above.
    /// </summary>
    private float oyuntipi = 0;
    private float gecegunduz = 1;
    private float havadurumu = 0;
    public Transform İkinciler;
    public Transform İkinciPos;

    void Start()
    {
        // Stores 0, matching the default oyuntipi, so the key is set even if no type method is
        // called.
        PlayerPrefs.SetInt("bayrak", 0);

    }

    void Update()
    {
        if (once)
        {
            if (zaman >= 0)
            {
                zaman -= Time.deltaTime;
                // The int cast truncates toward zero, so the label shows 29 after the first frame
                // and 0 once zaman dips just below zero; the next frame takes the else branch.
                ZamanGeriSay.text = ((int)zaman).ToString();
            }
            else
            {

                // Changee clears once and disables this object, so it runs only one time.
                Changee();
            }
        }
    }
    /// <summary>
    /// The three type methods write the same code to oyuntipi and to PlayerPrefs "bayrak" (0, 1, 2)
    /// and show only the matching object.
    /// </summary>
    public void BayrakYarisi1()
    {
        oyuntipi = 0;
        arena = false;
        bayrakYarisi = true;
        onceBitirme = false;
        BayrakYarisi.SetActive(true);
        OnceBitirme.SetActive(false);
        Arena.SetActive(false);
        PlayerPrefs.SetInt("bayrak", 0);
    }
    public void OnceBitirme1()
    {
        oyuntipi = 1;
        arena = false;
        bayrakYarisi = false;
        onceBitirme = true;
        BayrakYarisi.SetActive(false);
        OnceBitirme.SetActive(true);
        Arena.SetActive(false);
        PlayerPrefs.SetInt("bayrak", 1);

    }
    public void Arena1()
    {
        oyuntipi = 2;
        arena = true;
        bayrakYarisi = false;
        onceBitirme = false;
        BayrakYarisi.SetActive(false);
        OnceBitirme.SetActive(false);
        Arena.SetActive(true);
        PlayerPrefs.SetInt("bayrak", 2);

    }
    /// <summary>
    /// Gece1 and Gunduz1 set gecegunduz to 0 and 1. The weather methods set havadurumu to 0 to 3 in
    /// the order Gunesli1, Yagmurlu1, Karli1, Sisli1. Each also mirrors its choice into
    /// sahne_ayarlar on Camera.main.
    /// </summary>
    public void Gece1()
    {
        Camera.main.GetComponent<sahne_ayarlar>().gunduz = false;
        Camera.main.GetComponent<sahne_ayarlar>().gece = true;
        gecegunduz = 0;
        gece = true;
        gunduz = false;
        Gece.SetActive(true);
        Gunduz.SetActive(false);
    }
    public void Gunduz1()
    {
        Camera.main.GetComponent<sahne_ayarlar>().gunduz = true;
        Camera.main.GetComponent<sahne_ayarlar>().gece = false;
        gecegunduz = 1;
        gece = false;
        gunduz = true;
        Gece.SetActive(false);
        Gunduz.SetActive(true);
    }
    public void Gunesli1()
    {
        Camera.main.GetComponent<sahne_ayarlar>().normal_hava = true;
        Camera.main.GetComponent<sahne_ayarlar>().yagmurlu_hava = false;
        Camera.main.GetComponent<sahne_ayarlar>().karli_hava = false;
        Camera.main.GetComponent<sahne_ayarlar>().sisli_hava = false;
        havadurumu = 0;
        gunesli = true;
        yagmurlu = false;
        karli = false;
        sisli = false;
        Gunesli.SetActive(true);
        Yagmurlu.SetActive(false);
        Karli.SetActive(false);
        Sisli.SetActive(false);
    }
    public void Yagmurlu1()
    {
        Camera.main.GetComponent<sahne_ayarlar>().normal_hava = false;
        Camera.main.GetComponent<sahne_ayarlar>().yagmurlu_hava = true;
        Camera.main.GetComponent<sahne_ayarlar>().karli_hava = false;
        Camera.main.GetComponent<sahne_ayarlar>().sisli_hava = false;
        havadurumu = 1;
        gunesli = false;
        yagmurlu = true;
        karli = false;
        sisli = false;
        Gunesli.SetActive(false);
        Yagmurlu.SetActive(true);
        Karli.SetActive(false);
        Sisli.SetActive(false);
    }
    public void Karli1()
    {
        Camera.main.GetComponent<sahne_ayarlar>().normal_hava = false;
        Camera.main.GetComponent<sahne_ayarlar>().yagmurlu_hava = false;
        Camera.main.GetComponent<sahne_ayarlar>().karli_hava = true;
        Camera.main.GetComponent<sahne_ayarlar>().sisli_hava = false;
        havadurumu = 2;
        gunesli = false;
        yagmurlu = false;
        karli = true;
        sisli = false;
        Gunesli.SetActive(false);
        Yagmurlu.SetActive(false);
        Karli.SetActive(true);
        Sisli.SetActive(false);
    }
    public void Sisli1()
    {
        Camera.main.GetComponent<sahne_ayarlar>().normal_hava = false;
        Camera.main.GetComponent<sahne_ayarlar>().yagmurlu_hava = false;
        Camera.main.GetComponent<sahne_ayarlar>().karli_hava = false;
        Camera.main.GetComponent<sahne_ayarlar>().sisli_hava = true;
        havadurumu = 3;
        gunesli = false;
        yagmurlu = false;
        karli = false;
        sisli = true;
        Gunesli.SetActive(false);
        Yagmurlu.SetActive(false);
        Karli.SetActive(false);
        Sisli.SetActive(true);
    }

    public void Changee()
    {

        // The int overload excludes the upper bound, so level is 0, 1 or 2. Type 2 always uses
        // index 3, so Leveller needs at least four children.
        level = Random.Range(0,3);
        if (oyuntipi == 2)
        {
            level = 3;
        }


        Leveller.GetChild(level).gameObject.SetActive(true);
        // The Inspector value of Birinci is replaced by the object tagged "birinci", which must
        // exist when the countdown ends.
        Birinci = GameObject.FindGameObjectWithTag("birinci").transform;
        Birinci.GetComponent<CokOyuncuHaraket>().AcilacakLevel(level);
        Birinci.GetComponent<CokOyuncuHaraket>().OyunTipiYolla(oyuntipi, gecegunduz, havadurumu);
        // For types 0 and 2, the car child picked by araba is moved to İkinciPos, and every
        // İkinciler entry's first child gets Cagir and LayerDegissinMi = true. Type 1 leaves
        // positions unchanged.
        if(oyuntipi ==0)
        {
            Birinci.GetChild((int)Birinci.GetComponent<CokOyuncuHaraket>().araba).position = İkinciPos.position;
            for (int a=0;a< İkinciler.childCount; a++)
            {
                İkinciler.GetChild(a).GetChild(0).GetComponent<MPIkinciOyuncu>().Cagir();
                İkinciler.GetChild(a).GetChild(0).GetComponent<MPIkinciOyuncu>().LayerDegissinMi = true;
            }
        }
        if (oyuntipi == 2)
        {
            Birinci.GetChild((int)Birinci.GetComponent<CokOyuncuHaraket>().araba).position = İkinciPos.position;
            // Adds 180 to the y angle, turning the car around while keeping x and z.
            Birinci.GetChild((int)Birinci.GetComponent<CokOyuncuHaraket>().araba).eulerAngles = new Vector3(Birinci.GetChild((int)Birinci.GetComponent<CokOyuncuHaraket>().araba).eulerAngles.x,
            Birinci.GetChild((int)Birinci.GetComponent<CokOyuncuHaraket>().araba).eulerAngles.y + 180, Birinci.GetChild((int)Birinci.GetComponent<CokOyuncuHaraket>().araba).eulerAngles.z);
                
            for (int a = 0; a < İkinciler.childCount; a++)
            {
                İkinciler.GetChild(a).GetChild(0).GetComponent<MPIkinciOyuncu>().Cagir();
                İkinciler.GetChild(a).GetChild(0).GetComponent<MPIkinciOyuncu>().LayerDegissinMi = true;
            }
        }

        // Deactivation stops later Update calls, but the rest of this method still runs.
        transform.gameObject.SetActive(false);
        once = false;
        Camera.main.GetComponent<sahne_ayarlar>().multiplayermod();
    }
}
