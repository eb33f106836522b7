/*
 * Drives an in-game settings panel whose rows sit at children 1, 2 and 3 of this object; each row
 * lights one indicator under its child 5, while the object itself rocks gently about its x axis.
 * The camera row cycles Kamerra through four modes that switch components on the main camera. In
 * mode 3, Update copies the camera pose from a point on the current vehicle every frame. The Dif
 * row only flips its indicators. The Halat row works only once halat_satin_alindi is 1; it saves
 * its state to halat_acik, which Start reads back on the next load.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class oyun_ici : MonoBehaviour
{
    /// <summary>
    /// Phase of the rocking motion; after its first wrap Update keeps it between -1 and just over
    /// 1.
    /// </summary>
    public float zaman;
    public Transform Scrool;
    /// <summary>
    /// Camera mode, 0 to 3; the Kamera methods wrap it, and each value picks a camera setup and the
    /// row 1 indicator with the same index.
    /// </summary>
    public float Kamerra;
    /// <summary>
    /// Two-state value, 0 or 1, used only to choose which row 2 indicator is shown; it is not
    /// saved.
    /// </summary>
    public float Dif;
    public float Halat;
    /// <summary>
    /// Gates the rocking motion in Update.
    /// </summary>
    bool bekle = true;
    void Start()
    {
        // Default indicators: row 1 shows indicator 0 and row 2 shows indicator 1, which is the
        // look Dif 0 gives; the KameraSag calls below replace the row 1 choice.
        transform.GetChild(1).GetChild(5).GetChild(1).gameObject.SetActive(false);
        transform.GetChild(1).GetChild(5).GetChild(0).gameObject.SetActive(true);
        transform.GetChild(2).GetChild(5).GetChild(1).gameObject.SetActive(true);
        transform.GetChild(2).GetChild(5).GetChild(0).gameObject.SetActive(false);
        // Once bought, child 6 of row 3 is hidden for this scene; HalatSag and HalatSol do nothing
        // until this key is 1.
        if (PlayerPrefs.GetInt("halat_satin_alindi") == 1)
        {
            transform.GetChild(3).GetChild(6).gameObject.SetActive(false);
        }
        // A missing halat_acik key reads as 0, so this row shows indicator 0. Halat takes the saved
        // state (see HalatSag for the inverted mapping).
        if (PlayerPrefs.GetInt("halat_acik") == 0)
        {
            Halat = 1;
            transform.GetChild(3).GetChild(5).GetChild(1).gameObject.SetActive(false);
            transform.GetChild(3).GetChild(5).GetChild(0).gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("halat_acik") == 1)
        {
            // A saved value other than 0 or 1 matches neither branch, leaving Halat and the row 3
            // indicators as they were.
            Halat = 0;
            transform.GetChild(3).GetChild(5).GetChild(1).gameObject.SetActive(true);
            transform.GetChild(3).GetChild(5).GetChild(0).gameObject.SetActive(false);
        }
        // Two steps from a Kamerra of 0 land on mode 2, which enables the RCC camera scripts and
        // shows indicator 2; any other starting value set in the Inspector ends two modes further
        // on, wrapping past 3.
        KameraSag();
        KameraSag();
    }

    // Update is called once per frame
    void Update()
    {
        if (bekle==true)
        {
            // zaman climbs from -1 until it passes 1, then wraps, so the tilt pattern repeats
            // about every two seconds.
            zaman += Time.deltaTime;
            if (zaman > 1)
            {
                // At the wrap, 5*sin(3*zaman) moves from about 0.71 degrees to about -0.71, a step
                // of roughly 1.4 degrees.
                zaman = -1;
            }
            // The x angle stays within plus or minus 5 degrees; for example, zaman 0.5 gives
            // 5*sin(1.5), about 4.99. Y and z are kept, so only the tilt changes.
            transform.localEulerAngles = new Vector3(5 * Mathf.Sin(zaman * 3), transform.localEulerAngles.y, transform.localEulerAngles.z);
        }
        // Only mode 3 comes here. The Kamera methods have turned off all three camera scripts, so
        // this per-frame copy alone places the camera. The lookup through PlayerPrefs and
        // arac_noktalar is repeated every frame.
        if (Kamerra==3 && PlayerPrefs.GetInt("oyun_modu")!=8)
        {
            //arabanın konumunu alır
            Camera.main.transform.position = Camera.main.GetComponent<sahne_ayarlar>().arac_noktalar[Camera.main.GetComponent<sahne_ayarlar>().arac].parent.GetChild(2).GetChild(0).position;
            // Rotation comes from the same vehicle point as the position, so the camera faces the
            // way that point faces.
            Camera.main.transform.rotation = Camera.main.GetComponent<sahne_ayarlar>().arac_noktalar[Camera.main.GetComponent<sahne_ayarlar>().arac].parent.GetChild(2).GetChild(0).rotation;
        }
        else if(Kamerra == 3 && PlayerPrefs.GetInt("oyun_modu") == 8)
        {
            //arabanın konumunu alır
            Camera.main.transform.position = Camera.main.GetComponent<sahne_ayarlar>().arac_noktalar[Camera.main.GetComponent<sahne_ayarlar>().arac].GetChild(0).GetChild(2).GetChild(0).position;
            // In oyun_modu 8 the point is found under the slot's own first child rather than under
            // its parent.
            Camera.main.transform.rotation = Camera.main.GetComponent<sahne_ayarlar>().arac_noktalar[Camera.main.GetComponent<sahne_ayarlar>().arac].GetChild(0).GetChild(2).GetChild(0).rotation;
        }
    }
    /// <summary>
    /// Steps Kamerra forward, with 3 wrapping to 0, then applies that mode. It shows the row 1
    /// indicator with the same index and sets which of the three camera scripts run.
    /// </summary>
    public void KameraSag()
    {
        if(Kamerra != 3)
        {
            Kamerra++;
        }
        else
        {
            Kamerra = 0;
        }
        if (Kamerra == 1)
        {
            // Modes 0 and 1 both use bl_CameraOrbit and differ only in sahne_ayarlar.cam. Modes 2
            // and 3 leave cam untouched, so moving from 1 to 2 keeps it false and moving from 0 to
            // 3 keeps it true.
            Camera.main.GetComponent<sahne_ayarlar>().cam = false;
            transform.GetChild(1).GetChild(5).GetChild(1).gameObject.SetActive(true);
            transform.GetChild(1).GetChild(5).GetChild(0).gameObject.SetActive(false);
            transform.GetChild(1).GetChild(5).GetChild(2).gameObject.SetActive(false);
            transform.GetChild(1).GetChild(5).GetChild(3).gameObject.SetActive(false);
            Camera.main.GetComponent<Camera>().GetComponent<bl_CameraOrbit>().enabled = true;
            Camera.main.GetComponent<Camera>().GetComponent<RCCCamManager>().enabled = false;
            Camera.main.GetComponent<Camera>().GetComponent<RCCCarCamera>().enabled = false;
        }
        else if (Kamerra == 0)
        {
            Camera.main.GetComponent<sahne_ayarlar>().cam = true;
            transform.GetChild(1).GetChild(5).GetChild(1).gameObject.SetActive(false);
            transform.GetChild(1).GetChild(5).GetChild(0).gameObject.SetActive(true);
            transform.GetChild(1).GetChild(5).GetChild(2).gameObject.SetActive(false);
            transform.GetChild(1).GetChild(5).GetChild(3).gameObject.SetActive(false);
            Camera.main.GetComponent<Camera>().GetComponent<bl_CameraOrbit>().enabled = true;
            Camera.main.GetComponent<Camera>().GetComponent<RCCCamManager>().enabled = false;
            Camera.main.GetComponent<Camera>().GetComponent<RCCCarCamera>().enabled = false;
        }
        else if (Kamerra == 2)
        {
            transform.GetChild(1).GetChild(5).GetChild(1).gameObject.SetActive(false);
            transform.GetChild(1).GetChild(5).GetChild(0).gameObject.SetActive(false);
            transform.GetChild(1).GetChild(5).GetChild(2).gameObject.SetActive(true);
            transform.GetChild(1).GetChild(5).GetChild(3).gameObject.SetActive(false);
            // RCCCamManager and RCCCarCamera are enabled together with orbit off, so only one
            // camera driver runs.
            Camera.main.GetComponent<Camera>().GetComponent<bl_CameraOrbit>().enabled = false;
            Camera.main.GetComponent<Camera>().GetComponent<RCCCamManager>().enabled = true;
            Camera.main.GetComponent<Camera>().GetComponent<RCCCarCamera>().enabled = true;
        }
        else if (Kamerra == 3)
        {
            transform.GetChild(1).GetChild(5).GetChild(1).gameObject.SetActive(false);
            transform.GetChild(1).GetChild(5).GetChild(0).gameObject.SetActive(false);
            transform.GetChild(1).GetChild(5).GetChild(2).gameObject.SetActive(false);
            transform.GetChild(1).GetChild(5).GetChild(3).gameObject.SetActive(true);
            // With all three scripts off, Update moves the camera to the vehicle point each frame
            // from now on.
            Camera.main.GetComponent<Camera>().GetComponent<bl_CameraOrbit>().enabled = false;
            Camera.main.GetComponent<Camera>().GetComponent<RCCCamManager>().enabled = false;
            Camera.main.GetComponent<Camera>().GetComponent<RCCCarCamera>().enabled = false;
        }
    }

    /// <summary>
    /// Mirror of KameraSag, where 0 wraps back to 3. The per-mode blocks are copies, so a change to
    /// any mode must be made in both methods.
    /// </summary>
    public void KameraSol()
    {
        if (Kamerra != 0)
        {
            Kamerra--;
        }
        else
        {
            Kamerra = 3;
        }
        if (Kamerra == 1)
        {
            Camera.main.GetComponent<sahne_ayarlar>().cam = false;
            transform.GetChild(1).GetChild(5).GetChild(1).gameObject.SetActive(true);
            transform.GetChild(1).GetChild(5).GetChild(0).gameObject.SetActive(false);
            transform.GetChild(1).GetChild(5).GetChild(2).gameObject.SetActive(false);
            transform.GetChild(1).GetChild(5).GetChild(3).gameObject.SetActive(false);
            Camera.main.GetComponent<Camera>().GetComponent<bl_CameraOrbit>().enabled = true;
            Camera.main.GetComponent<Camera>().GetComponent<RCCCamManager>().enabled = false;
            Camera.main.GetComponent<Camera>().GetComponent<RCCCarCamera>().enabled = false;
        }
        else if (Kamerra == 0)
        {
            Camera.main.GetComponent<sahne_ayarlar>().cam = true;
            transform.GetChild(1).GetChild(5).GetChild(1).gameObject.SetActive(false);
            transform.GetChild(1).GetChild(5).GetChild(0).gameObject.SetActive(true);
            transform.GetChild(1).GetChild(5).GetChild(2).gameObject.SetActive(false);
            transform.GetChild(1).GetChild(5).GetChild(3).gameObject.SetActive(false);
            Camera.main.GetComponent<Camera>().GetComponent<bl_CameraOrbit>().enabled = true;
            Camera.main.GetComponent<Camera>().GetComponent<RCCCamManager>().enabled = false;
            Camera.main.GetComponent<Camera>().GetComponent<RCCCarCamera>().enabled = false;
        }
        else if (Kamerra == 2)
        {
            transform.GetChild(1).GetChild(5).GetChild(1).gameObject.SetActive(false);
            transform.GetChild(1).GetChild(5).GetChild(0).gameObject.SetActive(false);
            transform.GetChild(1).GetChild(5).GetChild(2).gameObject.SetActive(true);
            transform.GetChild(1).GetChild(5).GetChild(3).gameObject.SetActive(false);
            Camera.main.GetComponent<Camera>().GetComponent<bl_CameraOrbit>().enabled = false;
            Camera.main.GetComponent<Camera>().GetComponent<RCCCamManager>().enabled = true;
            Camera.main.GetComponent<Camera>().GetComponent<RCCCarCamera>().enabled = true;
        }
        else if (Kamerra == 3)
        {
            transform.GetChild(1).GetChild(5).GetChild(1).gameObject.SetActive(false);
            transform.GetChild(1).GetChild(5).GetChild(0).gameObject.SetActive(false);
            transform.GetChild(1).GetChild(5).GetChild(2).gameObject.SetActive(false);
            transform.GetChild(1).GetChild(5).GetChild(3).gameObject.SetActive(true);
            Camera.main.GetComponent<Camera>().GetComponent<bl_CameraOrbit>().enabled = false;
            Camera.main.GetComponent<Camera>().GetComponent<RCCCamManager>().enabled = false;
            Camera.main.GetComponent<Camera>().GetComponent<RCCCarCamera>().enabled = false;
        }
    }
    /// <summary>
    /// With only two states, stepping up or down both just flip Dif between 0 and 1, so this and
    /// DiffarensiyelSol give the same result.
    /// </summary>
    public void DiffarensiyelSag()
    {
        if (Dif !=1)
        {
            Dif++;
        }
        else
        {
            Dif = 0;
        }
        // Dif 0 shows indicator 1 and Dif 1 shows indicator 0, the same inverted pairing the Halat
        // row uses.
        if (Dif == 0)
        {
            transform.GetChild(2).GetChild(5).GetChild(1).gameObject.SetActive(true);
            transform.GetChild(2).GetChild(5).GetChild(0).gameObject.SetActive(false);
        }
        else
        {
            transform.GetChild(2).GetChild(5).GetChild(1).gameObject.SetActive(false);
            transform.GetChild(2).GetChild(5).GetChild(0).gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Same toggle as DiffarensiyelSag, reached by stepping down, with 0 wrapping to 1.
    /// </summary>
    public void DiffarensiyelSol()
    {
        if (Dif != 0)
        {
            Dif--;
        }
        else
        {
            Dif = 1;
        }
        if (Dif == 0)
        {
            transform.GetChild(2).GetChild(5).GetChild(1).gameObject.SetActive(true);
            transform.GetChild(2).GetChild(5).GetChild(0).gameObject.SetActive(false);
        }
        else
        {
            transform.GetChild(2).GetChild(5).GetChild(1).gameObject.SetActive(false);
            transform.GetChild(2).GetChild(5).GetChild(0).gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Does nothing until halat_satin_alindi is 1. After that it flips Halat, stores the result to
    /// halat_acik at once and updates row 3, so the next Start restores the same choice.
    /// </summary>
    public void HalatSag()
    {
        if (PlayerPrefs.GetInt("halat_satin_alindi") == 1)
        {
            if (Halat != 1)
            {
                Halat++;
            }
            else
            {
                Halat = 0;
            }
            // The mapping is inverted: Halat 1 saves halat_acik as 0 and shows indicator 0, and
            // Halat 0 saves 1 and shows indicator 1. Start reads Halat back from halat_acik.
            if (Halat == 1)
            {
                PlayerPrefs.SetInt("halat_acik", 0);
                transform.GetChild(3).GetChild(5).GetChild(1).gameObject.SetActive(false);
                transform.GetChild(3).GetChild(5).GetChild(0).gameObject.SetActive(true);
            }
            else
            {
                PlayerPrefs.SetInt("halat_acik", 1);
                transform.GetChild(3).GetChild(5).GetChild(1).gameObject.SetActive(true);
                transform.GetChild(3).GetChild(5).GetChild(0).gameObject.SetActive(false);
            }
        }
    }
    /// <summary>
    /// With two states this flips Halat exactly as HalatSag does. The save and indicator blocks are
    /// copies, so any change to the mapping must be made in both methods.
    /// </summary>
    public void HalatSol()
    {
        if(PlayerPrefs.GetInt("halat_satin_alindi") == 1)
        {
            if (Halat != 0)
            {
                Halat--;
            }
            else
            {
                Halat = 1;
            }
            if (Halat == 1)
            {
                PlayerPrefs.SetInt("halat_acik", 0);
                transform.GetChild(3).GetChild(5).GetChild(1).gameObject.SetActive(false);
                transform.GetChild(3).GetChild(5).GetChild(0).gameObject.SetActive(true);
            }
            else
            {
                PlayerPrefs.SetInt("halat_acik", 1);
                transform.GetChild(3).GetChild(5).GetChild(1).gameObject.SetActive(true);
                transform.GetChild(3).GetChild(5).GetChild(0).gameObject.SetActive(false);
            }
        }
    }
}
