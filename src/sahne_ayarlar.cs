/*
 * Sets up and runs one driving scene. On Start it reads the game mode and saved choices from
 * PlayerPrefs and fills a set of shared fields: the vehicle index arac, the trailer index dorse,
 * the start side bas_deger, the optional extra trailer (ek_dorse, ek_dorses) and the day/night and
 * weather flags. levelx, zamanakarsi and serbestmod only choose those values, and Start1 then uses
 * them to place and join the vehicle and trailers, apply a lighting preset and start the
 * countdown. The self-restarting geri_sayim coroutine ends by setting the flag that makes Update
 * run a count-up or count-down clock. Update also slides the settings panel, moves weather
 * particles and refreshes the gear and speed readouts, while the public handlers pass touch input
 * to the vehicle's truckk_yeni component and handle pause, restart and leaving.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Rendering;
using System.Collections;

using UnityEngine.UI;        //Allows us to use UI. T



public class sahne_ayarlar : MonoBehaviour
{				
	/// <summary>
	/// Particle objects that the rain and snow presets switch on. While one is active, Update keeps
	/// it at a fixed offset from this object.
	/// </summary>
	public GameObject snow;
	public GameObject rain;

	/// <summary>
	/// One light per time-of-day and weather pair. sun_light serves clear, rain and snow by day,
	/// and fog_light serves day fog. Each night preset has its own light. The preset blocks only
	/// ever activate these, so a light already active in the scene stays on.
	/// </summary>
	public GameObject sun_light;
    public GameObject rain_light;
    public GameObject snow_light;
    public GameObject fog_light;
    public GameObject night_light;
    public GameObject night_rain_light;
    public GameObject night_snow_light;
    public GameObject night_fog_light;
    /// <summary>
    /// Skyboxes chosen by the presets: sun_sky for day clear, rain_sky for day rain, snow_sky for
    /// both day snow and day fog, and night_sky for all four night presets.
    /// </summary>
    public Material sun_sky;
    public Material rain_sky;
    public Material snow_sky;
    public Material night_sky;
    public Material fog_sky;

	/// <summary>
	/// The setup methods only ever set these flags to true, so a flag ticked in the Inspector stays
	/// set. When more than one day/night and weather pair is true, every matching preset block runs
	/// in order and the last one's RenderSettings win.
	/// </summary>
	public bool gunduz;
	public bool gece;
	public bool normal_hava;
	public bool yagmurlu_hava;
	public bool karli_hava;
	public bool sisli_hava;
    /// <summary>
    /// Per-preset lighting arrays, all read with the same index: 0 day clear, 1 day rain, 2 day
    /// snow, 3 day fog, 4 night clear, 5 night rain, 6 night snow, 7 night fog. Each array needs
    /// eight entries if any preset can reach index 7.
    /// </summary>
    public AmbientMode[] ambient_mode;
    public FogMode[] fog_mode;
    /// <summary>
    /// The Range slider limits each element of the array to 0..1 in the Inspector.
    /// </summary>
    [Range(0,1)]
    public float[] ambient_intensity;
    [Range(0, 1)]
    public float[] fog_density;
    /// <summary>
    /// These colours are applied only when the preset's ambient_mode is not Skybox. With Skybox,
    /// the matching ambient_intensity is applied instead.
    /// </summary>
    public Color32[] ambientSkyColor;
    public Color32[] ambientEquatorColor;
    public Color32[] ambientGroundColor;
    public Color32[] fog_color;
    
    
    /// <summary>
    /// Sixteen names valued 0 to 15. This is the same span that arac covers in the upgrade checks,
    /// which test 0 to 9 and 15.
    /// </summary>
    private enum Araclar
	{
        zulli_traktorlu,
        zulli_tomruklar,
        zulli_generator,
        zulli_konteyner,
        zulli_atv,
        defender, 
        atv,
        dump,
        tractor,
        ural_romork,
        ural_tomruk,
        ural_kirmizi_kasa,
        ural_traktor,
        ural_atv,
        ural_konteyner,
        saban,
	}
	
	/// <summary>
	/// Two values, matching the two start sides that bas_deger takes.
	/// </summary>
	private enum Baslangic
	{
        konum_bas,
        konum_son,	
	}
	
	/// <summary>
	/// Twenty-five names valued 0 to 24. Every dorse value chosen in this class stays within that
	/// span.
	/// </summary>
	private enum Dorseler
	{
        sase_kucuk_varil,
        sase_kucuk_tupler,
        sase_kucuk_kirmizi_kasa,
        sase_kucuk_tel,
        sase_kucuk_kutular,
        sase_traktor,
        sase_yesil,
        sase_tomruk_buyuk_tomruk,
        sase_tomruk_kucuk_tomruk,
        sase_arac_tasima_defender,
        sase_arac_tasima_traktor,
        sase_arac_tasima_saban,
        sase_kirmizi_tupler,
        sase_kirmizi_tomruklar,
        sase_kirmizi_buyuk_tomruk,
        sase_romork_beton_kutular,
        sase_romork_arac_tasima,
        sase_romork_teller,
        sase_romork_buyuk_tomruk,
        sase_romork_kutular,
        sase_romork_atv,
        sase_romork_kirmizi_kutular,
        sase_romork_cimento,
        sase_romork_kirmizi_dorse,
        kompressor,
	}
	
	/// <summary>
	/// Bas_konum[bas_deger] is the start marker the vehicle is moved onto. arac_noktalar[arac] is a
	/// point under the vehicle. Its parent holds the Rigidbody that trailers join to, and its
	/// parent's parent holds truckk_yeni, except in mode 8, where truckk_yeni is read from the
	/// point itself.
	/// </summary>
	public Transform[] Bas_konum;
	public Transform[] arac_noktalar;
	/// <summary>
	/// dorseler[dorse] is a trailer part whose parent is the trailer root that gets moved and
	/// activated. Its ConfigurableJoint sits on it or on a descendant, depending on the index
	/// range. ek_dorseler follows the same layout for the second trailer.
	/// </summary>
	public Transform[] dorseler;
	public Transform[] ek_dorseler;
    
   
    /// <summary>
    /// These indexes must be valid for arac_noktalar, dorseler, Bas_konum and ek_dorseler.
    /// yuk_bekle, ana_menu and restart read ek_dorses even when no extra trailer is used, so its
    /// Inspector value must also be in range.
    /// </summary>
    public int arac;	
	public int dorse;	
	public int bas_deger;
	public int ek_dorses;
	
	private Araclar araclar;
	private Dorseler kasalar;
	private Baslangic baslangic;
    /// <summary>
    /// Seven names valued 0 to 6. The levels that use an extra trailer pick ek_dorses 0, 1, 4, 5 or
    /// 6.
    /// </summary>
    private enum Ek_dors
    {
        sase_kucuk_varil,
        sase_kucuk_tupler,
        sase_kucuk_kirmizi_kasa,
        sase_kucuk_tel,
        sase_kucuk_kutular,
        traktor_dorse,
        generator
    }

    private Ek_dors ek_dors;
    /// <summary>
    /// ek_dorse sends Start1 into its two-trailer branch. cam is read every frame by Update to
    /// choose the orbit camera target: true for the vehicle body, false for the trailer.
    /// </summary>
    public bool ek_dorse;
	public bool cam;

    private string level;
    /// <summary>
    /// zaman_basladi becomes true when the countdown ends. ayar_deg is flipped by ayar and drives
    /// the settings panel slide in Update.
    /// </summary>
    public bool bitis;
	public bool ayar_deg;
	public bool zaman_basladi;

    /// <summary>
    /// Clock flags set at the end of geri_sayim. With kariyer_zaman, Update adds elapsed time to
    /// oyun_zaman; with zamana_karsi_zaman, it subtracts it.
    /// </summary>
    public bool kariyer_zaman;
    public bool zamana_karsi_zaman;
    /// <summary>
    /// Finish and checkpoint objects for the two start sides. bas_deger 0 shows Oyun_bitis_bit with
    /// check_bas1 and check_bas2; bas_deger 1 shows Oyun_bitis_bas with check_bit1 and check_bit2.
    /// All four checkpoints are hidden when a saved checkpoint is restored.
    /// </summary>
    public GameObject Oyun_bitis_bit;
    public GameObject Oyun_bitis_bas;
    public GameObject check_bas1;
    public GameObject check_bas2;
    public GameObject check_bit1;
    public GameObject check_bit2;

	/// <summary>
	/// While Panel_son is active, the time-out step in Update does not show the lose panel.
	/// </summary>
	public GameObject bg_Panel_son;
	public GameObject Panel_son;
	public GameObject panel_pause;
	public GameObject bg_panel_pause;
	/// <summary>
	/// panel_ayar slides between the inside and outside anchors at 400 units per second.
	/// </summary>
	public Transform panel_ayar;
	public Transform outside;
	public Transform inside;
	/// <summary>
	/// The countdown digit is written to the Text on the second child of panel_geri_sayim.
	/// panel_dakika, panel_saniye and panel_salise hold the clock fields.
	/// </summary>
	public Transform panel_geri_sayim;
	public Transform panel_dakika;
	public Transform panel_saniye;
	public Transform panel_salise;
	/// <summary>
	/// kaybet_panel is shown when the count-down clock runs out. izle_panel is shown while a
	/// checkpoint is saved outside mode 8.
	/// </summary>
	public Transform kaybet_panel;
	public Transform izle_panel;
    /// <summary>
    /// Panel_vites and Panel_hiz need a Text component; Update rewrites both every frame.
    /// </summary>
    public Transform Panel_vites;
    public Transform Panel_hiz;
    public Transform panel_sosyal;
    /// <summary>
    /// Every child of agac must carry Agac_SON. Start1 passes each one the vehicle transforms and
    /// calls Baslat.
    /// </summary>
    public Transform agac;
    /// <summary>
    /// Driving controls revealed by Call. CalistirDown hides calistir once it is pressed.
    /// </summary>
    public GameObject gas;
    public GameObject fren;
    public GameObject sol;
    public GameObject sag;
    public GameObject calistir;
    public GameObject direksiyon;
    public GameObject calistir_panel;

    /// <summary>
    /// Shown by Call only when the vites setting is 1 and the mode is 4 or 6.
    /// </summary>
    public GameObject vitesIleri; 
    public GameObject vitesGeri;

	/// <summary>
	/// Clock value in seconds. It counts up from its current value in modes 2, 6 and 8. In mode 4
	/// it counts down from 500, 300 or 210, chosen by zorluk.
	/// </summary>
	public float oyun_zaman;

	/// <summary>
	/// Shown when the count-down clock runs out, but only if more than 100 seconds of Time.time
	/// have passed since the stored reklam_time.
	/// </summary>
	public GameObject ReklamPanel;
	
    public  int toplam_yuk;

    /// <summary>
    /// Copy of oyun_modu taken near the end of Start1. The control handlers test it for 8 to decide
    /// where truckk_yeni lives. Until Start1 stores it, the value is the Inspector value, 0 by
    /// default, which selects the parent-of-parent path.
    /// </summary>
    public int Oyunmoduu;
    /// <summary>
    /// Sets up career level bolum. It picks the truck, trailer index, start side, optional extra
    /// trailer, time of day, weather and grip level. A value outside 1 to 35 changes nothing.
    /// </summary>
    private void levelx(int bolum)
    {  
        if (bolum == 1)
        {

            // Picks 0 to 4 become a random 0 to 3, and picks 9 to 14 become a random 9 to 13,
            // because the int form of Random.Range excludes its upper bound. Other picks, such as
            // 5 to 8 or 15, are kept as stored.
            arac = PlayerPrefs.GetInt("arac_no");
            if(arac == 0 ||arac == 1||arac == 2||arac == 3||arac == 4)
            {
                arac = Random.Range(0, 4);
            }
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            // dorse 24 is the last dorseler index. bas_deger 0 selects the first start side and
            // its finish object.
            dorse = 24;
            bas_deger = 0;
            ek_dorse = false;
            gunduz = true;
            normal_hava = true;
            // seviye is set before baslangic runs, so DinamikFriction starts from this base value.
            // Start1 adds the tutunma upgrade sums to seviye only later.
            GetComponent<DinamikFriction>().seviye = 0;
            GetComponent<DinamikFriction>().baslangic();
        }

        // Levels 2 to 17 repeat level 1's vehicle remap. They differ only in trailer, start side,
        // extra trailer, time of day, weather and seviye.
        if (bolum == 2) {
            arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
            {
                arac = Random.Range(0, 4);
            }
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            dorse = 0;
			bas_deger = 1;
			ek_dorse = false;
			gunduz = true;
			normal_hava = true;
            GetComponent<DinamikFriction>().seviye = 0;
            GetComponent<DinamikFriction>().baslangic();
		}
		
		// First snow level. karli_hava with gunduz selects lighting preset 2 in Start1, and seviye
		// is raised to 2.
		if(bolum == 3) { 
			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
            {
                arac = Random.Range(0, 4);
            }
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            dorse = 4;
			bas_deger = 0;
			ek_dorse = false;
			gunduz = true;
			karli_hava = true;            
            GetComponent<DinamikFriction>().seviye = 2;
            GetComponent<DinamikFriction>().baslangic();
		}
		
		if(bolum == 4) { 
			
			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
            {
                arac = Random.Range(0, 4);
            }
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            dorse = 1;
			bas_deger = 1;
			ek_dorse = false;
			// First night level. gece with yagmurlu_hava selects preset 5, which turns on
			// night_rain_light and the rain particles.
			gece = true;
			yagmurlu_hava = true;           
            GetComponent<DinamikFriction>().seviye = 0;
            GetComponent<DinamikFriction>().baslangic();
		}
		
		if(bolum == 5) { 
			
			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
            {
                arac = Random.Range(0, 4);
            }
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            dorse = 5;
			bas_deger = 0;
			ek_dorse = false;
			gunduz = true;
			yagmurlu_hava = true;            
            GetComponent<DinamikFriction>().seviye = 0;
            GetComponent<DinamikFriction>().baslangic();
		}
		
		if(bolum == 6) { 
			
			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
            {
                arac = Random.Range(0, 4);
            }
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            dorse = 2;
            bas_deger = 1;
			ek_dorse = false;
			// gece with sisli_hava selects preset 7, the night fog preset.
			gece = true;
			sisli_hava = true;            
            GetComponent<DinamikFriction>().seviye = 2;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 7) {
			
			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
            {
                arac = Random.Range(0, 4);
            }
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            dorse = 0;
			bas_deger = 0;
			// First level with a second trailer. ek_dorses 6 indexes ek_dorseler, and ek_dorse
			// true makes Start1 chain that trailer behind dorseler[0].
			ek_dorses = 6;
			ek_dorse = true;
			gunduz = true;
			normal_hava = true;            
            GetComponent<DinamikFriction>().seviye = 0;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 8) { 
			
			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
            {
                arac = Random.Range(0, 4);
            }
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            dorse = 1;
			ek_dorses = 6;
			bas_deger = 0;
			ek_dorse = true;
			gece = true;
			yagmurlu_hava = true;
            GetComponent<DinamikFriction>().seviye = 0;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 9) { 
			
			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
            {
                arac = Random.Range(0, 4);
            }
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            dorse = 1;
			// ek_dorses 0 picks the first entry of ek_dorseler for this level's second trailer.
			ek_dorses = 0;
			bas_deger = 0;
			ek_dorse = true;
			gunduz = true;
			sisli_hava = true;
            GetComponent<DinamikFriction>().seviye = 0;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 10) { 
			
			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
            {
                arac = Random.Range(0, 4);
            }
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            // dorse 14 lies outside both special joint ranges, so Start1 connects the joint on
            // dorseler[14] itself.
            dorse = 14;
			bas_deger = 1;
			ek_dorse = false;
			gunduz = true;
			karli_hava = true;
            GetComponent<DinamikFriction>().seviye = 0;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 11) { 
			
			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
            {
                arac = Random.Range(0, 4);
            }
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            dorse = 5;
			bas_deger = 0;
			ek_dorse = false;
			gunduz = true;
			karli_hava = true;
            GetComponent<DinamikFriction>().seviye = 0;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 12) { 

			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
            {
                arac = Random.Range(0, 4);
            }
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            dorse = 14;
			bas_deger = 1;
			ek_dorse = false;
			gece = true;
			karli_hava = true;
            GetComponent<DinamikFriction>().seviye = 3;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 13) { 

			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
            {
                arac = Random.Range(0, 4);
            }
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            // A night clear run with two trailers: dorse 24 followed by ek_dorses 5, and a base
            // seviye of 2.
            dorse = 24;
			bas_deger = 1;
			ek_dorses = 5;
			ek_dorse = true;
			gece = true;
			normal_hava = true;
            GetComponent<DinamikFriction>().seviye = 2;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 14) { 

			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
            {
                arac = Random.Range(0, 4);
            }
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            dorse = 13;
			bas_deger = 0;
			ek_dorse = false;
			gece = true;
			karli_hava = true;
            GetComponent<DinamikFriction>().seviye = 1;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 15) { 

			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
            {
                arac = Random.Range(0, 4);
            }
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            dorse = 6;
			bas_deger = 0;
			ek_dorse = false;
			gunduz = true;
			sisli_hava = true;
            GetComponent<DinamikFriction>().seviye = 0;
            GetComponent<DinamikFriction>().baslangic();
        }
		if(bolum == 16) {
			
			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
            {
                arac = Random.Range(0, 4);
            }
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            // dorse 18 falls in the 15 to 23 range, so Start1 finds its joint five children below
            // dorseler[18].
            dorse = 18;
			bas_deger = 1;
			ek_dorse = false;
			gunduz = true;
			normal_hava = true;
            GetComponent<DinamikFriction>().seviye = 3;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 17) {   
			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
            {
                arac = Random.Range(0, 4);
            }
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            dorse = 5;
			ek_dorses = 1;
			bas_deger = 0;
			ek_dorse = true;
			gunduz = true;
			yagmurlu_hava = true;
            GetComponent<DinamikFriction>().seviye = 0;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		// From level 18 to 21, a pick from 0 to 4 is pinned to one vehicle instead of randomised:
		// 3 here, then 4, 0 and 1 in levels 19 to 21.
		if(bolum == 18) {

			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
            {
                arac = 3;
            }
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            dorse = 8;
			bas_deger = 0;
			ek_dorse = false;
			gunduz = true;
			normal_hava = true;          
            GetComponent<DinamikFriction>().seviye = 2;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 19) {

			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
            {
                arac = 4;
            }
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            dorse = 3;
			bas_deger = 1;
			ek_dorse = false;
			gece = true;
			karli_hava = true;          
            GetComponent<DinamikFriction>().seviye = 2;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 20) {

			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
            {
                arac = 0;
            }
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            dorse = 1;
			bas_deger = 1;
			ek_dorse = false;
			gece = true;
			normal_hava = true;         
            GetComponent<DinamikFriction>().seviye = 3;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 21) { 

			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
            {
                arac = 1;
            }
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            // dorse 23 is the top of the 15 to 23 joint range.
            dorse = 23;
			bas_deger = 1;
			ek_dorse = false;
			gunduz = true;
			sisli_hava = true;           
            GetComponent<DinamikFriction>().seviye = 3;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		// Levels 22 to 26 keep a pick from 0 to 4 as stored and randomise only picks from 9 to 14.
		if(bolum == 22) {  

			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            dorse = 16;
			bas_deger = 0;
			ek_dorse = false;
			gece = true;
			karli_hava = true;
            GetComponent<DinamikFriction>().seviye = 0;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 23) {  
			
			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            dorse = 5;
			bas_deger = 0;
			ek_dorses = 4;
			ek_dorse = true;
			gunduz = true;
			yagmurlu_hava = true;         
            GetComponent<DinamikFriction>().seviye = 2;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 24) {

			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            dorse = 12;
			bas_deger = 1;
			ek_dorse = false;
			gece = true;
			yagmurlu_hava = true;           
            GetComponent<DinamikFriction>().seviye = 0;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 25) {

			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            dorse = 14;
			bas_deger = 0;
			ek_dorse = false;
			gece = true;
			yagmurlu_hava = true;           
            GetComponent<DinamikFriction>().seviye = 3;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 26) {
			
			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = Random.Range(9, 14);
            }
            dorse = 7;
			bas_deger = 0;
			ek_dorse = false;
			gunduz = true;
			sisli_hava = true;           
            GetComponent<DinamikFriction>().seviye = 0;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		// Levels 27 to 31 pin a pick from 9 to 14 to 9, 10, 11, 12 and 13 in turn. Every other
		// pick is left as stored.
		if(bolum == 27) {   
			
			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = 9;
            }
            dorse = 19;
			bas_deger = 0;
			ek_dorse = false;
			gunduz = true;
			yagmurlu_hava = true;           
            GetComponent<DinamikFriction>().seviye = 0;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 28) {   

			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = 10;
            }
            dorse = 16;
			bas_deger = 1;
			ek_dorse = false;
			gece = true;
			normal_hava = true;          
            GetComponent<DinamikFriction>().seviye = 0;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 29) {

			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = 11;
            }
            dorse = 18;
			bas_deger = 1;
			ek_dorse = false;
			gunduz = true;
			karli_hava = true;          
            GetComponent<DinamikFriction>().seviye = 3;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 30) {

			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = 12;
            }
            dorse = 20;
			bas_deger = 0;
			ek_dorse = false;
			gunduz = true;
			sisli_hava = true;
            GetComponent<DinamikFriction>().seviye = 0;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 31) {
			
			arac = PlayerPrefs.GetInt("arac_no");
            if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
            {
                arac = 13;
            }
            // dorse 9 falls in the 9 to 11 range, whose joint Start1 finds under the third child
            // of the trailer root.
            dorse = 9;
			bas_deger = 1;
			ek_dorse = false;
			gece = true;
			yagmurlu_hava = true;
            GetComponent<DinamikFriction>().seviye = 3;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		// Levels 32 to 35 use the stored vehicle unchanged, so any stored index must exist in
		// arac_noktalar.
		if(bolum == 32) {
			
			arac = PlayerPrefs.GetInt("arac_no");
			dorse = 10;
			bas_deger = 0;
			ek_dorse = false;
			gece = true;
			yagmurlu_hava = true;
            GetComponent<DinamikFriction>().seviye = 0;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 33) {
			
			arac = PlayerPrefs.GetInt("arac_no");
			dorse = 9;
			bas_deger = 0;
			ek_dorse = false;
			gunduz = true;
			sisli_hava = true;
            GetComponent<DinamikFriction>().seviye = 0;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 34) {
			
			arac = PlayerPrefs.GetInt("arac_no");
			dorse = 11;
			bas_deger = 0;
			ek_dorse = false;
			gece = true;
			yagmurlu_hava = true;
            // seviye 4 is the highest base value set anywhere in levelx; levels 34 and 35 use it.
            GetComponent<DinamikFriction>().seviye = 4;
            GetComponent<DinamikFriction>().baslangic();
        }
		
		if(bolum == 35) {
			
			arac = PlayerPrefs.GetInt("arac_no");
			dorse = 10;
			bas_deger = 1;
			ek_dorse = false;
			gece = true;
			karli_hava = true;
            GetComponent<DinamikFriction>().seviye = 4;
            GetComponent<DinamikFriction>().baslangic();
        }
    }

    /// <summary>
    /// Builds a randomised run for mode 4. It takes the stored vehicle, draws a trailer suited to
    /// that vehicle, and reads time of day from zamana_karsi and weather from hava_sart. It runs
    /// after Start1 sets oyun_zaman and before the placement block reads these fields.
    /// </summary>
    private void zamanakarsi()
    {

        // Same vehicle remap as the random levels: 0 to 4 become 0 to 3, and 9 to 14 become 9 to
        // 13.
        arac = PlayerPrefs.GetInt("arac_no");
        if (arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
        {
            arac = Random.Range(0, 4);
        }
        if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
        {
            arac = Random.Range(9, 14);
        }


        // The trailer draw depends on the vehicle: 6, the group 0 to 5 plus 8, and all other
        // values each have their own range.
        if (arac == 6)
        {
            int say = Random.Range(0, 1);
            if (say == 0)
            {
                // Random.Range(0, 5) yields 0 to 4.
                dorse = Random.Range(0, 5);
            }
            if (say == 1)
            {
                dorse = 24;
            }
        }
        else if (arac == 5 || arac == 8 || arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
        {
            int say = Random.Range(0, 1);
            if (say == 0)
            {
                // Random.Range(0, 8) yields 0 to 7, all outside the two special joint ranges in
                // Start1.
                dorse = Random.Range(0, 8);
            }
            if (say == 1)
            {
                dorse = Random.Range(12, 14);
            }
        }
        else
        {
            int say = Random.Range(0, 1);
            if (say == 0)
            {
                // Random.Range(9, 11) yields 9 or 10, both in the 9 to 11 joint range.
                dorse = Random.Range(9, 11);
            }
            if (say == 1)
            {
                dorse = Random.Range(15, 23);
            }
        }


        bas_deger = Random.Range(0, 1);
        ek_dorse = false;
        // zamana_karsi 1 means day and 2 means night. Any other value sets neither flag, leaving
        // the Inspector values to decide which lighting preset runs.
        if (PlayerPrefs.GetInt("zamana_karsi") == 1)
        {
            gunduz = true;

        }
        if (PlayerPrefs.GetInt("zamana_karsi") == 2)
        {
            gece = true;
        }

        // hava_sart 1 to 4 selects clear, rain, snow or fog, with a base seviye of 0, 2, 3 or 0.
        // Any other value sets no weather flag and never calls baslangic.
        if (PlayerPrefs.GetInt("hava_sart") == 1)
        {
            normal_hava = true;

            
            GetComponent<DinamikFriction>().seviye = 0;
            GetComponent<DinamikFriction>().baslangic();

        }
        if (PlayerPrefs.GetInt("hava_sart") == 2)
        {
            yagmurlu_hava = true;
           
            GetComponent<DinamikFriction>().seviye = 2;
            GetComponent<DinamikFriction>().baslangic();

        }
        if (PlayerPrefs.GetInt("hava_sart") == 3)
        {
            karli_hava = true;
            
            GetComponent<DinamikFriction>().seviye = 3;
            GetComponent<DinamikFriction>().baslangic();
        }
        if (PlayerPrefs.GetInt("hava_sart") == 4)
        {
            sisli_hava = true;
            
            GetComponent<DinamikFriction>().seviye = 0;
            GetComponent<DinamikFriction>().baslangic();

        }
    }

    /// <summary>
    /// Selection for mode 6. Its body matches zamanakarsi line for line, so keep the two in step
    /// when changing either.
    /// </summary>
    private void serbestmod()
    {

        // Same vehicle remap as zamanakarsi.
        arac = PlayerPrefs.GetInt("arac_no");
        if (arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
        {
            arac = Random.Range(0, 4);
        }
        if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14)
        {
            arac = Random.Range(9, 14);
        }

        // Same per-vehicle trailer ranges as zamanakarsi.
        if (arac == 6)
        {
            int say = Random.Range(0, 1);
            if (say == 0)
            {
                dorse = Random.Range(0, 5);
            }
            if (say == 1)
            {
                dorse = 24;
            }
        }
        else if (arac == 5 || arac == 8 || arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4)
        {
            int say = Random.Range(0, 1);
            if (say == 0)
            {
                dorse = Random.Range(0, 8);
            }
            if (say == 1)
            {
                dorse = Random.Range(12, 14);
            }
        }
        else
        {
            int say = Random.Range(0, 1);
            if (say == 0)
            {
                dorse = Random.Range(9, 11);
            }
            if (say == 1)
            {
                dorse = Random.Range(15, 23);
            }
        }


        bas_deger = Random.Range(0, 1);
        ek_dorse = false;
        // Same day/night and weather rules as zamanakarsi, including the base seviye values per
        // weather.
        if (PlayerPrefs.GetInt("zamana_karsi") == 1)
        {
            gunduz = true;

        }
        if (PlayerPrefs.GetInt("zamana_karsi") == 2)
        {
            gece = true;
        }

        if (PlayerPrefs.GetInt("hava_sart") == 1)
        {
            normal_hava = true;


            GetComponent<DinamikFriction>().seviye = 0;
            GetComponent<DinamikFriction>().baslangic();

        }
        if (PlayerPrefs.GetInt("hava_sart") == 2)
        {
            yagmurlu_hava = true;

            GetComponent<DinamikFriction>().seviye = 2;
            GetComponent<DinamikFriction>().baslangic();

        }
        if (PlayerPrefs.GetInt("hava_sart") == 3)
        {
            karli_hava = true;

            GetComponent<DinamikFriction>().seviye = 3;
            GetComponent<DinamikFriction>().baslangic();
        }
        if (PlayerPrefs.GetInt("hava_sart") == 4)
        {
            sisli_hava = true;

            GetComponent<DinamikFriction>().seviye = 0;
            GetComponent<DinamikFriction>().baslangic();

        }
    } 

    /// <summary>
    /// Setup for mode 8, where Start1 only shows the countdown panel. It takes the stored vehicle
    /// without remapping and resets seviye to 0. It then adds that vehicle's upgrades, applies a
    /// lighting preset and points the camera components at the vehicle before starting the
    /// countdown.
    /// </summary>
    public void multiplayermod()
    {
		
        arac = PlayerPrefs.GetInt("arac_no");
        GetComponent<DinamikFriction>().seviye = 0;
        GetComponent<DinamikFriction>().baslangic();

        // Upgrade keys follow the pattern upgrade_<kind><group><slot>. Group 0 is vehicle 6, 1 is
        // 8, 2 is 0 to 4, 3 is 15, 4 is 9, 5 is 7 and 6 is 5, with three slots each. Missing keys
        // read as 0. Example: guc00 = 10, guc01 = 5 and guc02 unset add 15 to Power. Vehicles 10
        // to 14 match no group.
        if (arac == 6) { 
           
            // In this mode truckk_yeni is read from arac_noktalar[arac] itself, not from its
            // parent's parent as in Start1.
            arac_noktalar[arac].gameObject.GetComponent<truckk_yeni>().Power += PlayerPrefs.GetInt("upgrade_guc00") + PlayerPrefs.GetInt("upgrade_guc01") + PlayerPrefs.GetInt("upgrade_guc02");
            arac_noktalar[arac].gameObject.GetComponent<truckk_yeni>().DireksiyonSertligi += PlayerPrefs.GetFloat("upgrade_suspansiyon00") + PlayerPrefs.GetFloat("upgrade_suspansiyon01") + PlayerPrefs.GetFloat("upgrade_suspansiyon02");
            arac_noktalar[arac].gameObject.GetComponent<truckk_yeni>().FrenSertligi += PlayerPrefs.GetInt("upgrade_fren00") + PlayerPrefs.GetInt("upgrade_fren01") + PlayerPrefs.GetInt("upgrade_fren02");
            GetComponent<DinamikFriction>().seviye += PlayerPrefs.GetInt("upgrade_tutunma00") + PlayerPrefs.GetInt("upgrade_tutunma01") + PlayerPrefs.GetInt("upgrade_tutunma02");
        }
        if (arac == 8) {
           
        	arac_noktalar[arac].gameObject.GetComponent<truckk_yeni>().Power += PlayerPrefs.GetInt("upgrade_guc10") + PlayerPrefs.GetInt("upgrade_guc11") + PlayerPrefs.GetInt("upgrade_guc12");
            arac_noktalar[arac].gameObject.GetComponent<truckk_yeni>().DireksiyonSertligi += PlayerPrefs.GetFloat("upgrade_suspansiyon10") + PlayerPrefs.GetFloat("upgrade_suspansiyon11") + PlayerPrefs.GetFloat("upgrade_suspansiyon12");
            arac_noktalar[arac].gameObject.GetComponent<truckk_yeni>().FrenSertligi += PlayerPrefs.GetInt("upgrade_fren10") + PlayerPrefs.GetInt("upgrade_fren11") + PlayerPrefs.GetInt("upgrade_fren12");
            GetComponent<DinamikFriction>().seviye += PlayerPrefs.GetInt("upgrade_tutunma10") + PlayerPrefs.GetInt("upgrade_tutunma11") + PlayerPrefs.GetInt("upgrade_tutunma12");
        }
        if (arac >= 0 && arac < 5) {
            
            arac_noktalar[arac].gameObject.GetComponent<truckk_yeni>().Power += PlayerPrefs.GetInt("upgrade_guc20") + PlayerPrefs.GetInt("upgrade_guc21") + PlayerPrefs.GetInt("upgrade_guc22");
            arac_noktalar[arac].gameObject.GetComponent<truckk_yeni>().DireksiyonSertligi += PlayerPrefs.GetFloat("upgrade_suspansiyon20") + PlayerPrefs.GetFloat("upgrade_suspansiyon21") + PlayerPrefs.GetFloat("upgrade_suspansiyon22");
            arac_noktalar[arac].gameObject.GetComponent<truckk_yeni>().FrenSertligi += PlayerPrefs.GetInt("upgrade_fren20") + PlayerPrefs.GetInt("upgrade_fren21") + PlayerPrefs.GetInt("upgrade_fren22");
            GetComponent<DinamikFriction>().seviye += PlayerPrefs.GetInt("upgrade_tutunma20") + PlayerPrefs.GetInt("upgrade_tutunma21") + PlayerPrefs.GetInt("upgrade_tutunma22");
        }
        if (arac == 15) {
           
            arac_noktalar[arac].gameObject.GetComponent<truckk_yeni>().Power += PlayerPrefs.GetInt("upgrade_guc30") + PlayerPrefs.GetInt("upgrade_guc31") + PlayerPrefs.GetInt("upgrade_guc32");
            arac_noktalar[arac].gameObject.GetComponent<truckk_yeni>().DireksiyonSertligi += PlayerPrefs.GetFloat("upgrade_suspansiyon30") + PlayerPrefs.GetFloat("upgrade_suspansiyon31") + PlayerPrefs.GetFloat("upgrade_suspansiyon32");
            arac_noktalar[arac].gameObject.GetComponent<truckk_yeni>().FrenSertligi += PlayerPrefs.GetInt("upgrade_fren30") + PlayerPrefs.GetInt("upgrade_fren31") + PlayerPrefs.GetInt("upgrade_fren32");
            GetComponent<DinamikFriction>().seviye += PlayerPrefs.GetInt("upgrade_tutunma30") + PlayerPrefs.GetInt("upgrade_tutunma31") + PlayerPrefs.GetInt("upgrade_tutunma32");
        }
        if (arac == 9) {
            
            arac_noktalar[arac].gameObject.GetComponent<truckk_yeni>().Power += PlayerPrefs.GetInt("upgrade_guc40") + PlayerPrefs.GetInt("upgrade_guc41") + PlayerPrefs.GetInt("upgrade_guc42");
            arac_noktalar[arac].gameObject.GetComponent<truckk_yeni>().DireksiyonSertligi += PlayerPrefs.GetFloat("upgrade_suspansiyon40") + PlayerPrefs.GetFloat("upgrade_suspansiyon41") + PlayerPrefs.GetFloat("upgrade_suspansiyon42");
            arac_noktalar[arac].gameObject.GetComponent<truckk_yeni>().FrenSertligi += PlayerPrefs.GetInt("upgrade_fren40") + PlayerPrefs.GetInt("upgrade_fren41") + PlayerPrefs.GetInt("upgrade_fren42");
            GetComponent<DinamikFriction>().seviye += PlayerPrefs.GetInt("upgrade_tutunma40") + PlayerPrefs.GetInt("upgrade_tutunma41") + PlayerPrefs.GetInt("upgrade_tutunma42");
        }
        if (arac == 7) { 
            
            arac_noktalar[arac].gameObject.GetComponent<truckk_yeni>().Power += PlayerPrefs.GetInt("upgrade_guc50") + PlayerPrefs.GetInt("upgrade_guc51") + PlayerPrefs.GetInt("upgrade_guc52");
            arac_noktalar[arac].gameObject.GetComponent<truckk_yeni>().DireksiyonSertligi += PlayerPrefs.GetFloat("upgrade_suspansiyon50") + PlayerPrefs.GetFloat("upgrade_suspansiyon51") + PlayerPrefs.GetFloat("upgrade_suspansiyon52");
            arac_noktalar[arac].gameObject.GetComponent<truckk_yeni>().FrenSertligi += PlayerPrefs.GetInt("upgrade_fren50") + PlayerPrefs.GetInt("upgrade_fren51") + PlayerPrefs.GetInt("upgrade_fren52");
            GetComponent<DinamikFriction>().seviye += PlayerPrefs.GetInt("upgrade_tutunma50") + PlayerPrefs.GetInt("upgrade_tutunma51") + PlayerPrefs.GetInt("upgrade_tutunma52");
        }
        if (arac == 5) {
            
            arac_noktalar[arac].gameObject.GetComponent<truckk_yeni>().Power += PlayerPrefs.GetInt("upgrade_guc60") + PlayerPrefs.GetInt("upgrade_guc61") + PlayerPrefs.GetInt("upgrade_guc62");
            arac_noktalar[arac].gameObject.GetComponent<truckk_yeni>().DireksiyonSertligi += PlayerPrefs.GetFloat("upgrade_suspansiyon60") + PlayerPrefs.GetFloat("upgrade_suspansiyon61") + PlayerPrefs.GetFloat("upgrade_suspansiyon62");
            arac_noktalar[arac].gameObject.GetComponent<truckk_yeni>().FrenSertligi += PlayerPrefs.GetInt("upgrade_fren60") + PlayerPrefs.GetInt("upgrade_fren61") + PlayerPrefs.GetInt("upgrade_fren62");
            GetComponent<DinamikFriction>().seviye += PlayerPrefs.GetInt("upgrade_tutunma60") + PlayerPrefs.GetInt("upgrade_tutunma61") + PlayerPrefs.GetInt("upgrade_tutunma62");
        }
        // Same eight presets as at the end of Start1. Start1 sets no time or weather flag in mode
        // 8, so these blocks follow whatever flags are already set.
        if (gunduz && normal_hava) 
		{ 
            sun_light.gameObject.SetActive(true);
            RenderSettings.skybox = sun_sky;
            RenderSettings.fogDensity = fog_density[0];
            RenderSettings.fogColor = fog_color[0];
            RenderSettings.fogMode = fog_mode[0];
            RenderSettings.ambientMode = ambient_mode[0];
            // Compares the enum's name. For Skybox ambient only the intensity is applied; any
            // other mode takes the three gradient colours.
            if (ambient_mode[0].ToString() == "Skybox")
            {
                RenderSettings.ambientIntensity = ambient_intensity[0];
            }
            else
            {
                RenderSettings.ambientSkyColor = ambientSkyColor[0];
                RenderSettings.ambientEquatorColor = ambientEquatorColor[0];
                RenderSettings.ambientGroundColor = ambientGroundColor[0];
            }
        }
        // The day rain preset keeps sun_light and adds the rain particles.
        if (gunduz && yagmurlu_hava) { 
           
            RenderSettings.skybox = rain_sky;
            sun_light.gameObject.SetActive(true);
            RenderSettings.fogColor = fog_color[1];
            rain.gameObject.SetActive(true);
            RenderSettings.fogDensity = fog_density[1];
            RenderSettings.ambientMode = ambient_mode[1];
            RenderSettings.fogMode = fog_mode[1];
            if (ambient_mode[1].ToString() == "Skybox")
            {
                RenderSettings.ambientIntensity = ambient_intensity[1];
            }
            else
            {
                RenderSettings.ambientSkyColor = ambientSkyColor[1];
                RenderSettings.ambientEquatorColor = ambientEquatorColor[1];
                RenderSettings.ambientGroundColor = ambientGroundColor[1];
            }
        }
        if (gunduz && karli_hava) {
            sun_light.gameObject.SetActive(true);
            RenderSettings.skybox = snow_sky;
            RenderSettings.fogColor = fog_color[2] ;
            snow.gameObject.SetActive(true);
            RenderSettings.fogDensity = fog_density[2];
            RenderSettings.ambientMode = ambient_mode[2];
            RenderSettings.fogMode = fog_mode[2];
            if (ambient_mode[2].ToString() == "Skybox")
            {
                RenderSettings.ambientIntensity = ambient_intensity[2];
            }
            else
            {
                RenderSettings.ambientSkyColor = ambientSkyColor[2];
                RenderSettings.ambientEquatorColor = ambientEquatorColor[2];
                RenderSettings.ambientGroundColor = ambientGroundColor[2];
            }
        }
        // Day fog uses snow_sky together with its own fog_light.
        if (gunduz && sisli_hava) {
            fog_light.gameObject.SetActive(true);
            RenderSettings.skybox = snow_sky;
            RenderSettings.fogColor = fog_color[3] ;
            RenderSettings.fogDensity = fog_density[3];
            RenderSettings.ambientMode = ambient_mode[3];
            RenderSettings.fogMode = fog_mode[3];
            if (ambient_mode[3].ToString() == "Skybox")
            {
                RenderSettings.ambientIntensity = ambient_intensity[3];
            }
            else
            {
                RenderSettings.ambientSkyColor = ambientSkyColor[3];
                RenderSettings.ambientEquatorColor = ambientEquatorColor[3];
                RenderSettings.ambientGroundColor = ambientGroundColor[3];
            }
        }
        if (gece && normal_hava) { 

            night_light.gameObject.SetActive(true);
            RenderSettings.skybox = night_sky;
            RenderSettings.fogDensity = fog_density[4];
            RenderSettings.fogColor = fog_color[4];
            RenderSettings.ambientMode = ambient_mode[4];
            RenderSettings.fogMode = fog_mode[4];
            if (ambient_mode[4].ToString() == "Skybox")
            {
                RenderSettings.ambientIntensity = ambient_intensity[4];
            }
            else
            {
                RenderSettings.ambientSkyColor = ambientSkyColor[4];
                RenderSettings.ambientEquatorColor = ambientEquatorColor[4];
                RenderSettings.ambientGroundColor = ambientGroundColor[4];
            }
        }
        if (gece && yagmurlu_hava) { 
           
            night_rain_light.gameObject.SetActive(true);
            RenderSettings.fogColor = fog_color[5] ;
            RenderSettings.skybox = night_sky;
            RenderSettings.fogDensity = fog_density[5];
            RenderSettings.ambientMode = ambient_mode[5];
            RenderSettings.fogMode = fog_mode[5];
            rain.gameObject.SetActive(true);
            if (ambient_mode[5].ToString() == "Skybox")
            {
                RenderSettings.ambientIntensity = ambient_intensity[5];
            }
            else
            {
                RenderSettings.ambientSkyColor = ambientSkyColor[5];
                RenderSettings.ambientEquatorColor = ambientEquatorColor[5];
                RenderSettings.ambientGroundColor = ambientGroundColor[5];
            }
        }
        // Night snow uses night_sky, night_snow_light and the snow particles.
        if (gece && karli_hava) {
            night_snow_light.gameObject.SetActive(true);
            RenderSettings.fogColor = fog_color[6]  ;
            RenderSettings.fogDensity = fog_density[6];
            RenderSettings.ambientMode = ambient_mode[6];
            RenderSettings.fogMode = fog_mode[6];
            RenderSettings.skybox = night_sky;
            snow.gameObject.SetActive(true);
            if (ambient_mode[6].ToString() == "Skybox")
            {
                RenderSettings.ambientIntensity = ambient_intensity[6];
            }
            else
            {
                RenderSettings.ambientSkyColor = ambientSkyColor[6];
                RenderSettings.ambientEquatorColor = ambientEquatorColor[6];
                RenderSettings.ambientGroundColor = ambientGroundColor[6];
            }
        }
        if (gece && sisli_hava)
        { 

            night_fog_light.gameObject.SetActive(true);
            RenderSettings.skybox = night_sky;
            RenderSettings.fogDensity = fog_density[7];
            RenderSettings.fogColor = fog_color[7] ;
            RenderSettings.ambientMode = ambient_mode[7];
            RenderSettings.fogMode = fog_mode[7];
            if (ambient_mode[7].ToString() == "Skybox")
            {
                RenderSettings.ambientIntensity = ambient_intensity[7];
            }
            else
            {
                RenderSettings.ambientSkyColor = ambientSkyColor[7];
                RenderSettings.ambientEquatorColor = ambientEquatorColor[7];
                RenderSettings.ambientGroundColor = ambientGroundColor[7];
            }
        }
        // The orbit camera and both RCC camera components target child 0 of the vehicle point.
        // Start1, which runs first, points the RCC components at the point's parent instead.
        GetComponent<bl_CameraOrbit>().Target = arac_noktalar[arac].GetChild(0);
        GetComponent<RCCCamManager>().target = arac_noktalar[arac].GetChild(0);
        GetComponent<RCCCarCamera>().playerCar = arac_noktalar[arac].GetChild(0);
        // Starts the five-step countdown. In mode 8 this is the call that starts it, since Start1
        // does not.
        StartCoroutine(geri_sayim(5));
    }

    public void geri() {
		
        SceneManager.LoadScene(0);
    }

    /// <summary>
    /// After three seconds of scaled time, switches on one nested child of each trailer root and of
    /// the vehicle root. At the 0.9 scale this is about 3.3 real seconds, and it holds while
    /// timeScale is 0.
    /// </summary>
    IEnumerator yuk_bekle()
    {

        yield return new WaitForSeconds(3);
        dorseler[dorse].parent.GetChild(0).GetChild(1).GetChild(0).gameObject.SetActive(true);
        // Runs even when no extra trailer is used, so ek_dorses must still index ek_dorseler, and
        // the child path must exist on that entry.
        ek_dorseler[ek_dorses].parent.GetChild(0).GetChild(1).GetChild(0).gameObject.SetActive(true);
        arac_noktalar[arac].parent.parent.GetChild(0).GetChild(1).gameObject.SetActive(true);

       


    }

    void Start()
    {
        // Stores the current build index under Sahne before setup, so restart can reload this same
        // scene.
        PlayerPrefs.SetInt("Sahne", Application.loadedLevel);
        Start1();
    }
    /// <summary>
    /// Dispatches on oyun_modu to a selection method. Outside mode 8 it then places the vehicle and
    /// trailers, applies lighting, hands the vehicle to the Agac_SON children and starts the
    /// countdown. The camera far plane, Oyunmoduu and the RCC targets are set in every mode.
    /// </summary>
    public void Start1()
    {
        // The scene runs at 0.9 speed. pause drops it to 0, and devam restores it to 1.
        Time.timeScale = 0.9f;


        bitis = false;
        if (PlayerPrefs.GetInt("oyun_modu") == 2)
        {
            panel_geri_sayim.gameObject.SetActive(true);
            // Seviye 0 plays level 1 without writing level. Seviye 1 to 35 writes level and runs
            // that level. Any other value leaves every selection at its Inspector value.
            if(PlayerPrefs.GetInt("Seviye") == 0)
            {
                levelx(1);
            }
            for (int lvl = 1; lvl < 36; lvl++)
            {
                if (PlayerPrefs.GetInt("Seviye") == lvl)
                {
                    PlayerPrefs.SetInt("level", lvl);
                    levelx(lvl);
                }
            }
        }
    if (PlayerPrefs.GetInt("oyun_modu") == 4)
    {
            panel_geri_sayim.gameObject.SetActive(true);
      
        // zorluk 0, 1 and 2 give 500, 300 and 210 seconds, shown as 08:20, 05:00 and 03:30. Any
        // other value keeps oyun_zaman as it was.
        if (PlayerPrefs.GetInt("zorluk")  == 0) {
            oyun_zaman = 500;
        }
        else if (PlayerPrefs.GetInt("zorluk") == 1)
        {
                oyun_zaman = 300;
        }
        else if (PlayerPrefs.GetInt("zorluk") == 2)
        {
                oyun_zaman = 210;
        }
        zamanakarsi();
    }
    if (PlayerPrefs.GetInt("oyun_modu") == 6)
    {
            panel_geri_sayim.gameObject.SetActive(true);
            serbestmod();
       
    }
      // Mode 8 only shows the countdown panel. Every other mode, including values not handled
      // above, runs the placement block with whatever selections the fields now hold.
      if (PlayerPrefs.GetInt("oyun_modu") == 8)
        {
            panel_geri_sayim.gameObject.SetActive(true);
        }
        else
        {
            // Started before placement, but it waits first, so it acts on the objects after they
            // have been moved and activated.
            StartCoroutine(yuk_bekle());
            // Single-trailer branch. The ek_dorse branch below repeats the same upgrade,
            // start-side, checkpoint and height steps before attaching two trailers.
            if (!ek_dorse)
            {

                // Same upgrade groups as multiplayermod, but read from the vehicle root two
                // parents up. levelx, zamanakarsi and serbestmod have already called baslangic
                // before these tutunma sums are added to seviye.
                if (arac == 6)
                {
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().Power += PlayerPrefs.GetInt("upgrade_guc00") + PlayerPrefs.GetInt("upgrade_guc01") + PlayerPrefs.GetInt("upgrade_guc02");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().DireksiyonSertligi += PlayerPrefs.GetFloat("upgrade_suspansiyon00") + PlayerPrefs.GetFloat("upgrade_suspansiyon01") + PlayerPrefs.GetFloat("upgrade_suspansiyon02");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().FrenSertligi += PlayerPrefs.GetInt("upgrade_fren00") + PlayerPrefs.GetInt("upgrade_fren01") + PlayerPrefs.GetInt("upgrade_fren02");
                    GetComponent<DinamikFriction>().seviye += PlayerPrefs.GetInt("upgrade_tutunma00") + PlayerPrefs.GetInt("upgrade_tutunma01") + PlayerPrefs.GetInt("upgrade_tutunma02");
                }

                if (arac == 8)
                {
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().Power += PlayerPrefs.GetInt("upgrade_guc10") + PlayerPrefs.GetInt("upgrade_guc11") + PlayerPrefs.GetInt("upgrade_guc12");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().DireksiyonSertligi += PlayerPrefs.GetFloat("upgrade_suspansiyon10") + PlayerPrefs.GetFloat("upgrade_suspansiyon11") + PlayerPrefs.GetFloat("upgrade_suspansiyon12");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().FrenSertligi += PlayerPrefs.GetInt("upgrade_fren10") + PlayerPrefs.GetInt("upgrade_fren11") + PlayerPrefs.GetInt("upgrade_fren12");
                    GetComponent<DinamikFriction>().seviye += PlayerPrefs.GetInt("upgrade_tutunma10") + PlayerPrefs.GetInt("upgrade_tutunma11") + PlayerPrefs.GetInt("upgrade_tutunma12");
                }
                if (arac >= 0 && arac < 5)
                {
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().Power += PlayerPrefs.GetInt("upgrade_guc20") + PlayerPrefs.GetInt("upgrade_guc21") + PlayerPrefs.GetInt("upgrade_guc22");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().DireksiyonSertligi += PlayerPrefs.GetFloat("upgrade_suspansiyon20") + PlayerPrefs.GetFloat("upgrade_suspansiyon21") + PlayerPrefs.GetFloat("upgrade_suspansiyon22");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().FrenSertligi += PlayerPrefs.GetInt("upgrade_fren20") + PlayerPrefs.GetInt("upgrade_fren21") + PlayerPrefs.GetInt("upgrade_fren22");
                    GetComponent<DinamikFriction>().seviye += PlayerPrefs.GetInt("upgrade_tutunma20") + PlayerPrefs.GetInt("upgrade_tutunma21") + PlayerPrefs.GetInt("upgrade_tutunma22");
                }
                if (arac == 15)
                {
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().Power += PlayerPrefs.GetInt("upgrade_guc30") + PlayerPrefs.GetInt("upgrade_guc31") + PlayerPrefs.GetInt("upgrade_guc32");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().DireksiyonSertligi += PlayerPrefs.GetFloat("upgrade_suspansiyon30") + PlayerPrefs.GetFloat("upgrade_suspansiyon31") + PlayerPrefs.GetFloat("upgrade_suspansiyon32");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().FrenSertligi += PlayerPrefs.GetInt("upgrade_fren30") + PlayerPrefs.GetInt("upgrade_fren31") + PlayerPrefs.GetInt("upgrade_fren32");
                    GetComponent<DinamikFriction>().seviye += PlayerPrefs.GetInt("upgrade_tutunma30") + PlayerPrefs.GetInt("upgrade_tutunma31") + PlayerPrefs.GetInt("upgrade_tutunma32");
                }
                if (arac == 9)
                {
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().Power += PlayerPrefs.GetInt("upgrade_guc40") + PlayerPrefs.GetInt("upgrade_guc41") + PlayerPrefs.GetInt("upgrade_guc42");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().DireksiyonSertligi += PlayerPrefs.GetFloat("upgrade_suspansiyon40") + PlayerPrefs.GetFloat("upgrade_suspansiyon41") + PlayerPrefs.GetFloat("upgrade_suspansiyon42");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().FrenSertligi += PlayerPrefs.GetInt("upgrade_fren40") + PlayerPrefs.GetInt("upgrade_fren41") + PlayerPrefs.GetInt("upgrade_fren42");
                    GetComponent<DinamikFriction>().seviye += PlayerPrefs.GetInt("upgrade_tutunma40") + PlayerPrefs.GetInt("upgrade_tutunma41") + PlayerPrefs.GetInt("upgrade_tutunma42");
                }
                if (arac == 7)
                {
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().Power += PlayerPrefs.GetInt("upgrade_guc50") + PlayerPrefs.GetInt("upgrade_guc51") + PlayerPrefs.GetInt("upgrade_guc52");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().DireksiyonSertligi += PlayerPrefs.GetFloat("upgrade_suspansiyon50") + PlayerPrefs.GetFloat("upgrade_suspansiyon51") + PlayerPrefs.GetFloat("upgrade_suspansiyon52");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().FrenSertligi += PlayerPrefs.GetInt("upgrade_fren50") + PlayerPrefs.GetInt("upgrade_fren51") + PlayerPrefs.GetInt("upgrade_fren52");
                    GetComponent<DinamikFriction>().seviye += PlayerPrefs.GetInt("upgrade_tutunma50") + PlayerPrefs.GetInt("upgrade_tutunma51") + PlayerPrefs.GetInt("upgrade_tutunma52");
                }
                if (arac == 5)
                {
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().Power += PlayerPrefs.GetInt("upgrade_guc60") + PlayerPrefs.GetInt("upgrade_guc61") + PlayerPrefs.GetInt("upgrade_guc62");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().DireksiyonSertligi += PlayerPrefs.GetFloat("upgrade_suspansiyon60") + PlayerPrefs.GetFloat("upgrade_suspansiyon61") + PlayerPrefs.GetFloat("upgrade_suspansiyon62");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().FrenSertligi += PlayerPrefs.GetInt("upgrade_fren60") + PlayerPrefs.GetInt("upgrade_fren61") + PlayerPrefs.GetInt("upgrade_fren62");
                    GetComponent<DinamikFriction>().seviye += PlayerPrefs.GetInt("upgrade_tutunma60") + PlayerPrefs.GetInt("upgrade_tutunma61") + PlayerPrefs.GetInt("upgrade_tutunma62");
                }
                // The start side decides which finish object and which pair of checkpoints are
                // visible. A bas_deger other than 0 or 1 shows neither set.
                if (bas_deger == 0)
                {
                    Oyun_bitis_bit.SetActive(true);
                    Oyun_bitis_bas.SetActive(false);
                    check_bas1.SetActive(true);
                    check_bas2.SetActive(true);
                }
                if (bas_deger == 1)
                {
                    Oyun_bitis_bit.SetActive(false);
                    Oyun_bitis_bas.SetActive(true);
                    check_bit1.SetActive(true);
                    check_bit2.SetActive(true);
                }
                // Moves this object to the vehicle point before the vehicle itself is moved.
                gameObject.transform.position = arac_noktalar[arac].transform.position;
                // A saved checkpoint replaces the start marker. check is cleared first so the next
                // load starts normally. All four checkpoint objects are hidden, and the marker
                // takes the stored position and the four stored quaternion components.
                if (PlayerPrefs.GetInt("check") == 1) 
				{ 
                    PlayerPrefs.SetInt("check", 0);
                    check_bas1.SetActive(false);
                    check_bas2.SetActive(false);
                    check_bit1.SetActive(false);
                    check_bit2.SetActive(false);
                    Bas_konum[bas_deger].transform.position = new Vector3(PlayerPrefs.GetFloat("check_posx"), PlayerPrefs.GetFloat("check_posy"), PlayerPrefs.GetFloat("check_posz"));
                    Bas_konum[bas_deger].transform.rotation = new Quaternion(PlayerPrefs.GetFloat("check_rotx"), PlayerPrefs.GetFloat("check_roty"), PlayerPrefs.GetFloat("check_rotz"),PlayerPrefs.GetFloat("check_rotw"));
                    
                }
                // The marker is hidden, but its transform is still read below for position and
                // rotation.
                Bas_konum[bas_deger].gameObject.SetActive(false);
                // Placed and turned first, so the wheel raycasts below start from the wheel
                // positions at the marker.
                arac_noktalar[arac].parent.parent.gameObject.transform.position = Bas_konum[bas_deger].transform.position;
                arac_noktalar[arac].parent.parent.gameObject.transform.rotation = Bas_konum[bas_deger].transform.rotation;

                // Starts far below any ground so the first hit replaces it. Each wheel casts
                // straight down and the highest hit is kept. If no ray hits anything, this value
                // stays and the vehicle is placed far below the map.
                float highestPoint = -10000000000;
                for (int i = 0; i < arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().Wheels.Length; i++)
                {
                    Ray ray = new Ray(arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().Wheels[i].transform.position, new Vector3(0f, -1f, 0f));
                    RaycastHit hit;
                    if (Physics.Raycast(ray, out hit))
                    {
                        if (hit.point.y > highestPoint)
                        {
                            highestPoint = hit.point.y;
                        }
                    }
                }
                // Root height = highest ground hit + root-to-wheel-0 offset + 1.2. Example: root
                // at y 10 with wheel 0 at y 9.4 gives an offset of 0.6, so a highest hit at y 3
                // puts the root at 3 + 0.6 + 1.2 = 4.8. Wheel 0 then sits 1.2 above the highest
                // ground under any wheel. Wheels needs at least one entry.
                float heightToUse = highestPoint + (arac_noktalar[arac].parent.parent.position.y - arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().Wheels[0].transform.position.y) + 1.2f;
                // Only y changes; x and z stay on the marker.
                arac_noktalar[arac].parent.parent.gameObject.transform.position = new Vector3(Bas_konum[bas_deger].transform.position.x, heightToUse, Bas_konum[bas_deger].transform.position.z);
                // Activated only after positioning, so it appears directly at the final spot.
                arac_noktalar[arac].parent.parent.gameObject.SetActive(true);
                // The trailer root is set on the vehicle point, matching its rotation, before it
                // is activated.
                dorseler[dorse].parent.transform.position = arac_noktalar[arac].transform.position;
                dorseler[dorse].parent.transform.rotation = arac_noktalar[arac].transform.rotation;
                dorseler[dorse].parent.gameObject.SetActive(true);
                // Initial orbit target. Update replaces it every frame according to cam.
                GetComponent<bl_CameraOrbit>().Target = dorseler[dorse].parent;
                // The joint sits at a different depth per index range. For 15 to 23 it is five
                // children below dorseler[dorse]. For 9 to 11 it is under the trailer root's third
                // child. For every other index it is on dorseler[dorse] itself. Each joint
                // connects to the Rigidbody on the vehicle point's parent.
                if (dorse > 14 && dorse < 24)
                {
                    dorseler[dorse].GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetComponent<ConfigurableJoint>().connectedBody = arac_noktalar[arac].parent.GetComponent<Rigidbody>();
                }
                else if (dorse > 8 && dorse < 12)
                {
                    dorseler[dorse].parent.GetChild(2).GetChild(0).GetComponent<ConfigurableJoint>().connectedBody = arac_noktalar[arac].parent.GetComponent<Rigidbody>();
                }
                else
                {
                    dorseler[dorse].GetComponent<ConfigurableJoint>().connectedBody = arac_noktalar[arac].parent.GetComponent<Rigidbody>();
                }
                // Stores the load count: the children under the trailer's GetChild(1).GetChild(0),
                // counted whether active or not.
                PlayerPrefs.SetInt("toplam_yuk", dorseler[dorse].GetChild(1).GetChild(0).GetChildCount());
            }
            // Two-trailer branch. The first trailer's joint is always read from dorseler[dorse]
            // itself, without the range checks of the single-trailer branch. The levels that
            // enable this use dorse 0, 1, 5 or 24.
            if (ek_dorse) {
                // Same upgrade groups as the single-trailer branch.
                if (arac == 6)
                {
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().Power += PlayerPrefs.GetInt("upgrade_guc00") + PlayerPrefs.GetInt("upgrade_guc01") + PlayerPrefs.GetInt("upgrade_guc02");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().DireksiyonSertligi += PlayerPrefs.GetFloat("upgrade_suspansiyon00") + PlayerPrefs.GetFloat("upgrade_suspansiyon01") + PlayerPrefs.GetFloat("upgrade_suspansiyon02");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().FrenSertligi += PlayerPrefs.GetInt("upgrade_fren00") + PlayerPrefs.GetInt("upgrade_fren01") + PlayerPrefs.GetInt("upgrade_fren02");
                    GetComponent<DinamikFriction>().seviye += PlayerPrefs.GetInt("upgrade_tutunma00") + PlayerPrefs.GetInt("upgrade_tutunma01") + PlayerPrefs.GetInt("upgrade_tutunma02");
                }

                if (arac == 8)
                {
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().Power += PlayerPrefs.GetInt("upgrade_guc10") + PlayerPrefs.GetInt("upgrade_guc11") + PlayerPrefs.GetInt("upgrade_guc12");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().DireksiyonSertligi += PlayerPrefs.GetFloat("upgrade_suspansiyon10") + PlayerPrefs.GetFloat("upgrade_suspansiyon11") + PlayerPrefs.GetFloat("upgrade_suspansiyon12");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().FrenSertligi += PlayerPrefs.GetInt("upgrade_fren10") + PlayerPrefs.GetInt("upgrade_fren11") + PlayerPrefs.GetInt("upgrade_fren12");
                    GetComponent<DinamikFriction>().seviye += PlayerPrefs.GetInt("upgrade_tutunma10") + PlayerPrefs.GetInt("upgrade_tutunma11") + PlayerPrefs.GetInt("upgrade_tutunma12");
                }
                if (arac >= 0 && arac < 5)
                {
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().Power += PlayerPrefs.GetInt("upgrade_guc20") + PlayerPrefs.GetInt("upgrade_guc21") + PlayerPrefs.GetInt("upgrade_guc22");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().DireksiyonSertligi += PlayerPrefs.GetFloat("upgrade_suspansiyon20") + PlayerPrefs.GetFloat("upgrade_suspansiyon21") + PlayerPrefs.GetFloat("upgrade_suspansiyon22");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().FrenSertligi += PlayerPrefs.GetInt("upgrade_fren20") + PlayerPrefs.GetInt("upgrade_fren21") + PlayerPrefs.GetInt("upgrade_fren22");
                    GetComponent<DinamikFriction>().seviye += PlayerPrefs.GetInt("upgrade_tutunma20") + PlayerPrefs.GetInt("upgrade_tutunma21") + PlayerPrefs.GetInt("upgrade_tutunma22");
                }
                if (arac == 15)
                {
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().Power += PlayerPrefs.GetInt("upgrade_guc30") + PlayerPrefs.GetInt("upgrade_guc31") + PlayerPrefs.GetInt("upgrade_guc32");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().DireksiyonSertligi += PlayerPrefs.GetFloat("upgrade_suspansiyon30") + PlayerPrefs.GetFloat("upgrade_suspansiyon31") + PlayerPrefs.GetFloat("upgrade_suspansiyon32");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().FrenSertligi += PlayerPrefs.GetInt("upgrade_fren30") + PlayerPrefs.GetInt("upgrade_fren31") + PlayerPrefs.GetInt("upgrade_fren32");
                    GetComponent<DinamikFriction>().seviye += PlayerPrefs.GetInt("upgrade_tutunma30") + PlayerPrefs.GetInt("upgrade_tutunma31") + PlayerPrefs.GetInt("upgrade_tutunma32");
                }
                if (arac == 9)
                {
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().Power += PlayerPrefs.GetInt("upgrade_guc40") + PlayerPrefs.GetInt("upgrade_guc41") + PlayerPrefs.GetInt("upgrade_guc42");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().DireksiyonSertligi += PlayerPrefs.GetFloat("upgrade_suspansiyon40") + PlayerPrefs.GetFloat("upgrade_suspansiyon41") + PlayerPrefs.GetFloat("upgrade_suspansiyon42");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().FrenSertligi += PlayerPrefs.GetInt("upgrade_fren40") + PlayerPrefs.GetInt("upgrade_fren41") + PlayerPrefs.GetInt("upgrade_fren42");
                    GetComponent<DinamikFriction>().seviye += PlayerPrefs.GetInt("upgrade_tutunma40") + PlayerPrefs.GetInt("upgrade_tutunma41") + PlayerPrefs.GetInt("upgrade_tutunma42");
                }
                if (arac == 7)
                {
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().Power += PlayerPrefs.GetInt("upgrade_guc50") + PlayerPrefs.GetInt("upgrade_guc51") + PlayerPrefs.GetInt("upgrade_guc52");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().DireksiyonSertligi += PlayerPrefs.GetFloat("upgrade_suspansiyon50") + PlayerPrefs.GetFloat("upgrade_suspansiyon51") + PlayerPrefs.GetFloat("upgrade_suspansiyon52");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().FrenSertligi += PlayerPrefs.GetInt("upgrade_fren50") + PlayerPrefs.GetInt("upgrade_fren51") + PlayerPrefs.GetInt("upgrade_fren52");
                    GetComponent<DinamikFriction>().seviye += PlayerPrefs.GetInt("upgrade_tutunma50") + PlayerPrefs.GetInt("upgrade_tutunma51") + PlayerPrefs.GetInt("upgrade_tutunma52");
                }
                if (arac == 5)
                {
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().Power += PlayerPrefs.GetInt("upgrade_guc60") + PlayerPrefs.GetInt("upgrade_guc61") + PlayerPrefs.GetInt("upgrade_guc62");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().DireksiyonSertligi += PlayerPrefs.GetFloat("upgrade_suspansiyon60") + PlayerPrefs.GetFloat("upgrade_suspansiyon61") + PlayerPrefs.GetFloat("upgrade_suspansiyon62");
                    arac_noktalar[arac].parent.parent.gameObject.GetComponent<truckk_yeni>().FrenSertligi += PlayerPrefs.GetInt("upgrade_fren60") + PlayerPrefs.GetInt("upgrade_fren61") + PlayerPrefs.GetInt("upgrade_fren62");
                    GetComponent<DinamikFriction>().seviye += PlayerPrefs.GetInt("upgrade_tutunma60") + PlayerPrefs.GetInt("upgrade_tutunma61") + PlayerPrefs.GetInt("upgrade_tutunma62");
                }
                // Same start-side, checkpoint and wheel-raycast placement as the single-trailer
                // branch.
                if (bas_deger == 0)
                {
                    Oyun_bitis_bit.SetActive(true);
                    Oyun_bitis_bas.SetActive(false);
                    check_bas1.SetActive(true);
                    check_bas2.SetActive(true);
                }
                if (bas_deger == 1)
                {
                    Oyun_bitis_bit.SetActive(false);
                    Oyun_bitis_bas.SetActive(true);
                    check_bit1.SetActive(true);
                    check_bit2.SetActive(true);

                }
                gameObject.transform.position = arac_noktalar[arac].transform.position;
                if (PlayerPrefs.GetInt("check") == 1)
                {
                    PlayerPrefs.SetInt("check", 0);
                    check_bas1.SetActive(false);
                    check_bas2.SetActive(false);
                    check_bit1.SetActive(false);
                    check_bit2.SetActive(false);
                    Bas_konum[bas_deger].transform.position = new Vector3(PlayerPrefs.GetFloat("check_posx"), PlayerPrefs.GetFloat("check_posy"), PlayerPrefs.GetFloat("check_posz"));
                    Bas_konum[bas_deger].transform.rotation = new Quaternion(PlayerPrefs.GetFloat("check_rotx"), PlayerPrefs.GetFloat("check_roty"), PlayerPrefs.GetFloat("check_rotz"), PlayerPrefs.GetFloat("check_rotw"));

                }
                Bas_konum[bas_deger].gameObject.SetActive(false);
                arac_noktalar[arac].parent.parent.gameObject.transform.position = Bas_konum[bas_deger].transform.position;
                arac_noktalar[arac].parent.parent.gameObject.transform.rotation = Bas_konum[bas_deger].transform.rotation;

                float highestPoint = -10000000000;
                for (int i = 0; i < arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().Wheels.Length; i++)
                {
                    Ray ray = new Ray(arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().Wheels[i].transform.position, new Vector3(0f, -1f, 0f));
                    RaycastHit hit;
                    if (Physics.Raycast(ray, out hit))
                    {
                        if (hit.point.y > highestPoint)
                        {
                            highestPoint = hit.point.y;
                        }
                    }
                }
                float heightToUse = highestPoint + (arac_noktalar[arac].parent.parent.position.y - arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().Wheels[0].transform.position.y) + 1.2f;
                arac_noktalar[arac].parent.parent.gameObject.transform.position = new Vector3(Bas_konum[bas_deger].transform.position.x, heightToUse, Bas_konum[bas_deger].transform.position.z);
                arac_noktalar[arac].parent.parent.gameObject.SetActive(true);
                dorseler[dorse].parent.transform.position = arac_noktalar[arac].transform.position;
                dorseler[dorse].parent.transform.rotation = arac_noktalar[arac].transform.rotation;
                dorseler[dorse].parent.gameObject.SetActive(true);
                // The first trailer joins the Rigidbody on the vehicle point's parent.
                dorseler[dorse].GetComponent<ConfigurableJoint>().connectedBody = arac_noktalar[arac].parent.GetComponent<Rigidbody>();
                // The second trailer root is set on the first trailer's child 0. Its joint
                // connects to the first trailer's own Rigidbody, giving the chain vehicle,
                // trailer, trailer.
                ek_dorseler[ek_dorses].parent.transform.position = dorseler[dorse].GetChild(0).transform.position;
                ek_dorseler[ek_dorses].parent.transform.rotation = dorseler[dorse].GetChild(0).transform.rotation;
                ek_dorseler[ek_dorses].parent.gameObject.SetActive(true);
                // Here the orbit target is dorseler[dorse], not its parent as in the
                // single-trailer branch.
                GetComponent<bl_CameraOrbit>().Target = dorseler[dorse];
                ek_dorseler[ek_dorses].GetComponent<ConfigurableJoint>().connectedBody = dorseler[dorse].GetComponent<Rigidbody>();
                // The load total sums both trailers; for example, 6 and 4 children store 10.
                PlayerPrefs.SetInt("toplam_yuk", dorseler[dorse].GetChild(1).GetChild(0).GetChildCount() + ek_dorseler[ek_dorses].GetChild(1).GetChild(0).GetChildCount());
            }
            // Lighting presets 0 to 7 in the arrays' index order. They run after placement. Each
            // sets the skybox, fog and ambient values and enables its light, and the rain and snow
            // presets also enable their particle object.
            if (gunduz && normal_hava)
            {
                sun_light.gameObject.SetActive(true);
                RenderSettings.skybox = sun_sky;
                RenderSettings.fogDensity = fog_density[0];
                RenderSettings.fogColor = fog_color[0];
                RenderSettings.fogMode = fog_mode[0];
                RenderSettings.ambientMode = ambient_mode[0];
                // Skybox ambient takes only the intensity; any other ambient mode takes the three
                // gradient colours.
                if (ambient_mode[0].ToString() == "Skybox")
                {
                    RenderSettings.ambientIntensity = ambient_intensity[0];
                }
                else
                {
                    RenderSettings.ambientSkyColor = ambientSkyColor[0];
                    RenderSettings.ambientEquatorColor = ambientEquatorColor[0];
                    RenderSettings.ambientGroundColor = ambientGroundColor[0];
                }
            }
            if (gunduz && yagmurlu_hava)
            {

                RenderSettings.skybox = rain_sky;
                sun_light.gameObject.SetActive(true);
                RenderSettings.fogColor = fog_color[1];
                rain.gameObject.SetActive(true);
                RenderSettings.fogDensity = fog_density[1];
                RenderSettings.ambientMode = ambient_mode[1];
                RenderSettings.fogMode = fog_mode[1];
                if (ambient_mode[1].ToString() == "Skybox")
                {
                    RenderSettings.ambientIntensity = ambient_intensity[1];
                }
                else
                {
                    RenderSettings.ambientSkyColor = ambientSkyColor[1];
                    RenderSettings.ambientEquatorColor = ambientEquatorColor[1];
                    RenderSettings.ambientGroundColor = ambientGroundColor[1];
                }
            }
            if (gunduz && karli_hava)
            {
                sun_light.gameObject.SetActive(true);
                RenderSettings.skybox = snow_sky;
                RenderSettings.fogColor = fog_color[2];
                snow.gameObject.SetActive(true);
                RenderSettings.fogDensity = fog_density[2];
                RenderSettings.ambientMode = ambient_mode[2];
                RenderSettings.fogMode = fog_mode[2];
                if (ambient_mode[2].ToString() == "Skybox")
                {
                    RenderSettings.ambientIntensity = ambient_intensity[2];
                }
                else
                {
                    RenderSettings.ambientSkyColor = ambientSkyColor[2];
                    RenderSettings.ambientEquatorColor = ambientEquatorColor[2];
                    RenderSettings.ambientGroundColor = ambientGroundColor[2];
                }
            }
            // Day fog reuses snow_sky, as in multiplayermod.
            if (gunduz && sisli_hava)
            {
                fog_light.gameObject.SetActive(true);
                RenderSettings.skybox = snow_sky;
                RenderSettings.fogColor = fog_color[3];
                RenderSettings.fogDensity = fog_density[3];
                RenderSettings.ambientMode = ambient_mode[3];
                RenderSettings.fogMode = fog_mode[3];
                if (ambient_mode[3].ToString() == "Skybox")
                {
                    RenderSettings.ambientIntensity = ambient_intensity[3];
                }
                else
                {
                    RenderSettings.ambientSkyColor = ambientSkyColor[3];
                    RenderSettings.ambientEquatorColor = ambientEquatorColor[3];
                    RenderSettings.ambientGroundColor = ambientGroundColor[3];
                }
            }
            // The night presets all share night_sky and differ in light, fog values and particles.
            if (gece && normal_hava)
            {
                night_light.gameObject.SetActive(true);
                RenderSettings.skybox = night_sky;
                RenderSettings.fogDensity = fog_density[4];
                RenderSettings.fogColor = fog_color[4];
                RenderSettings.ambientMode = ambient_mode[4];
                RenderSettings.fogMode = fog_mode[4];
                if (ambient_mode[4].ToString() == "Skybox")
                {
                    RenderSettings.ambientIntensity = ambient_intensity[4];
                }
                else
                {
                    RenderSettings.ambientSkyColor = ambientSkyColor[4];
                    RenderSettings.ambientEquatorColor = ambientEquatorColor[4];
                    RenderSettings.ambientGroundColor = ambientGroundColor[4];
                }
            }
            if (gece && yagmurlu_hava)
            {

                night_rain_light.gameObject.SetActive(true);
                RenderSettings.fogColor = fog_color[5];
                RenderSettings.skybox = night_sky;
                RenderSettings.fogDensity = fog_density[5];
                RenderSettings.ambientMode = ambient_mode[5];
                RenderSettings.fogMode = fog_mode[5];
                rain.gameObject.SetActive(true);
                if (ambient_mode[5].ToString() == "Skybox")
                {
                    RenderSettings.ambientIntensity = ambient_intensity[5];
                }
                else
                {
                    RenderSettings.ambientSkyColor = ambientSkyColor[5];
                    RenderSettings.ambientEquatorColor = ambientEquatorColor[5];
                    RenderSettings.ambientGroundColor = ambientGroundColor[5];
                }
            }
            if (gece && karli_hava)
            {
                night_snow_light.gameObject.SetActive(true);
                RenderSettings.fogColor = fog_color[6];
                RenderSettings.fogDensity = fog_density[6];
                RenderSettings.ambientMode = ambient_mode[6];
                RenderSettings.fogMode = fog_mode[6];
                RenderSettings.skybox = night_sky;
                snow.gameObject.SetActive(true);
                if (ambient_mode[6].ToString() == "Skybox")
                {
                    RenderSettings.ambientIntensity = ambient_intensity[6];
                }
                else
                {
                    RenderSettings.ambientSkyColor = ambientSkyColor[6];
                    RenderSettings.ambientEquatorColor = ambientEquatorColor[6];
                    RenderSettings.ambientGroundColor = ambientGroundColor[6];
                }
            }
            if (gece && sisli_hava)
            {

                night_fog_light.gameObject.SetActive(true);
                RenderSettings.skybox = night_sky;
                RenderSettings.fogDensity = fog_density[7];
                RenderSettings.fogColor = fog_color[7];
                RenderSettings.ambientMode = ambient_mode[7];
                RenderSettings.fogMode = fog_mode[7];
                if (ambient_mode[7].ToString() == "Skybox")
                {
                    RenderSettings.ambientIntensity = ambient_intensity[7];
                }
                else
                {
                    RenderSettings.ambientSkyColor = ambientSkyColor[7];
                    RenderSettings.ambientEquatorColor = ambientEquatorColor[7];
                    RenderSettings.ambientGroundColor = ambientGroundColor[7];
                }
            }
            // Each Agac_SON gets the vehicle root's child 0 and that child's third child, then
            // Baslat runs. With an empty agac the loop does nothing.
            for (int i = 0; i < agac.childCount; i++)
            {
                agac.GetChild(i).GetComponent<Agac_SON>().Truck = arac_noktalar[arac].parent.parent.GetChild(0);
                agac.GetChild(i).GetComponent<Agac_SON>().Truck_forward = arac_noktalar[arac].parent.parent.GetChild(0).GetChild(2);
                agac.GetChild(i).GetComponent<Agac_SON>().Baslat();
            }
            // The countdown starts last, after all placement and lighting.
            StartCoroutine(geri_sayim(5));
        }
        Oyunmoduu = PlayerPrefs.GetInt("oyun_modu");
        // kamera_mesafe 0, 1 and 2 set the camera far plane to 50, 100 or 150. Any other value
        // keeps the camera's own far value.
        if (PlayerPrefs.GetInt("kamera_mesafe") == 0)
        {
            GetComponent<Camera>().far = 50;
        }
        else if (PlayerPrefs.GetInt("kamera_mesafe") == 1)
        {
            GetComponent<Camera>().far = 100;
        }
        else if (PlayerPrefs.GetInt("kamera_mesafe") == 2)
        {
            GetComponent<Camera>().far = 150;
        }
        if (PlayerPrefs.GetInt("oyun_modu") != 8 && PlayerPrefs.GetInt("check") == 1)
        {
            izle_panel.gameObject.SetActive(true);
        }
        // Set in every mode, including 8. Both RCC components point at the vehicle point's parent.
        GetComponent<RCCCamManager>().target = arac_noktalar[arac].parent;
        GetComponent<RCCCarCamera>().playerCar = arac_noktalar[arac].parent;


    }

    /// <summary>
    /// aud needs four clips: the three tick sounds and then the start sound.
    /// </summary>
    public AudioClip[] aud;
    /// <summary>
    /// Shown by restart instead of reloading while a checkpoint is saved.
    /// </summary>
    public GameObject KaybetPanel;
    /// <summary>
    /// Each call waits one second, decrements kalan and starts the next call. Ticks 3, 2 and 1 play
    /// aud[0..2] and reaching 0 plays aud[3]. aud needs at least four clips.
    /// </summary>
    IEnumerator geri_sayim(int kalan)
    {

        // WaitForSeconds runs on scaled time. At 0.9, each step takes about 1.11 real seconds, so
        // five steps take about 5.6 seconds, and a pause at scale 0 holds the countdown.
        yield return new WaitForSeconds(1);
        // Trace from 5: the first step shows 4 silently, then 3, 2 and 1 play their clips, and
        // reaching 0 ends the countdown.
        kalan -= 1;
        if (kalan != 0)
        {
            if (kalan == 3)
            {
                GetComponent<AudioSource>().clip = aud[0];
                GetComponent<AudioSource>().Play();
            }
            else if (kalan == 2)
            {
                GetComponent<AudioSource>().clip = aud[1];
                GetComponent<AudioSource>().Play();
            }
            else if (kalan == 1)
            {
                GetComponent<AudioSource>().clip = aud[2];
                GetComponent<AudioSource>().Play();
            }
            // Each step schedules the next coroutine rather than looping. The text is written
            // after scheduling, which is fine because the next step waits a second first.
            StartCoroutine(geri_sayim(kalan));
            panel_geri_sayim.GetChild(1).GetComponent<Text>().text = kalan.ToString();

        }
        else {
            GetComponent<AudioSource>().clip = aud[3];
            GetComponent<AudioSource>().Play();
            zaman_basladi = true;
            panel_geri_sayim.gameObject.SetActive(false);

            // Mode 4 counts down; modes 2, 6 and 8 count up; any other mode starts no clock.
            if (PlayerPrefs.GetInt("oyun_modu") == 2)
            {
                kariyer_zaman = true;

            }
            else if(PlayerPrefs.GetInt("oyun_modu") == 4)
            {
                zamana_karsi_zaman = true;
            }
            else if (PlayerPrefs.GetInt("oyun_modu") == 6)
            {
                kariyer_zaman = true;

            }
            else if (PlayerPrefs.GetInt("oyun_modu") == 8)
            {
                kariyer_zaman = true;

            }
        }
    }

	// Update is called once per frame
	void Update ()
	{
        // Checked every frame, so outside mode 8 the panel appears in the first frame where check
        // is 1 in PlayerPrefs.
        if (PlayerPrefs.GetInt("oyun_modu") != 8  && PlayerPrefs.GetInt("check") == 1)
        {
            izle_panel.gameObject.SetActive(true);
        }
        if (ayar_deg)
		{
			// Moves at 400 units per second scaled by deltaTime. With timeScale 0, deltaTime is 0
			// and the panel stops moving.
			panel_ayar.transform.position = Vector3.MoveTowards(panel_ayar.position, inside.position, 400f * Time.deltaTime);
		}
		else 
		{
			panel_ayar.transform.position = Vector3.MoveTowards(panel_ayar.position, outside.position, 400f * Time.deltaTime);
		}
		
		if(kariyer_zaman)
		{

            // Count-up clock. Minutes and seconds are each padded to two digits: 125.4 seconds
            // shows 02 and 05, since 125.4 / 60 truncates to 2 and 125.4 % 60 truncates to 5.
            oyun_zaman += Time.deltaTime;
            if(((int)(oyun_zaman / 60)).ToString().Length == 1)
            {
                panel_dakika.GetComponent<Text>().text = "0" + ((int)(oyun_zaman / 60)).ToString();
          
            }
            else
            {
                panel_dakika.GetComponent<Text>().text = ((int)(oyun_zaman / 60)).ToString();

            }

            if (((int)(oyun_zaman % 60)).ToString().Length == 1)
            {
                panel_saniye.GetComponent<Text>().text = "0" + ((int)(oyun_zaman % 60)).ToString();

            }
           else
            {
                panel_saniye.GetComponent<Text>().text = ((int)(oyun_zaman % 60)).ToString();

            }

            if ((100 * (oyun_zaman-(int)(oyun_zaman%60))).ToString().Length == 1)
            {
                panel_salise.GetComponent<Text>().text = "0" + ((int)(100 * (oyun_zaman - (int)(oyun_zaman % 60)))).ToString();
            }
            else
            {
                panel_salise.GetComponent<Text>().text = ((int)(100 * (oyun_zaman-(int)oyun_zaman))).ToString();
            }


            }
		// Count-down clock. The guard oyun_zaman > 0 stops all updates once time has run out.
		if(zamana_karsi_zaman && oyun_zaman >0)
		{

            oyun_zaman -= Time.deltaTime;
            if (((int)(oyun_zaman / 60)).ToString().Length == 1)
            {
                panel_dakika.GetComponent<Text>().text = "0" + ((int)(oyun_zaman / 60)).ToString();
            }
            else
            {
                panel_dakika.GetComponent<Text>().text = ((int)(oyun_zaman / 60)).ToString();
            }

            if (((int)(oyun_zaman % 60)).ToString().Length == 1)
            {
                panel_saniye.GetComponent<Text>().text = "0" + ((int)(oyun_zaman % 60)).ToString();

            }
            else
            {
                panel_saniye.GetComponent<Text>().text = ((int)(oyun_zaman % 60)).ToString();

            }

            if ((100 * (oyun_zaman - (int)(oyun_zaman % 60))).ToString().Length == 1)
            {
                panel_salise.GetComponent<Text>().text = "0" + ((int)(100 * (oyun_zaman - (int)(oyun_zaman % 60)))).ToString();
            }
            else
            {
                panel_salise.GetComponent<Text>().text = ((int)(100 * (oyun_zaman - (int)oyun_zaman))).ToString();
            }
            // Reached on the frame that takes oyun_zaman to 0 or below. It is clamped to 0, so the
            // guard fails on later frames and the panels are shown once. If Panel_son is showing
            // on that frame, nothing is set and the block is not entered again.
            if(oyun_zaman <= 0 && !Panel_son.activeSelf)
            {
                oyun_zaman = 0;
                // Time.time counts seconds since the app started. The ad panel appears only if
                // more than 100 have passed since the stored reklam_time: 250 - 120 = 130 shows
                // it, 180 - 120 = 60 does not.
                if(Time.time- PlayerPrefs.GetFloat("reklam_time") > 100)
                {
                    ReklamPanel.SetActive(true);
                }
                kaybet_panel.gameObject.SetActive(true);
            }

        }



        // Weather particles stay at a fixed offset from this object so they follow the camera:
        // rain at (-4, +3, -3) and snow at (-5, +4, -2).
        if (rain.gameObject.active)
        {
            rain.transform.position = new Vector3(GetComponent<bl_CameraOrbit>().transform.position.x - 4, GetComponent<bl_CameraOrbit>().transform.position.y + 3, GetComponent<bl_CameraOrbit>().transform.position.z - 3);
        }
        if (snow.gameObject.active)
        {
            snow.transform.position = new Vector3(GetComponent<bl_CameraOrbit>().transform.position.x - 5, GetComponent<bl_CameraOrbit>().transform.position.y + 4, GetComponent<bl_CameraOrbit>().transform.position.z - 2);
        }



        // Mode 8 reads truckk_yeni from the vehicle point itself and leaves the orbit target
        // alone. Other modes read it two parents up.
        if (PlayerPrefs.GetInt("oyun_modu") == 8)
        {
            // Gear -1 shows as R; every other gear shows its number.
            if (arac_noktalar[arac].GetComponent<truckk_yeni>().currentGear.ToString() == "-1")
            {
                Panel_vites.GetComponent<Text>().text = "R";
            }
            else
            {
                Panel_vites.GetComponent<Text>().text = arac_noktalar[arac].GetComponent<truckk_yeni>().currentGear.ToString();
            }
            // Speed readout is wheel 0's angular speed in radians per second times 3.06,
            // truncated: 10 rad/s shows 30 KM/H.
            Panel_hiz.GetComponent<Text>().text = ((int)(arac_noktalar[arac].GetComponent<truckk_yeni>().Wheels[0].GetComponent<Rigidbody>().angularVelocity.magnitude * 3.06f)).ToString() + " KM/H";
        }
        else
        {
            // cam is read every frame, so flipping it moves the orbit camera at once between the
            // vehicle body and the trailer.
            if (cam)
            {
                GetComponent<bl_CameraOrbit>().Target = arac_noktalar[arac].parent;
            }
            if (!cam)
            {
                GetComponent<bl_CameraOrbit>().Target = dorseler[dorse];

            }
            if (arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().currentGear.ToString() == "-1")
            {
                Panel_vites.GetComponent<Text>().text = "R";
            }
            else
            {
                Panel_vites.GetComponent<Text>().text = arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().currentGear.ToString();
            }
            Panel_hiz.GetComponent<Text>().text = ((int)(arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().Wheels[0].GetComponent<Rigidbody>().angularVelocity.magnitude * 3.06f)).ToString() + " KM/H";
        }
    }
	
    public void pause()
    {
        panel_pause.SetActive(true);
        bg_panel_pause.SetActive(true);
        // In build index 10 time keeps running while the pause panels are shown.
        if (Application.loadedLevel != 10)
        {
            Time.timeScale = 0f;
        }
    }
    public void devam()
    {
        bg_panel_pause.SetActive(false);
        panel_pause.SetActive(false);
        // Resumes at scale 1, not the 0.9 that Start1 and the scene-leaving methods use.
        Time.timeScale = 1f;
    }
    /// <summary>
    /// If truckk_yeni.Basla is true, cal is set before the vehicle is disabled. The vehicle, the
    /// trailer load object and both trailer roots are then hidden, the scale is reset to 0.9 and
    /// scene 0 is loaded. ek_dorses must index ek_dorseler even without a second trailer.
    /// </summary>
    public void ana_menu()
    {
        if(arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().Basla == true)
        {
            arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().cal = true;
        }
        arac_noktalar[arac].parent.parent.gameObject.SetActive(false);
        dorseler[dorse].GetChild(1).GetChild(0).gameObject.SetActive(false);
        dorseler[dorse].parent.gameObject.SetActive(false);
        ek_dorseler[ek_dorses].parent.gameObject.SetActive(false);
        Time.timeScale = 0.9f;
        SceneManager.LoadScene(0);
    }

    /// <summary>
    /// Returns to scene 0 without the vehicle clean-up ana_menu does, so it does not touch the
    /// parent-of-parent layout.
    /// </summary>
    public void multi_don()
    {
        Time.timeScale = 0.9f;
        SceneManager.LoadScene(0);
    }

    /// <summary>
    /// With a checkpoint saved, the lose panel is shown instead of reloading. Otherwise it does
    /// ana_menu's clean-up, records the current build index under suankisahne and reloads the index
    /// that Start saved as Sahne.
    /// </summary>
    public void restart()
    {
        Time.timeScale = 0.9f;
        if(PlayerPrefs.GetInt("check") == 1)
        {
            KaybetPanel.SetActive(true);
        }
        else
        {
            if (arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().Basla == true)
            {
                arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().cal = true;
            }
            arac_noktalar[arac].parent.parent.gameObject.SetActive(false);
            dorseler[dorse].GetChild(1).GetChild(0).gameObject.SetActive(false);
            dorseler[dorse].parent.gameObject.SetActive(false);
            ek_dorseler[ek_dorses].parent.gameObject.SetActive(false);
            PlayerPrefs.SetInt("suankisahne", Application.loadedLevel);
            SceneManager.LoadScene(PlayerPrefs.GetInt("Sahne"));
        }
    }
    
    /// <summary>
    /// Each Down handler sets a flag on truckk_yeni and the matching Up handler clears it.
    /// VitesYukselt and VitesDusur only ever set theirs.
    /// </summary>
    public void VitesYukselt()
    {
        // With Oyunmoduu 8, truckk_yeni is taken from the vehicle point; any other value uses its
        // parent's parent.
        if (Oyunmoduu == 8)
        {
            arac_noktalar[arac].GetComponent<truckk_yeni>().vitesArtir = true;
        }
        else
        {
            arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().vitesArtir = true;
        }
    }

    public void VitesDusur()
    {
        if (Oyunmoduu == 8)
        {
            arac_noktalar[arac].GetComponent<truckk_yeni>().vitesDusur = true;
        }
        else
        {
            arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().vitesDusur = true;
        }
    }
    public void GasDown()
    {
        if (Oyunmoduu == 8)
        {
            arac_noktalar[arac].GetComponent<truckk_yeni>().gas = true;
        }
        else
        {
            arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().gas = true;
        }
    }

    public void FrenDown()
    {
        if (Oyunmoduu == 8)
        {
            arac_noktalar[arac].GetComponent<truckk_yeni>().fren = true;
        }
        else
        {
            arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().fren = true;
        }
    }

    public void SagDown()
    {
        if (Oyunmoduu == 8)
        {
            arac_noktalar[arac].GetComponent<truckk_yeni>().sag = true;
        }
        else
        {
            arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().sag = true;
        }
    }



    public void SolDown()
    {
        if (Oyunmoduu == 8)
        {
            arac_noktalar[arac].GetComponent<truckk_yeni>().sol = true;
        }
        else
        {
            arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().sol = true;
        }
    }

    /// <summary>
    /// Besides setting cal, hides the calistir button and shows the first child of calistir_panel's
    /// second child.
    /// </summary>
    public void CalistirDown()
    {
        if (Oyunmoduu == 8)
        {
            arac_noktalar[arac].GetComponent<truckk_yeni>().cal = true;
        }
        else
        {
            arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().cal = true;
        }
        calistir.SetActive(false);
        calistir_panel.transform.GetChild(1).GetChild(0).gameObject.SetActive(true);
    }

    
    /// <summary>
    /// Reveals the driving controls and hides calistir_panel. Gear buttons appear only when vites
    /// is 1 and the mode is 4 or 6. kontrol 0 shows the left and right buttons, kontrol 1 the
    /// steering wheel, and any other value shows neither.
    /// </summary>
    public void Call()
    {
        if(PlayerPrefs.GetInt("vites") == 1)
        {
            if (PlayerPrefs.GetInt("oyun_modu") == 4 || PlayerPrefs.GetInt("oyun_modu") == 6)
            {
                vitesGeri.SetActive(true);
                vitesIleri.SetActive(true);
            }
        }
        gas.SetActive(true);
        fren.SetActive(true);
        if (PlayerPrefs.GetInt("kontrol") == 0)
        {
            sol.SetActive(true);
            sag.SetActive(true);
        }
        if (PlayerPrefs.GetInt("kontrol") == 1)
        {
            direksiyon.SetActive(true);
        }
        calistir_panel.SetActive(false);
    }

    /// <summary>
    /// Clears the flag set by GasDown, using the same mode 8 test to find truckk_yeni.
    /// </summary>
    public void GasUp()
    {
        if (Oyunmoduu == 8)
        {
            arac_noktalar[arac].GetComponent<truckk_yeni>().gas = false;
        }
        else
        {
            arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().gas = false;
        }
    }

    public void FrenUp()
    {
        if (Oyunmoduu == 8)
        {
            arac_noktalar[arac].GetComponent<truckk_yeni>().fren = false;
        }
        else
        {
            arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().fren = false;
        }
    }

    public void SagUp()
    {
        if (Oyunmoduu == 8)
        {
            arac_noktalar[arac].GetComponent<truckk_yeni>().sag = false;
        }
        else
        {
            arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().sag = false;
        }
    }

    public void SolUp()
    {
        if (Oyunmoduu == 8)
        {
            arac_noktalar[arac].GetComponent<truckk_yeni>().sol = false;
        }
        else
        {
            arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().sol = false;
        }
    }

    /// <summary>
    /// Clears cal on the same truckk_yeni that CalistirDown set it on.
    /// </summary>
    public void CalistirUp()
    {
        if (Oyunmoduu == 8)
        {
            arac_noktalar[arac].GetComponent<truckk_yeni>().cal = false;
        }
        else
        {
            arac_noktalar[arac].parent.parent.GetComponent<truckk_yeni>().cal = false;
        }
    }

    public void video_izle() {

        // The time scale goes back to 0.9, so calling this from the pause screen resumes play
        // speed before OdulGoster runs.
        Time.timeScale = 0.9f;
        transform.GetComponent<odul_goster>().brivalix = 1;
        transform.GetComponent<odul_goster>().OdulGoster();
    }

	/// <summary>
	/// Toggles ayar_deg and shows Hile while it is true. Update then slides panel_ayar toward
	/// inside or outside.
	/// </summary>
	public void ayar()
	{
        if (ayar_deg == false)
        {
            Hile.SetActive(true);
            ayar_deg = true;
        }
        else if (ayar_deg == true)
        {
            Hile.SetActive(false);
            ayar_deg = false;
        }
	}
    /// <summary>
    /// Shown and hidden in step with ayar_deg by ayar.
    /// </summary>
    public GameObject Hile;
}
