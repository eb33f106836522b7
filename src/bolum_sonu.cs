/*
 * Ends a level when a collider enters this object's trigger. It counts the cargo still on the
 * truck's trailers, picks a reward from the game mode and level stored in PlayerPrefs, adds it to
 * the saved money and gold, and shows the result panel held by the sahne_ayarlar component on the
 * main camera. OnTriggerEnter does the scoring once, guarded by kontrol, and sets a mode flag.
 * Update checks those flags every frame and animates the panel's labels toward the stored totals.
 * The public methods anasayfa and restart hide the current truck and trailers and load another
 * scene. Much of the state goes through PlayerPrefs keys shared with other scripts, such as level,
 * lock, Money, Gold and oyun_modu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using com.dorrivex.googleplay;

/// <summary>
/// OnTriggerEnter only runs when one of the two colliders involved is a trigger. First clears in
/// mode 2 need a DravirixShareSystem component on the same GameObject. The main camera must carry
/// sahne_ayarlar and bl_CameraOrbit. Child 1 of Panel_son must hold at least 14 children, because
/// children 6 to 13 are addressed by index.
/// </summary>
public class bolum_sonu : MonoBehaviour {                                                                      

	/// <summary>
	/// Position that label 13 had when the trigger fired, captured before any movement.
	/// </summary>
	public Vector3 bas;			
    /// <summary>
    /// Position of label 12, which is the end point label 13 moves toward in Update.
    /// </summary>
    public Vector3 son;			
    /// <summary>
    /// Rotation of label 12, which is the end rotation label 13 is lerped to.
    /// </summary>
    public Quaternion son_aci;	
    /// <summary>
    /// Each flag selects one Update branch. OnTriggerEnter sets finish on a first clear in mode 2,
    /// tekrar on a replay in mode 2, zaman_karsi in mode 4 and serbest_mod in mode 6. Nothing here
    /// clears them, so they stay set until the scene changes.
    /// </summary>
    public bool finish, tekrar, zaman_karsi, serbest_mod;		
    /// <summary>
    /// Percentage of cargo kept, truncated to an integer, so 2 of 3 gives 66. Child 9 shows it in
    /// every mode.
    /// </summary>
    private int yuk_yuzdesi;	                                    
    /// <summary>
    /// Cargo-scaled level reward. It is set only on a first clear in mode 2, is 0 in the other
    /// cases, and is shown in child 11.
    /// </summary>
    private int level_tam;										    
    /// <summary>
    /// Figure counted up in child 10. Only mode 4 sets it above 0, to 100, 200 or 300.
    /// </summary>
    private int zaman;
    /// <summary>
    /// Money balance after this finish. Each mode computes it and writes it to the Money key.
    /// </summary>
    private int toplam_para;
    /// <summary>
    /// Amount credited by this finish, counted up in child 8. Modes 2 and 6 scale it by cargo kept;
    /// mode 4 does not.
    /// </summary>
    private int kazanc;
    /// <summary>
    /// kalan_yuk is the cargo objects left on the trailers at the finish, and toplam_yuk is the
    /// full load read from its key. Every cargo-scaled value divides by toplam_yuk.
    /// </summary>
    private int kalan_yuk, toplam_yuk;

    /// <summary>
    /// Text shown in the reward label at level 18 in place of a gold count. The inspector can
    /// override the default.
    /// </summary>
    public string Halat= "Halat";
    /// <summary>
    /// Inspector strings for label 13. SeviyeKilidiAcildi follows the unlocked level number on a
    /// first clear, and BasariylaBitirdiniz is shown in the other three cases.
    /// </summary>
    public string SeviyeKilidiAcildi, BasariylaBitirdiniz;
    /// <summary>
    /// OnTriggerEnter activates this panel when the ad timing check passes. This class never hides
    /// it.
    /// </summary>
    public GameObject ReklamPanel;
    /// <summary>
    /// One-shot scoring guard. It stays true until a mode 2, 4 or 6 finish has been scored.
    /// </summary>
    public bool kontrol = true;
      
    // Use this for initialization
    void Start () {
    }
	
	// Update is called once per frame
	void Update () { 
 
        // While finish is set, every frame rewrites label 13 and steps the four number labels.
        // This continues for as long as the flag stays set.
        if (finish == true) {

            // Reads lock after OnTriggerEnter has already added one to it, then joins lock + 1, a
            // dot and the string. So a lock of 4 before this finish shows 6 followed by the text.
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).GetComponent<Text>().text = (PlayerPrefs.GetInt("lock") + 1) + "." + SeviyeKilidiAcildi;
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).gameObject.SetActive(true);
            // Moves label 13 toward son at 50 units per second. MoveTowards clamps the step, so
            // the label stops exactly on son instead of overshooting.
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).position = Vector3.MoveTowards(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).position, son, Time.deltaTime * 50);
            // Lerp with t = 2 * deltaTime closes that fraction of the remaining angle each frame,
            // about 3% at 60 frames per second. The rotation therefore eases toward son_aci and
            // slows as it nears it.
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).rotation = Quaternion.Lerp(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).rotation, son_aci, Time.deltaTime * 2);
            // The step, 0.005 * deltaTime, is far below one point, so the int cast decides the
            // motion. A size of 40 aiming at 30 becomes just under 40 and truncates to 39,
            // shrinking one point per frame. A size of 20 aiming at 30 becomes just over 20 and
            // truncates back to 20.
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).GetComponent<Text>().fontSize = (int)(Mathf.MoveTowards(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).GetComponent<Text>().fontSize, Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(12).GetComponent<Text>().fontSize, Time.deltaTime * 0.005f));

            // Each counter parses its label's current text and writes back a value moved toward
            // the target, so the label text is the counter's only state. The text must hold a
            // plain integer or int.Parse throws. Child 9 climbs to yuk_yuzdesi at 3000 per second,
            // about 50 per frame at 60 frames per second, so 0 reaches 75 in two frames.
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(9).GetComponent<Text>().text = ((int)Mathf.MoveTowards(int.Parse(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(9).GetComponent<Text>().text), yuk_yuzdesi, Time.deltaTime * 3000)).ToString();
            // Children 10, 11 and 8 count toward zaman, level_tam and kazanc at 4000 per second.
            // The int cast keeps about 66 per frame at 60 frames per second, so a kazanc of 5250
            // takes roughly 80 frames.
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(10).GetComponent<Text>().text = ((int)Mathf.MoveTowards(int.Parse(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(10).GetComponent<Text>().text), zaman, Time.deltaTime * 4000 )).ToString();
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(11).GetComponent<Text>().text = ((int)Mathf.MoveTowards(int.Parse(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(11).GetComponent<Text>().text), level_tam, Time.deltaTime * 4000)).ToString();
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(8).GetComponent<Text>().text = ((int)Mathf.MoveTowards(int.Parse(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(8).GetComponent<Text>().text), kazanc, Time.deltaTime * 4000)).ToString();
        }
        // Same animation as the finish branch, differing only in the text of label 13. The four
        // branches are copies, so a label's behaviour is defined four times.
        if (tekrar == true) {

            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).GetComponent<Text>().text = BasariylaBitirdiniz;
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).gameObject.SetActive(true);
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).position = Vector3.MoveTowards(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).position, son, Time.deltaTime * 50);
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).rotation = Quaternion.Lerp(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).rotation, son_aci, Time.deltaTime * 2);
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).GetComponent<Text>().fontSize = (int)(Mathf.MoveTowards(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).GetComponent<Text>().fontSize, Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(12).GetComponent<Text>().fontSize, Time.deltaTime * 0.005f));

            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(9).GetComponent<Text>().text = ((int)Mathf.MoveTowards(int.Parse(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(9).GetComponent<Text>().text), yuk_yuzdesi, Time.deltaTime * 3000)).ToString();
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(10).GetComponent<Text>().text = ((int)Mathf.MoveTowards(int.Parse(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(10).GetComponent<Text>().text), zaman, Time.deltaTime * 4000)).ToString();
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(11).GetComponent<Text>().text = ((int)Mathf.MoveTowards(int.Parse(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(11).GetComponent<Text>().text), level_tam, Time.deltaTime * 4000)).ToString();
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(8).GetComponent<Text>().text = ((int)Mathf.MoveTowards(int.Parse(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(8).GetComponent<Text>().text), kazanc, Time.deltaTime * 4000)).ToString();
        }

        // Mode 4 branch. Here child 10 climbs to the 100, 200 or 300 chosen from zorluk.
        if (zaman_karsi == true) {

            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).GetComponent<Text>().text = BasariylaBitirdiniz;
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).gameObject.SetActive(true);
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).position = Vector3.MoveTowards(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).position, son, Time.deltaTime * 50);
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).rotation = Quaternion.Lerp(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).rotation, son_aci, Time.deltaTime * 2);
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).GetComponent<Text>().fontSize = (int)(Mathf.MoveTowards(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).GetComponent<Text>().fontSize, Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(12).GetComponent<Text>().fontSize, Time.deltaTime * 0.005f));


            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(9).GetComponent<Text>().text = ((int)Mathf.MoveTowards(int.Parse(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(9).GetComponent<Text>().text), yuk_yuzdesi, Time.deltaTime * 3000)).ToString();
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(10).GetComponent<Text>().text = ((int)Mathf.MoveTowards(int.Parse(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(10).GetComponent<Text>().text), zaman, Time.deltaTime * 4000)).ToString();
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(11).GetComponent<Text>().text = ((int)Mathf.MoveTowards(int.Parse(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(11).GetComponent<Text>().text), level_tam, Time.deltaTime * 4000)).ToString();
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(8).GetComponent<Text>().text = ((int)Mathf.MoveTowards(int.Parse(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(8).GetComponent<Text>().text), kazanc, Time.deltaTime * 4000)).ToString();
        }

        // Mode 6 branch. level_tam and zaman are 0 here, so children 11 and 10 count toward 0
        // while children 9 and 8 show the cargo percentage and the pay.
        if (serbest_mod == true) {

            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).GetComponent<Text>().text = BasariylaBitirdiniz;
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).gameObject.SetActive(true);
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).position = Vector3.MoveTowards(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).position, son, Time.deltaTime * 50);
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).rotation = Quaternion.Lerp(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).rotation, son_aci, Time.deltaTime * 2);
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).GetComponent<Text>().fontSize = (int)(Mathf.MoveTowards(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(13).GetComponent<Text>().fontSize, Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(12).GetComponent<Text>().fontSize, Time.deltaTime * 0.005f));


            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(9).GetComponent<Text>().text = ((int)Mathf.MoveTowards(int.Parse(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(9).GetComponent<Text>().text), yuk_yuzdesi, Time.deltaTime * 3000)).ToString();
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(10).GetComponent<Text>().text = ((int)Mathf.MoveTowards(int.Parse(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(10).GetComponent<Text>().text), zaman, Time.deltaTime * 4000)).ToString();
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(11).GetComponent<Text>().text = ((int)Mathf.MoveTowards(int.Parse(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(11).GetComponent<Text>().text), level_tam, Time.deltaTime * 4000)).ToString();
            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(8).GetComponent<Text>().text = ((int)Mathf.MoveTowards(int.Parse(Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(8).GetComponent<Text>().text), kazanc, Time.deltaTime * 4000)).ToString();
        }

    }

    /// <summary>
    /// Leaves the level for scene index 0. It first disables the current truck, the trailer, the
    /// trailer's cargo holder and the extra trailer, all chosen by the indices in sahne_ayarlar.
    /// restart runs the same teardown steps in the same order.
    /// </summary>
    public void anasayfa()
    {
        // Indices of the current truck, trailer and extra trailer. Each must be in range for its
        // array or the lookups below throw.
        int arac = Camera.main.GetComponent<sahne_ayarlar>().arac;
        int dors = Camera.main.GetComponent<sahne_ayarlar>().dorse;
        int ek_dors = Camera.main.GetComponent<sahne_ayarlar>().ek_dorses;
        // The truck root is two parents above its arac_noktalar entry. The cal flag on its
        // truckk_yeni is set only when that component's Basla is already true.
        if (Camera.main.GetComponent<sahne_ayarlar>().arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().Basla) { Camera.main.GetComponent<sahne_ayarlar>().arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().cal = true; }
        Camera.main.GetComponent<sahne_ayarlar>().arac_noktalar[arac].parent.parent.gameObject.SetActive(false);
        Camera.main.GetComponent<sahne_ayarlar>().dorseler[dors].parent.gameObject.SetActive(false);
        // This is the same child(1).child(0) container whose child count OnTriggerEnter reads as
        // the cargo left.
        Camera.main.GetComponent<sahne_ayarlar>().dorseler[dors].transform.GetChild(1).GetChild(0).gameObject.SetActive(false);
        // The extra trailer at ek_dorses is hidden whether or not sahne_ayarlar.ek_dorse is set.
        Camera.main.GetComponent<sahne_ayarlar>().ek_dorseler[ek_dors].parent.gameObject.SetActive(false);
        // Time.timeScale is global and survives the scene load, so the next scene starts at 0.9
        // speed unless something resets it.
        Time.timeScale = 0.9f;
        // Loads build index 0. Unlike restart, it writes no PlayerPrefs keys first.
        Application.LoadLevel(0);
    }

    /// <summary>
    /// Reloads a gameplay scene. After the same teardown as anasayfa, it records the scene being
    /// left and clears the check key, then loads.
    /// </summary>
    public void restart()
    {
        int arac = Camera.main.GetComponent<sahne_ayarlar>().arac;
        int dors = Camera.main.GetComponent<sahne_ayarlar>().dorse;
        int ek_dors = Camera.main.GetComponent<sahne_ayarlar>().ek_dorses; 

        // Same teardown as anasayfa, in the same order.
        if (Camera.main.GetComponent<sahne_ayarlar>().arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().Basla) { Camera.main.GetComponent<sahne_ayarlar>().arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().cal = true; }
        Camera.main.GetComponent<sahne_ayarlar>().arac_noktalar[arac].parent.parent.gameObject.SetActive(false);
        Camera.main.GetComponent<sahne_ayarlar>().dorseler[dors].parent.gameObject.SetActive(false);
        Camera.main.GetComponent<sahne_ayarlar>().dorseler[dors].transform.GetChild(1).GetChild(0).gameObject.SetActive(false);
        Camera.main.GetComponent<sahne_ayarlar>().ek_dorseler[ek_dors].parent.gameObject.SetActive(false);


        // Same 0.9 time scale as anasayfa, set before the load.
        Time.timeScale = 0.9f;
        // Stores the build index of the scene being left under suankisahne. It is written before
        // LoadScene, while loadedLevel still refers to this scene.
        PlayerPrefs.SetInt("suankisahne", Application.loadedLevel);
        // check is reset to 0 here; anasayfa leaves it unchanged.
        PlayerPrefs.SetInt("check", 0);
        // Loads the build index stored under Sahne. When that key is missing, PlayerPrefs.GetInt
        // returns 0, which loads scene 0, the same one anasayfa loads.
        SceneManager.LoadScene(PlayerPrefs.GetInt("Sahne"));
    }

    public void share()
    {
    }

    public void share_quit()
    {
    }
    /// <summary>
    /// Runs for any collider that enters the trigger. The ad check, camera, label targets and panel
    /// are handled on every entry, but scoring happens only while kontrol is true.
    /// </summary>
    void OnTriggerEnter(Collider other) {

        // Shows the ad panel when Time.time is more than 100 seconds past the stored reklam_time
        // and Reklam is not 1. For example, reklam_time 30 and Time.time 140 give 110, so the
        // panel shows. With reklam_time missing it reads 0, so the panel shows once play has
        // passed 100 seconds.
        if ((Time.time - PlayerPrefs.GetFloat("reklam_time") > 100) && PlayerPrefs.GetInt("Reklam") != 1)
        {
            ReklamPanel.SetActive(true);
        }

		// The orbit camera is switched off, and nothing in this class turns it back on.
		Camera.main.GetComponent<bl_CameraOrbit> ().enabled = false;
		bas = Camera.main.GetComponent<sahne_ayarlar> ().Panel_son.transform.GetChild (1).GetChild (13).position;		//tekrar gördüğünde yazının uçmasını sağlar.
        // Label 12's position, rotation and font size are the end state that Update moves label 13
        // toward.
        son = Camera.main.GetComponent<sahne_ayarlar> ().Panel_son.transform.GetChild (1).GetChild (12).position;
        son_aci = Camera.main.GetComponent<sahne_ayarlar> ().Panel_son.transform.GetChild (1).GetChild (12).rotation;

        // Read on every entry, before the guard. yuk_yuzdesi and all cargo-scaled rewards divide
        // by it.
        toplam_yuk = PlayerPrefs.GetInt("toplam_yuk");

        // The panel is shown on each entry, even after kontrol has gone false.
        Camera.main.GetComponent<sahne_ayarlar> ().Panel_son.SetActive (true);
        // kontrol makes scoring run once, because modes 2, 4 and 6 set it false. With any other
        // oyun_modu it stays true, so each later entry recounts the cargo and recomputes
        // yuk_yuzdesi.
        if (kontrol == true)
        {
            // Counts the cargo objects still under child(1).child(0) of the current trailer, plus
            // the extra trailer's when ek_dorse is true. For example, 3 left on the trailer and 2
            // on the extra one store 5, which with toplam_yuk 10 gives yuk_yuzdesi 50.
            if (Camera.main.GetComponent<sahne_ayarlar>().ek_dorse)
            {
                PlayerPrefs.SetInt("kalan_yuk", (Camera.main.GetComponent<sahne_ayarlar>().dorseler[Camera.main.GetComponent<sahne_ayarlar>().dorse].transform.GetChild(1).GetChild(0).childCount + Camera.main.GetComponent<sahne_ayarlar>().ek_dorseler[Camera.main.GetComponent<sahne_ayarlar>().ek_dorses].transform.GetChild(1).GetChild(0).childCount));
            }
            else
            {
                PlayerPrefs.SetInt("kalan_yuk", (Camera.main.GetComponent<sahne_ayarlar>().dorseler[Camera.main.GetComponent<sahne_ayarlar>().dorse].transform.GetChild(1).GetChild(0).childCount));
            }
            // Reads back the value just stored, so kalan_yuk equals the child count. The key stays
            // in PlayerPrefs, where modes 4 and 6 read it again below.
            kalan_yuk = PlayerPrefs.GetInt("kalan_yuk");
            // The cargo percentage uses the cargo just read. A toplam_yuk of 0 (the key missing
            // from PlayerPrefs) makes this integer division throw DivideByZeroException.
            yuk_yuzdesi = ((100 * kalan_yuk) / toplam_yuk);

            // Mode 2 pays a per-level amount from one of two tables. The first covers a level
            // beyond lock; the second covers a replay of an unlocked level.
            if (PlayerPrefs.GetInt("oyun_modu") == 2)
            {

                // The loop only tests level against 0 to 35 and stops at the match. A stored level
                // outside that range matches nothing, so no reward, flag or lock change happens,
                // yet kontrol still goes false below.
                for (int i = 0; i < 36; i++)
                {
                    if (PlayerPrefs.GetInt("level") == i)
                    {
                        // A level above lock counts as a first clear. Level 0 with lock 0 fails
                        // this test, so it goes to the replay table.
                        if (PlayerPrefs.GetInt("level") > PlayerPrefs.GetInt("lock"))
                        {
                            // Only the gold levels below set kazan_gold.
                            PlayerPrefs.SetInt("kazan_gold", 0);
                            #region Miktar
                            // Level 0 is bumped to 1 in storage so the reward table below pays
                            // level 1's amount. The loop stops after the level it matched, so the
                            // next pass (i = 1) does not match again and it pays only once.
                            if (PlayerPrefs.GetInt("level") == 0)
                            {
                                PlayerPrefs.SetInt("level", PlayerPrefs.GetInt("level") + 1);					//0 - 35
                            }
                            // First-clear table. kazanilan is the amount for a full load, scaled
                            // by cargo kept further down. It rises from 2000 at levels 1 and 2 to
                            // 145000 at level 35.
                            if (PlayerPrefs.GetInt("level") == 1)
                            {
                                PlayerPrefs.SetInt("kazanilan", 2000);//2000
                            }
                            else if (PlayerPrefs.GetInt("level") == 2)
                            {
                                PlayerPrefs.SetInt("kazanilan", 2000);//2000
                            }
                            else if (PlayerPrefs.GetInt("level") == 3)
                            {
                                PlayerPrefs.SetInt("kazanilan", 3000);//3000
                            }
                            else if (PlayerPrefs.GetInt("level") == 4)
                            {
                                PlayerPrefs.SetInt("kazanilan", 4000);//4000
                            }
                            else if (PlayerPrefs.GetInt("level") == 5)
                            {
                                PlayerPrefs.SetInt("kazanilan", 5000);//5000
                            }
                            else if (PlayerPrefs.GetInt("level") == 6)
                            {
                                PlayerPrefs.SetInt("kazanilan", 6000);//6000
                            }
                            else if (PlayerPrefs.GetInt("level") == 7)
                            {
                                // Children 6 and 7 show the gold reward this level pays.
                                Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(6).gameObject.SetActive(true);
                                Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(7).gameObject.SetActive(true);
                                PlayerPrefs.SetInt("kazan_gold", 4);
                                // The label text comes from reading kazan_gold back right after
                                // setting it, so it matches what is added to Gold below.
                                Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(7).GetComponent<Text>().text = PlayerPrefs.GetInt("kazan_gold").ToString();
                                PlayerPrefs.SetInt("kazanilan", 7000);//7000
                            }
                            else if (PlayerPrefs.GetInt("level") == 8)
                            {
                                PlayerPrefs.SetInt("kazanilan", 7500);//7500
                            }
                            else if (PlayerPrefs.GetInt("level") == 9)
                            {
                                PlayerPrefs.SetInt("kazanilan", 8000);//8000
                            }
                            else if (PlayerPrefs.GetInt("level") == 10)
                            {
                                PlayerPrefs.SetInt("kazanilan", 9000);//9000
                            }
                            else if (PlayerPrefs.GetInt("level") == 11)
                            {
                                PlayerPrefs.SetInt("kazanilan", 10000);//10000
                            }
                            else if (PlayerPrefs.GetInt("level") == 12)
                            {
                                Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(6).gameObject.SetActive(true);
                                Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(7).gameObject.SetActive(true);
                                // The gold levels pay rising amounts: 4 at level 7, 6 at 12, 8 at
                                // 17, 10 at 21, 12 at 26 and 20 at 31.
                                PlayerPrefs.SetInt("kazan_gold", 6);
                                Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(7).GetComponent<Text>().text = PlayerPrefs.GetInt("kazan_gold").ToString();
                                PlayerPrefs.SetInt("kazanilan", 11000);//11000
                            }
                            else if (PlayerPrefs.GetInt("level") == 13)
                            {
                                PlayerPrefs.SetInt("kazanilan", 11500);//11500
                            }
                            else if (PlayerPrefs.GetInt("level") == 14)
                            {
                                PlayerPrefs.SetInt("kazanilan", 12000);//12000
                            }
                            else if (PlayerPrefs.GetInt("level") == 15)
                            {
                                PlayerPrefs.SetInt("kazanilan", 12500);//12500
                            }
                            else if (PlayerPrefs.GetInt("level") == 16)
                            {
                                PlayerPrefs.SetInt("kazanilan", 13000);//13000
                            }
                            else if (PlayerPrefs.GetInt("level") == 17)
                            {
                                Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(6).gameObject.SetActive(true);
                                Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(7).gameObject.SetActive(true);
                                PlayerPrefs.SetInt("kazan_gold", 8);
                                Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(7).GetComponent<Text>().text = PlayerPrefs.GetInt("kazan_gold").ToString();
                                PlayerPrefs.SetInt("kazanilan", 14000);//14000
                            }
                            else if (PlayerPrefs.GetInt("level") == 18)
                            {
                                // Level 18 gives the rope item instead of gold: the text shows the
                                // Halat string and child 0 of the label, hidden here, is not
                                // shown.
                                PlayerPrefs.SetInt("halat_satin_alindi", 1);
                                Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(6).gameObject.SetActive(true);
                                Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(7).gameObject.SetActive(true);
                                Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(7).GetComponent<Text>().text = Halat;
                                Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(7).transform.GetChild(0).gameObject.SetActive(false);
                                PlayerPrefs.SetInt("kazanilan", 15000);//15000
                            }
                            else if (PlayerPrefs.GetInt("level") == 19)
                            {
                                // Amounts jump after level 18. They go from 15000 at level 18 in
                                // steps of 15000 up to 75000 at level 22, then in steps of 5000 up
                                // to 110000 at level 29.
                                PlayerPrefs.SetInt("kazanilan", 30000);//30000
                            }
                            else if (PlayerPrefs.GetInt("level") == 20)
                            {
                                PlayerPrefs.SetInt("kazanilan", 45000);//45000
                            }
                            else if (PlayerPrefs.GetInt("level") == 21)
                            {
                                Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(6).gameObject.SetActive(true);
                                Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(7).gameObject.SetActive(true);
                                PlayerPrefs.SetInt("kazan_gold", 10);
                                Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(7).GetComponent<Text>().text = PlayerPrefs.GetInt("kazan_gold").ToString();
                                PlayerPrefs.SetInt("kazanilan", 60000);//60000
                            }
                            else if (PlayerPrefs.GetInt("level") == 22)
                            {
                                PlayerPrefs.SetInt("kazanilan", 75000);//75000
                            }
                            else if (PlayerPrefs.GetInt("level") == 23)
                            {
                                PlayerPrefs.SetInt("kazanilan", 80000);//80000
                            }
                            else if (PlayerPrefs.GetInt("level") == 24)
                            {
                                PlayerPrefs.SetInt("kazanilan", 85000);//85000
                            }
                            else if (PlayerPrefs.GetInt("level") == 25)
                            {
                                PlayerPrefs.SetInt("kazanilan", 90000);//90000
                            }
                            else if (PlayerPrefs.GetInt("level") == 26)
                            {
                                Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(6).gameObject.SetActive(true);
                                Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(7).gameObject.SetActive(true);
                                PlayerPrefs.SetInt("kazan_gold", 12);
                                Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(7).GetComponent<Text>().text = PlayerPrefs.GetInt("kazan_gold").ToString();
                                PlayerPrefs.SetInt("kazanilan", 95000);//95000
                            }
                            else if (PlayerPrefs.GetInt("level") == 27)
                            {
                                PlayerPrefs.SetInt("kazanilan", 100000);//100000
                            }
                            else if (PlayerPrefs.GetInt("level") == 28)
                            {
                                PlayerPrefs.SetInt("kazanilan", 105000);//105000
                            }
                            else if (PlayerPrefs.GetInt("level") == 29)
                            {
                                PlayerPrefs.SetInt("kazanilan", 110000);//110000
                            }
                            else if (PlayerPrefs.GetInt("level") == 30)
                            {
                                PlayerPrefs.SetInt("kazanilan", 120000);//120000
                            }
                            else if (PlayerPrefs.GetInt("level") == 31)
                            {
                                Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(6).gameObject.SetActive(true);
                                Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(7).gameObject.SetActive(true);
                                PlayerPrefs.SetInt("kazan_gold", 20);
                                Camera.main.GetComponent<sahne_ayarlar>().Panel_son.transform.GetChild(1).GetChild(7).GetComponent<Text>().text = PlayerPrefs.GetInt("kazan_gold").ToString();
                                PlayerPrefs.SetInt("kazanilan", 123000);//123000
                            }
                            else if (PlayerPrefs.GetInt("level") == 32)
                            {
                                PlayerPrefs.SetInt("kazanilan", 125000);//125000
                            }
                            else if (PlayerPrefs.GetInt("level") == 33)
                            {
                                PlayerPrefs.SetInt("kazanilan", 130000);//130000
                            }
                            else if (PlayerPrefs.GetInt("level") == 34)
                            {
                                PlayerPrefs.SetInt("kazanilan", 140000);//140000
                            }
                            else if (PlayerPrefs.GetInt("level") == 35)
                            {
                                PlayerPrefs.SetInt("kazanilan", 145000);//145000
                            }
                            #endregion
                            Camera.main.GetComponent<sahne_ayarlar>().Panel_son.SetActive(true);


                            // Integer arithmetic, multiplying before dividing. For example,
                            // kazanilan 7000 with 3 of 4 loads kept gives 21000 / 4 = 5250. At the
                            // 145000 level, the product stays within int while kalan_yuk is at
                            // most 14810.
                            level_tam = PlayerPrefs.GetInt("kazanilan") * kalan_yuk / toplam_yuk;
                            zaman = 0;
                            // The division finishes in int before Mathf.Ceil sees the result, so
                            // the fraction is already dropped: 2000 with 1 of 3 kept gives 666,
                            // not 667. With zaman 0 here, kazanc equals level_tam.
                            kazanc = ((int)Mathf.Ceil(PlayerPrefs.GetInt("kazanilan") * kalan_yuk / toplam_yuk)) + zaman;
                            // Money grows by kazanc and is written back at once.
                            toplam_para = PlayerPrefs.GetInt("Money") + kazanc;
                            PlayerPrefs.SetInt("Money", toplam_para);
                            // Gold is topped up with this level's kazan_gold (0 unless it is a
                            // gold level).
                            PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + PlayerPrefs.GetInt("kazan_gold"));
                            // lock rises by exactly one per first clear, whatever the gap between
                            // level and lock. For example, level 9 with lock 5 leaves lock at 6.
                            PlayerPrefs.SetInt("lock", PlayerPrefs.GetInt("lock") + 1);
                            // Starts the first-clear animation in Update.
                            finish = true;
                            // Submits the unscaled table amount, not kazanc, so level 7 sends 7000
                            // even when part of the cargo was lost. This runs after Money, Gold
                            // and lock are saved, so a missing DravirixShareSystem on this object
                            // throws only after the rewards are stored.
                            GetComponent<DravirixShareSystem>().setScores("YOUR_LEADERBOARD_ID", PlayerPrefs.GetInt("kazanilan"));
                        }
                        else
                        {
                            #region Miktar
                            // The replay table applies the same level 0 to 1 bump, so a replay of
                            // level 0 pays level 1's 200 and leaves level stored as 1.
                            if (PlayerPrefs.GetInt("level") == 0)
                            {
                                PlayerPrefs.SetInt("level", PlayerPrefs.GetInt("level") + 1);
                            }
                            if (PlayerPrefs.GetInt("level") == 1)
                            {
                                // Replay amounts are mostly a tenth of the first-clear ones, here
                                // 200 against 2000. Replays give no gold or item and do not show
                                // the gold labels.
                                PlayerPrefs.SetInt("kazanilan", 200);//200
                            }
                            else if (PlayerPrefs.GetInt("level") == 2)
                            {
                                PlayerPrefs.SetInt("kazanilan", 200);//200
                            }
                            else if (PlayerPrefs.GetInt("level") == 3)
                            {
                                PlayerPrefs.SetInt("kazanilan", 300);//300
                            }
                            else if (PlayerPrefs.GetInt("level") == 4)
                            {
                                PlayerPrefs.SetInt("kazanilan", 400);//400
                            }
                            else if (PlayerPrefs.GetInt("level") == 5)
                            {
                                PlayerPrefs.SetInt("kazanilan", 500);//500
                            }
                            else if (PlayerPrefs.GetInt("level") == 6)
                            {
                                PlayerPrefs.SetInt("kazanilan", 600);//600
                            }
                            else if (PlayerPrefs.GetInt("level") == 7)
                            {
                                PlayerPrefs.SetInt("kazanilan", 700);//700
                            }
                            else if (PlayerPrefs.GetInt("level") == 8)
                            {
                                PlayerPrefs.SetInt("kazanilan", 750);//750
                            }
                            else if (PlayerPrefs.GetInt("level") == 9)
                            {
                                PlayerPrefs.SetInt("kazanilan", 800);//800
                            }
                            else if (PlayerPrefs.GetInt("level") == 10)
                            {
                                PlayerPrefs.SetInt("kazanilan", 900);//900
                            }
                            else if (PlayerPrefs.GetInt("level") == 11)
                            {
                                PlayerPrefs.SetInt("kazanilan", 1000);//1000
                            }
                            else if (PlayerPrefs.GetInt("level") == 12)
                            {
                                PlayerPrefs.SetInt("kazanilan", 1100);//1100
                            }
                            else if (PlayerPrefs.GetInt("level") == 13)
                            {
                                PlayerPrefs.SetInt("kazanilan", 1150);//1150
                            }
                            else if (PlayerPrefs.GetInt("level") == 14)
                            {
                                PlayerPrefs.SetInt("kazanilan", 1200);//1200
                            }
                            else if (PlayerPrefs.GetInt("level") == 15)
                            {
                                PlayerPrefs.SetInt("kazanilan", 1250);//1250
                            }
                            else if (PlayerPrefs.GetInt("level") == 16)
                            {
                                PlayerPrefs.SetInt("kazanilan", 1300);//1300
                            }
                            else if (PlayerPrefs.GetInt("level") == 17)
                            {
                                PlayerPrefs.SetInt("kazanilan", 1400);//1400
                            }
                            else if (PlayerPrefs.GetInt("level") == 18)
                            {
                                PlayerPrefs.SetInt("kazanilan", 1500);//1500
                            }
                            else if (PlayerPrefs.GetInt("level") == 19)
                            {
                                PlayerPrefs.SetInt("kazanilan", 3000);//3000
                            }
                            else if (PlayerPrefs.GetInt("level") == 20)
                            {
                                PlayerPrefs.SetInt("kazanilan", 4500);//4500
                            }
                            else if (PlayerPrefs.GetInt("level") == 21)
                            {
                                PlayerPrefs.SetInt("kazanilan", 6000);//6000
                            }
                            else if (PlayerPrefs.GetInt("level") == 22)
                            {
                                PlayerPrefs.SetInt("kazanilan", 7500);//7500
                            }
                            else if (PlayerPrefs.GetInt("level") == 23)
                            {
                                PlayerPrefs.SetInt("kazanilan", 8000);//8000
                            }
                            else if (PlayerPrefs.GetInt("level") == 24)
                            {
                                PlayerPrefs.SetInt("kazanilan", 8500);//8500
                            }
                            else if (PlayerPrefs.GetInt("level") == 25)
                            {
                                PlayerPrefs.SetInt("kazanilan", 9000);//9000
                            }
                            else if (PlayerPrefs.GetInt("level") == 26)
                            {
                                PlayerPrefs.SetInt("kazanilan", 9500);//9500
                            }
                            else if (PlayerPrefs.GetInt("level") == 27)
                            {
                                PlayerPrefs.SetInt("kazanilan", 10000);//10000
                            }
                            else if (PlayerPrefs.GetInt("level") == 28)
                            {
                                PlayerPrefs.SetInt("kazanilan", 10500);//10500
                            }
                            else if (PlayerPrefs.GetInt("level") == 29)
                            {
                                PlayerPrefs.SetInt("kazanilan", 11000);//11000
                            }
                            else if (PlayerPrefs.GetInt("level") == 30)
                            {
                                PlayerPrefs.SetInt("kazanilan", 12000);//12000
                            }
                            else if (PlayerPrefs.GetInt("level") == 31)
                            {
                                // Level 31 is not a tenth: it pays 12500 here against 123000 on a
                                // first clear.
                                PlayerPrefs.SetInt("kazanilan", 12500);//12500
                            }
                            else if (PlayerPrefs.GetInt("level") == 32)
                            {
                                PlayerPrefs.SetInt("kazanilan", 13000);//13000
                            }
                            else if (PlayerPrefs.GetInt("level") == 33)
                            {
                                PlayerPrefs.SetInt("kazanilan", 13500);//13500
                            }
                            else if (PlayerPrefs.GetInt("level") == 34)
                            {
                                PlayerPrefs.SetInt("kazanilan", 14000);//14000
                            }
                            else if (PlayerPrefs.GetInt("level") == 35)
                            {
                                PlayerPrefs.SetInt("kazanilan", 14500);//14500
                            }
                            #endregion
                            // level_tam and zaman are cleared for a replay, so children 11 and 10
                            // count toward 0.
                            zaman = 0;
                            level_tam = 0;
                            kazanc = ((int)Mathf.Ceil(PlayerPrefs.GetInt("kazanilan") * kalan_yuk / toplam_yuk)) + zaman;
                            // Repeats kazanc's integer expression without Mathf.Ceil, which gives
                            // the same value because the division is already whole. lock and Gold
                            // are left as they were.
                            toplam_para = PlayerPrefs.GetInt("Money") + PlayerPrefs.GetInt("kazanilan") * kalan_yuk / toplam_yuk;
                            PlayerPrefs.SetInt("Money", toplam_para);
                            // Starts the replay animation, which shows BasariylaBitirdiniz instead
                            // of the unlocked-level text.
                            tekrar = true;
                        }
                        break;
                    }
                }
                // Cleared even when no level matched, so one entry is the only chance to score in
                // mode 2.
                kontrol = false;
            }

            // Mode 4 pays a fixed amount by difficulty, not scaled by cargo. zaman is the figure
            // shown in child 10 and is not added to kazanc.
            if (PlayerPrefs.GetInt("oyun_modu") == 4)
            {
                kalan_yuk = PlayerPrefs.GetInt("kalan_yuk");
                level_tam = 0;
                // zorluk 0, 1 and 2 give 1000, 2000 and 3000, with zaman 100, 200 and 300. Any
                // other value sets neither, so kazanilan keeps whatever an earlier finish stored
                // and zaman keeps its current value.
                if (PlayerPrefs.GetInt("zorluk") == 0)
                {
                    PlayerPrefs.SetInt("kazanilan", 1000);//1000
                    zaman = 100;
                }
                if (PlayerPrefs.GetInt("zorluk") == 1)
                {
                    PlayerPrefs.SetInt("kazanilan", 2000);//2000
                    zaman = 200;
                }
                if (PlayerPrefs.GetInt("zorluk") == 2)
                {
                    PlayerPrefs.SetInt("kazanilan", 3000);//3000
                    zaman = 300;
                }
                // kazanc and the money added are the same table amount, so zorluk 1 adds 2000 even
                // with no cargo left.
                kazanc = PlayerPrefs.GetInt("kazanilan");
                toplam_para = PlayerPrefs.GetInt("Money") + PlayerPrefs.GetInt("kazanilan");
                PlayerPrefs.SetInt("Money", toplam_para);
                kontrol = false;
                // Starts the mode 4 animation.
                zaman_karsi = true;
                
            }

            // Mode 6 pays 1500 scaled by cargo kept in integer arithmetic. For example, 1500 * 3 /
            // 4 = 1125, and with toplam_yuk 0 it would divide by zero, though the cargo percentage throws
            // first.
            if (PlayerPrefs.GetInt("oyun_modu") == 6)
            {
                // Re-reads the same kalan_yuk stored above.
                kalan_yuk = PlayerPrefs.GetInt("kalan_yuk");
                level_tam = 0;
                zaman = 0;
                PlayerPrefs.SetInt("kazanilan", 1500);//1500
                kazanc = PlayerPrefs.GetInt("kazanilan") * kalan_yuk / toplam_yuk + zaman;
                // Money gets the same scaled amount as kazanc; zaman is 0, so the two match.
                toplam_para = PlayerPrefs.GetInt("Money") + PlayerPrefs.GetInt("kazanilan") * kalan_yuk / toplam_yuk;
                PlayerPrefs.SetInt("Money", toplam_para);
                kontrol = false;
                // Starts the mode 6 animation.
                serbest_mod = true;
            }
        }
    }
}
