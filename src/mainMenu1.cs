/*
 * Runs one main-menu scene. It seeds and reads saved state in PlayerPrefs, browses the trucks held
 * as children of Araclar, buys trucks and stat upgrades with Money or Gold, picks a game mode and
 * level, and edits sound, graphics and control options. Button handlers mostly flip boolean flags
 * and activate objects. Update then slides every flagged panel toward the inside marker and every
 * unflagged one toward outSide, and grows four stat bars toward targets that the browsing methods
 * set. Ekran tracks how deep the play flow is and DevamDegeri tracks the chosen mode; DevamEtt
 * advances them and Backk unwinds them until a scene is loaded with keys such as oyun_modu and
 * Seviye already saved.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


/// <summary>
/// All menu state lives in this component's instance fields plus PlayerPrefs, and nothing is
/// static, so reloading the scene (as Resetonay does) rebuilds everything from the inspector values
/// and the saved keys. Start has to run before any handler is used, because it does first-run
/// seeding and fills the counters the other methods step from.
/// </summary>
public class mainMenu1 : MonoBehaviour {
    
    

    /// <summary>
    /// The four mode flags decide which trucks Saggg and Solll will stop on: fittin, mytruk and
    /// upgred accept owned trucks, and othertruk accepts unowned ones. Each of Fittings, MyTrucks,
    /// OtherTrucks and Upgaredes sets exactly one of them to true before redrawing.
    /// </summary>
    [HeaderAttribute("Sag Sol Ayarları")]
    public bool fittin;
    public bool mytruk, othertruk, upgred;
    /// <summary>
    /// Each child is one truck carrying a specifications component. The child's index is the number
    /// used in the Truck, TruckUpgrade and varsayilan keys, so reordering children changes which
    /// saved data belongs to which truck.
    /// </summary>
    public Transform Araclar;
    /// <summary>
    /// Lock overlay shown only in the othertruk view.
    /// </summary>
    public GameObject Locked;
    /// <summary>
    /// Index of the truck child currently shown. It has to stay below BestOfegemen's length of 7,
    /// because Saggg, Solll and Update all index that array with it.
    /// </summary>
    public int SuAnkiDeger;
    /// <summary>
    /// Purchase button, shown only in the othertruk view and hidden by every other view method.
    /// </summary>
    public GameObject BuyIt;
    /// <summary>
    /// Stat bars whose RectTransform width Update animates toward the x of the matching *_bitis
    /// target.
    /// </summary>
    public Transform Guc, Suspensiyon, Tutunma, Freen;
    /// <summary>
    /// Text fields for the four stat bars.
    /// </summary>
    public Text GucText, SuspensiyonText, TutunmaText, FreenText;
    /// <summary>
    /// Target sizes for the four bars: x is the width and y is held at 20. Saggg and Solll set the
    /// widths to 0, and Update refills them from the shown truck's specifications on the next
    /// frame.
    /// </summary>
    public Vector2 guc_bas, guc_bitis = new Vector2(0f, 20f), sus_bitis = new Vector2(0f, 20f),
        friction_bitis = new Vector2(0f, 20f), fren_bitis = new Vector2(0f, 20f);
    /// <summary>
    /// Counts how many trucks in a row Saggg or Solll have skipped because they fail the mode
    /// filter. At 9 the search stops, and the count goes back to 0 whenever a search ends.
    /// </summary>
    float Dongusayisi;
    /// <summary>
    /// Shows the money price of the truck that Saggg or Solll stops on.
    /// </summary>
    public Text AracFiyati;
    /// <summary>
    /// One flag per truck index. A set flag tells Update to load that truck's stats into the bar
    /// targets on the next frame, and Update clears the flag after one read.
    /// </summary>
    public bool[] BestOfegemen = new bool[7];

    public GameObject xlmmm;

    public Transform Multiplayerr;

    //anaMenu
    public bool setting;
    /// <summary>
    /// Each flag marks a panel as open. Update moves flagged panels toward inside at speed and the
    /// rest toward outSide, so opening or closing a panel is just a SetActive call plus a flag
    /// change.
    /// </summary>
    public bool controller, google, sosyalm, yardimm, pay, advanced, garaj,uyari_panel,satin_alindi,reset_onay,engel;
    /// <summary>
    /// Ekran is the depth reached in the play flow, where 0 is the main menu. DevamDegeri is the
    /// chosen mode: 0 is set by Kariyer, 1 by ZamanaKarsi, 2 by SerbestMod, 3 by Multiplayer, 30 to
    /// 32 by the three *Fonk methods, and -1 after Backk leaves the mode screen.
    /// </summary>
    public float DevamDegeri,Ekran;
    public GameObject FaceTwitUtube;
    /// <summary>
    /// Garage view pieces; each of the four view methods decides which of these are shown.
    /// </summary>
    public Transform Sagg, Soll, Varsayilann, Bilgilerr, YanMenu, Fitttings;
    public Transform HizliOyun, TurnuvaOyun, ArkadasinlaOyna;
    public Text DevamEt1Baslik, DevamEt1Aciklama;
    /// <summary>
    /// Play-flow screens and the garage root. DevamEtt shows them one after another as Ekran rises,
    /// and Backk hides them again.
    /// </summary>
    public GameObject DevamEt,DevamEt2,DevamEt3,DevamEt4,DevamEt5,Garaj,Kariyerr;
    /// <summary>
    /// Selection markers; each mode picker leaves exactly one of these active.
    /// </summary>
    public Transform KariyerSec, KariyerSec1,KariyerSec2,KariyerSec3;
    /// <summary>
    /// inside and outSide are the two marker transforms that every sliding panel moves between. The
    /// other entries are the panels and their backgrounds.
    /// </summary>
    public Transform inside, outSide, Advanced, SettinsPanel, GooglePanel,panel_satin_alindi,bg_panel_satin_alindi,
        panel_reset_onay,bg_panel_reset_onay,Sosyal_medya, yardim, PayPanel, AdvancedBackroundPanel ,bg_panel_engel,panel_engel;
    /// <summary>
    /// Shown only for unowned trucks 2 and 5, with child 1 set to the gold price (200 or 2000) that
    /// SatinAl_gold charges.
    /// </summary>
    public Transform gold_panel_satin_al;
    /// <summary>
    /// Dark backgrounds paired with the side panels; each is switched together with its panel.
    /// </summary>
    public Transform GoogleBackroundPanel, YardimBackroundPanel, Sosyal_medyaBackroundPanel,
        SettinsBackroundPanel, ControllerBackroundPanel, PayBackroundPanel;

    /// <summary>
    /// Objects switched off together when music or sound is muted, and back on when it is restored.
    /// </summary>
    public GameObject[] MusicAcilcakKapatilacak, SoundAcilcakKapatilacak;
    public GameObject musicOn, musicOff, soundOn, soundOff;
    /// <summary>
    /// Quality dropdown. Values 0 to 2 map directly to a quality level in QualityChange, and Start
    /// loads the saved level into it.
    /// </summary>
    public Dropdown dr;
    /// <summary>
    /// Para shows Money and Gold shows Gold. Gold is redrawn every frame in Update, but Para only
    /// when Start, Saggg, Solll or Upgaredes runs.
    /// </summary>
    public Text Para,Gold;
    /// <summary>
    /// Mirrors the Sound and Music keys: 1 means muted and 0 means playing. A missing key reads 0,
    /// so audio starts on.
    /// </summary>
    int sound, music; //ses durumu
    /// <summary>
    /// Level buttons in order. Start reads the first 35 and uses the lock key to decide which of
    /// them are open.
    /// </summary>
    public Transform[] level_button;
    /// <summary>
    /// secili is the sprite given to the next playable level's button in Start.
    /// </summary>
    public Sprite mavi, sari, mor, a_seviye, b_seviye, c_seviye, d_seviye, secili;
    /// <summary>
    /// Marker that Start and Update keep under the next playable level's button.
    /// </summary>
    public Transform secili_alti;
    /// <summary>
    /// Number of open levels, counted in Start from lock. It is also the index of the highlighted
    /// button, and Update compares it with Seviye.
    /// </summary>
    int acik_seviye_sayisi;
    public Transform[] objeler;
    /// <summary>
    /// For each of these, children 2 and 3 are swapped once its reward is taken, and Start restores
    /// that state from the saved key.
    /// </summary>
    public Transform face, twit, youtube,seviye_acildi_bas,seviye_acildi_bit;
    public int kazanilan_para;
    /// <summary>
    /// Text appended after the level number on the blocked-level panel.
    /// </summary>
    public string imkansiz;
    public Text denemee;
    /// <summary>
    /// Gift panels opened by the two delayed coroutines that Start schedules.
    /// </summary>
    public GameObject hediye_panel,hediye_panel_araba;
    /// <summary>
    /// Random delays, in seconds of scaled time, for the two gift coroutines. Start chooses them.
    /// </summary>
    int hediye,hediye_Araba;
    /// <summary>
    /// Speed in units per second for panels sliding in; most panels slide out at a fixed 1500
    /// instead.
    /// </summary>
    public float speed;
    /// <summary>
    /// Headings written into DevamEt2's child 9 for mode 1 and mode 2.
    /// </summary>
    public string üstzamanakarsi,üstserbestmod;
    /// <summary>
    /// True while Haritalar has opened Kariyerr directly. Backk and Garaje check it and close
    /// Kariyerr first.
    /// </summary>
    bool kariyer;

    //levelmenüsü
    public string Kariyer_,
        Kariyeraciklama_,
        ZamanaKarsi_,
        ZamanaKarsiAciklama_,
        SerbestMod_,
        Serbestmodaciklama_,
        Multiplayer_,
        MultiPlayerAciklama_;

    //Pay Panel
    public Text GucTextt, SuspantionTextt, TutunmaTextt, FrenTextt, GucParaTextt, SuspantionParaTextt, TutunmaParaTextt,
        FrenParaTextt;

    /// <summary>
    /// These bools only mirror which option image is shown. The choice itself is saved to
    /// PlayerPrefs by each option method, under zamana_karsi, hava_sart, vites or zorluk.
    /// </summary>
    [HeaderAttribute("Optional Choose")]
    public bool gece = true;
    public bool gunduz, gunesli = true, yagmurlu, karli, sisli, otomatik = true, manuel, kolay = true, normal, zor;
    public GameObject geceİmage, gunduzİmage, gunesliİmage, yagmurluİmage, karliİmage,sisliİmage, otomatikİmage, manuelİmage, kolayİmage, normalİmage, zorİmage;
    /// <summary>
    /// The xp objects hold the label text for each money pack: xpon for 10000, xpyirmi for 20000,
    /// xpyetmis for 70000, xpyuzel for 150000 and xpyediyuz for 750000. The four buttons here are
    /// hidden once their stat's tier 2 is bought.
    /// </summary>
    public GameObject GucButonu, xpon, xpyirmi, xpyetmis, xpyuzel,xpyediyuz;
    /// <summary>
    /// Scratch value holding the balance after an upgrade price is taken off, before it is saved
    /// back to Money.
    /// </summary>
    public int guc_para;
    /// <summary>
    /// Pack label chosen together with toplam_para for the warning text.
    /// </summary>
    public string cevrilmis;
    public GameObject SuspansiyonButonu, TutunmaButonu, FrenButonu;

    //uyari panel
    public GameObject panel_uyari;
    /// <summary>
    /// Size of the smallest money pack that covers the current shortfall, chosen by the purchase
    /// and upgrade methods.
    /// </summary>
    int toplam_para;
    /// <summary>
    /// Text fragments joined into the warning and purchase messages; their order in each message is
    /// fixed by the joining code.
    /// </summary>
    public string  parayaihtiyacinizvar, karsiligi,parasatinalmakistermisiniz,yada,altinkarsiliginda,_altinaihtiyacvar,_altinaihtiyacvar2,halatsenibekliyor,Satinalmakistermisiniz,halatsenibekliyo2;

    //ayarlar
    public Transform kontrol_obje;
    /// <summary>
    /// Control option index from 0 to 2. gelismis steps it and saves it immediately as kontrol.
    /// </summary>
    int kontrol_deg;
    /// <summary>
    /// Index into dil for the language button sprite.
    /// </summary>
    int dil_deg;

    //gelismis ayarlar
    protected int anti_deg;
    /// <summary>
    /// Its four children show the antialiasing choices. kaydet_gelismis turns the active child's
    /// index, 0 to 3, into 0, 2, 4 or 8 samples.
    /// </summary>
    public Transform kontrol_obje_anti;
    /// <summary>
    /// Shadow choice from 0 to 3, as stepped by golge_ayar.
    /// </summary>
    protected int golge;
    /// <summary>
    /// Four children, one per shadow choice.
    /// </summary>
    public Transform kontrol_obje_golge;
    /// <summary>
    /// Three children, one per camera distance choice.
    /// </summary>
    public Transform kontrol_kamera_mesafe;
    /// <summary>
    /// Camera distance choice from 0 to 2.
    /// </summary>
    int mesafe;
    /// <summary>
    /// Two children, one per particles choice.
    /// </summary>
    public Transform kontrol_kamera_particles;
    /// <summary>
    /// Particles choice, 0 or 1.
    /// </summary>
    int particles;
    /// <summary>
    /// Two children, one per Titresim choice.
    /// </summary>
    public Transform kontrol_kamera_titresim;
    /// <summary>
    /// Titresim choice, 0 or 1.
    /// </summary>
    int titresim;
    /// <summary>
    /// Dropdown that kaydet_gelismis sets to entry 3 after saving custom options.
    /// </summary>
    public GameObject Dropdown;
    

    // dil değiştirme
    public GameObject dil_buton;
    /// <summary>
    /// Sprites for the language button; dil_ayari wraps through all of them.
    /// </summary>
    public Sprite[] dil;
    /// <summary>
    /// Receives a random number from 500 to 852 when mode 3 is entered in DevamEtt.
    /// </summary>
    public Transform hizli_oyun_text;
    /// <summary>
    /// Hides the blocked-level panel and its background that level_yukleme opened.
    /// </summary>
    public void garaj_donus()
    {
        panel_engel.gameObject.SetActive(false);
        bg_panel_engel.gameObject.SetActive(false);
    }
    /// <summary>
    /// Stores the chosen level in Seviye unless it is beyond the limit set by the saved default
    /// truck varsayilan: 8 for truck 0, 17 for trucks 1 and 6, 21 for truck 2, 26 for truck 3, 31
    /// for truck 4, and no limit for truck 5 or any other value. Example: level 20 passes with
    /// varsayilan 2 but is blocked with varsayilan 1.
    /// </summary>
    public void level_yukleme(int level)
    {
        // The tests run in order, but each names its own varsayilan value, so at most one can
        // match, and its order does not matter.
        if (level>8&& PlayerPrefs.GetInt("varsayilan") == 0)
        {
            
            // Activating the panel and setting engel together lets Update slide it in from
            // wherever its transform last stopped.
            panel_engel.gameObject.SetActive(true);
            bg_panel_engel.gameObject.SetActive(true);
            // -1 fails both of Update's Seviye tests and the 0 to 35 test in DevamEtt, so the
            // marker stays put and the career step loads nothing.
            PlayerPrefs.SetInt("Seviye",-1);
            // Child 0 of child 0 receives the level number followed by imkansiz, for example 20
            // followed by that text.
            panel_engel.GetChild(0).GetChild(0).GetComponent<Text>().text = level+imkansiz;
            engel = true;
        }
        else if(level > 17 && (PlayerPrefs.GetInt("varsayilan") == 6 || PlayerPrefs.GetInt("varsayilan") == 1))
        {
            panel_engel.gameObject.SetActive(true);
            bg_panel_engel.gameObject.SetActive(true);
            PlayerPrefs.SetInt("Seviye", -1);
            panel_engel.GetChild(0).GetChild(0).GetComponent<Text>().text = level + imkansiz;
            engel = true;
        }
        else if (level > 21 && PlayerPrefs.GetInt("varsayilan") == 2)
        {
            panel_engel.gameObject.SetActive(true);
            bg_panel_engel.gameObject.SetActive(true);
            PlayerPrefs.SetInt("Seviye", -1);
            panel_engel.GetChild(0).GetChild(0).GetComponent<Text>().text = level + imkansiz;
            engel = true;
        }
        else if (level > 26 && PlayerPrefs.GetInt("varsayilan") == 3)
        {
            panel_engel.gameObject.SetActive(true);
            bg_panel_engel.gameObject.SetActive(true);
            PlayerPrefs.SetInt("Seviye", -1);
            panel_engel.GetChild(0).GetChild(0).GetComponent<Text>().text = level + imkansiz;
            engel= true;
        }
        else if (level > 31 && PlayerPrefs.GetInt("varsayilan") == 4)
        {
            panel_engel.gameObject.SetActive(true);
            bg_panel_engel.gameObject.SetActive(true);
            PlayerPrefs.SetInt("Seviye", -1);
            panel_engel.GetChild(0).GetChild(0).GetComponent<Text>().text = level + imkansiz;
            engel = true;
        }
        else
        {
            // Accepted levels are stored as given; DevamEtt checks that Seviye lies in 0 to 35
            // before it loads.
            PlayerPrefs.SetInt("Seviye", level);
        }
    }
    /// <summary>
    /// Only stores the argument under its own key; nothing in this class reads it back.
    /// </summary>
    public void zamana_karsi_yukleme(int zamana)
    {
        PlayerPrefs.SetInt("zamana_karsi_yukleme", zamana);
    }
    /// <summary>
    /// Waits the given seconds of scaled time, then shows the gift panel and adds 2000 to Money.
    /// With Time.timeScale at 0.9 from Start, a 40-second wait takes about 44.4 real seconds.
    /// </summary>
    IEnumerator hediye_pan(int saniye)
    {
        yield return new WaitForSeconds(saniye);
        hediye_panel.SetActive(true);
        // The reward is saved as soon as the panel appears, before the player touches the panel,
        // and Para is not redrawn here.
        PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 2000);
    }
    /// <summary>
    /// After the delay, shows the truck gift panel unless the m4(Clone)Owned key is already 1; this
    /// method changes no saved value.
    /// </summary>
    IEnumerator hediye_pan_araba(int saniye)
    {
        yield return new WaitForSeconds(saniye);
        if (PlayerPrefs.GetInt("m4(Clone)Owned") != 1)
        {
            hediye_panel_araba.SetActive(true);
        }

    }
    /// <summary>
    /// Opens the truck gift panel at once, without the delay or the ownership test.
    /// </summary>
    public void hediye_panel_araba_ac()
    {
        hediye_panel_araba.SetActive(true);
    }
    public void hediye_panel_kapat()
    {
        hediye_panel.SetActive(false);
    }

    public void hediye_panel_araba_kapat()
    {
        hediye_panel_araba.SetActive(false);
    }
    /// <summary>
    /// Runs once per scene load. It schedules the two gifts, restores the saved control, language,
    /// audio and social states, resets the per-session options, seeds a new profile when durum_bas
    /// is unset, lays out the level map from lock, and shows the default truck.
    /// </summary>
    void Start()
    {
        // Random.Range with int arguments excludes the upper bound, so the money gift waits 40 to
        // 99 seconds and the truck gift waits 30 to 69.
        hediye = Random.Range(40,100);
        StartCoroutine(hediye_pan( hediye));
        hediye_Araba = Random.Range(30, 70);
        StartCoroutine(hediye_pan_araba(hediye_Araba));
        // Exactly one of kontrol_obje's three children is left active to match the saved control
        // option; a value outside 0 to 2 changes none of them.
        if (PlayerPrefs.GetInt("kontrol") == 0)
        {
            kontrol_obje.GetChild(0).gameObject.SetActive(true);
            kontrol_obje.GetChild(1).gameObject.SetActive(false);
            kontrol_obje.GetChild(2).gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetInt("kontrol") == 1)
        {
            kontrol_obje.GetChild(1).gameObject.SetActive(true);
            kontrol_obje.GetChild(0).gameObject.SetActive(false);
            kontrol_obje.GetChild(2).gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetInt("kontrol") == 2)
        {
            kontrol_obje.GetChild(2).gameObject.SetActive(true);
            kontrol_obje.GetChild(0).gameObject.SetActive(false);
            kontrol_obje.GetChild(1).gameObject.SetActive(false);
        }
        
        // Activating BuyIt before deactivating it lets its components receive their Awake and
        // OnEnable calls once, and the object still ends up hidden.
        BuyIt.SetActive(true);
        BuyIt.SetActive(false);

        // dil_deg and the sprite index both come from the saved dil value, which must be below
        // dil.Length.
        dil_deg = PlayerPrefs.GetInt("dil");
        dil_buton.GetComponent<Image>().sprite = dil[PlayerPrefs.GetInt("dil")];
        // From here on, every deltaTime-based animation and every WaitForSeconds in this class
        // runs at 0.9 speed.
        Time.timeScale = 0.9f;

        // These keys are reset on every menu load, so the day choice, weather and gear go back to
        // the values that Gunduz, Gunesli and Otomatik write, whatever was chosen last session.
        PlayerPrefs.SetFloat("reklam_time", 0);
        PlayerPrefs.SetInt("check", 0);
        PlayerPrefs.SetInt("zamana_karsi", 1);
        PlayerPrefs.SetInt("hava_sart", 1);
        PlayerPrefs.SetInt("vites", 0);
        // PlayerPrefs.GetInt returns 0 for a missing key, so this block runs on the first launch
        // and again after Resetonay deletes every key. It ends by setting durum_bas to 1, so it
        // does not repeat.
        if (PlayerPrefs.GetInt("durum_bas") == 0)
        {
            // Hardware probe for the starting quality level. With more than two cores and over
            // 1700 MB of memory, the level is 2 when graphics memory is above 100 MB and the clock
            // is above 1800 MHz, and 1 otherwise; with 1700 MB or less it is 0. Exactly two cores
            // give 1 only with over 1700 MB and more than 1300 MHz, and 0 otherwise. One core
            // gives 0. Example: 4 cores, 3000 MB, 512 MB of graphics memory and 2000 MHz give 2.
            if (SystemInfo.processorCount > 1)
            {
                if (SystemInfo.processorCount > 2)
                {

                    if (SystemInfo.systemMemorySize > 1700)
                    {
                        if (SystemInfo.graphicsMemorySize > 100 && SystemInfo.processorFrequency > 1800)
                        {
                            PlayerPrefs.SetInt("Quality", 2);
                        }
                        else
                        {
                            PlayerPrefs.SetInt("Quality", 1);
                        }
                    }
                    else
                    {
                        PlayerPrefs.SetInt("Quality", 0);
                    }

                }
                else
                {
                    if (SystemInfo.systemMemorySize > 1700 && SystemInfo.processorFrequency > 1300)
                    {
                        PlayerPrefs.SetInt("Quality", 1);
                    }
                    else
                    {
                        PlayerPrefs.SetInt("Quality", 0);
                    }
                }
            }
            else
            {
                PlayerPrefs.SetInt("Quality", 0);
            }
            // Starting profile: 5000 Money, no Gold, no levels passed (lock 0), easy difficulty,
            // and truck 6 owned and set as default with arac_no 5, the same pair that
            // VarsayilanYap writes for truck 6.
            PlayerPrefs.SetInt("kamera_mesafe", 2);
            PlayerPrefs.SetInt("Money", 5000);
            PlayerPrefs.SetInt("Gold", 0);
            PlayerPrefs.SetInt("check", 0);
            PlayerPrefs.SetInt("lock", 0);
            PlayerPrefs.SetInt("Seviye", 1);
            PlayerPrefs.SetInt("zorluk", 0);
            PlayerPrefs.SetInt("Titresim", 1);
            PlayerPrefs.SetInt("Particles", 1);
            PlayerPrefs.SetInt("durum_bas", 1);
            PlayerPrefs.SetInt("vites", 0);
            PlayerPrefs.SetInt("arac_no", 5);
            PlayerPrefs.SetInt("Truck6", 1);
            PlayerPrefs.SetInt("varsayilan", 6);
        }
        // The notification coroutine starts on every load, not only the first.
        StartCoroutine(bildirim_gonder());
        // Rewards already taken stay marked: child 2 is hidden and child 3 shown, as the matching
        // reward method left them.
        if (PlayerPrefs.GetInt("facebook") == 1)
        {
            face.GetChild(2).gameObject.SetActive(false);
            face.GetChild(3).gameObject.SetActive(true);
        }
        if (PlayerPrefs.GetInt("twitter") == 1)
        {
            twit.GetChild(2).gameObject.SetActive(false);
            twit.GetChild(3).gameObject.SetActive(true);
        }
        if (PlayerPrefs.GetInt("youtube") == 1)
        {
            youtube.GetChild(2).gameObject.SetActive(false);
            youtube.GetChild(3).gameObject.SetActive(true);
        }
        
        // Every button whose index is below lock loses children 1 to 3, and acik_seviye_sayisi
        // ends equal to lock capped at 35. Example: lock 3 opens buttons 0, 1 and 2 and gives a
        // count of 3.
        for (int i = 0; i < 35; i++)
        {
            if (PlayerPrefs.GetInt("lock") > i)
            {
                level_button[i].GetChild(1).gameObject.SetActive(false);
                level_button[i].GetChild(2).gameObject.SetActive(false);
                level_button[i].GetChild(3).gameObject.SetActive(false);
                acik_seviye_sayisi = acik_seviye_sayisi + 1;

            }

        }
        // The next playable level's button, at index acik_seviye_sayisi, is enlarged to 112 by
        // 161, given the secili sprite and stripped of its first four children. With lock 3 this
        // is button 3.
        level_button[acik_seviye_sayisi].GetComponent<RectTransform>().sizeDelta = new Vector2(112, 161);
        level_button[acik_seviye_sayisi].GetComponent<Image>().sprite = secili;
        level_button[acik_seviye_sayisi].GetChild(0).gameObject.SetActive(false);
        level_button[acik_seviye_sayisi].GetChild(1).gameObject.SetActive(false);
        level_button[acik_seviye_sayisi].GetChild(2).gameObject.SetActive(false);
        level_button[acik_seviye_sayisi].GetChild(3).gameObject.SetActive(false);



        // Money is shown as saved at load time.
        Para.text = PlayerPrefs.GetInt("Money").ToString();

        // Truck 0 is marked owned on every load, so it always passes the owned filter in Saggg and
        // Solll.
        PlayerPrefs.SetInt("Truck0", 1);

        // A saved value of 1 means muted: the matching objects are switched off and the off icon
        // is shown. For sound, AudioListener.volume is also set to 0.
        sound = PlayerPrefs.GetInt("Sound");
        music = PlayerPrefs.GetInt("Music");
        // The saved level drives both the dropdown and the active quality level; a key still at 0
        // selects level 0.
        int kalite = PlayerPrefs.GetInt("Quality");
        dr.value = kalite;
        QualitySettings.SetQualityLevel(kalite);

        if (sound == 1)
        {
            AudioListener.volume = 0;
            for (int i = 0; i < SoundAcilcakKapatilacak.Length; i++)
            {
                SoundAcilcakKapatilacak[i].SetActive(false);

            }
            soundOn.SetActive(false);
            soundOff.SetActive(true);
        }
        if (music == 1)
        {
            for (int i = 0; i < MusicAcilcakKapatilacak.Length; i++)
            {
                MusicAcilcakKapatilacak[i].SetActive(false);
            }
            musicOn.SetActive(false);
            musicOff.SetActive(true);
        }

        // Starting from the default truck, Saggg steps forward and Solll steps back again, which
        // lands on that truck once more and sets BestOfegemen so Update fills the stat bars. With
        // no mode flag set, neither call filters trucks.
        SuAnkiDeger = PlayerPrefs.GetInt("varsayilan");
        Saggg();
        Solll();

        // Gold as saved; Update redraws it every frame from here on.
        Gold.text = PlayerPrefs.GetInt("Gold").ToString();

        // Seviye is always reset to lock + 1 here, overriding any value left by level_yukleme.
        // Example: lock 3 gives Seviye 4, so the marker goes 60 units under button 3 and
        // Kariyerr's first child moves to minus that button's position.
        PlayerPrefs.SetInt("Seviye", PlayerPrefs.GetInt("lock") + 1);
        secili_alti.GetComponent<RectTransform>().anchoredPosition = new Vector2(level_button[PlayerPrefs.GetInt("Seviye") - 1].GetComponent<RectTransform>().anchoredPosition.x, level_button[PlayerPrefs.GetInt("Seviye") - 1].GetComponent<RectTransform>().anchoredPosition.y - 60);
        Kariyerr.transform.GetChild(0).GetComponent<RectTransform>().anchoredPosition = new Vector2(-level_button[PlayerPrefs.GetInt("Seviye") - 1].GetComponent<RectTransform>().anchoredPosition.x , -level_button[PlayerPrefs.GetInt("Seviye") - 1].GetComponent<RectTransform>().anchoredPosition.y);
    }

    /// <summary>
    /// After 1.5 seconds of scaled time, asks LocalNotification for a repeating notification with
    /// id 1, two random values from 86400 to 159999, and a message taken from one of the first five
    /// entries of the bildirim list on xlmmm's ItemLoader.
    /// </summary>
    IEnumerator bildirim_gonder()
    {
        yield return new WaitForSeconds(1.5f);
        
        LocalNotification.SendRepeatingNotification(1,
            Random.Range(86400, 160000),
            Random.Range(86400, 160000), "Truck Driver 2",xlmmm.GetComponent<ItemLoader>().bildirim[Random.Range(0,5)].ToString(),
            Color.white, true, true, true, "ic_launcher");
    }

    // Update is called once per frame
    void Update()
    {
        // The level marker follows Seviye every frame. It sits 60 units under the button when
        // Seviye is the next playable level (the button enlarged in Start), 30 units under any
        // other button, and under button 0 when Seviye is 0. A negative Seviye, such as -1 after a
        // blocked choice, leaves both the marker and the map where they are.
        if (PlayerPrefs.GetInt("Seviye") > 0)
        {
            if (acik_seviye_sayisi == PlayerPrefs.GetInt("Seviye") - 1)
            {
                // Kariyerr's first child is placed at minus the button's anchored position, which
                // moves the map so that this button sits at the map parent's origin.
                Kariyerr.transform.GetChild(0).GetComponent<RectTransform>().anchoredPosition = new Vector2(-level_button[PlayerPrefs.GetInt("Seviye") - 1].GetComponent<RectTransform>().anchoredPosition.x, -level_button[PlayerPrefs.GetInt("Seviye") - 1].GetComponent<RectTransform>().anchoredPosition.y);
                secili_alti.GetComponent<RectTransform>().anchoredPosition = new Vector2(level_button[PlayerPrefs.GetInt("Seviye") - 1].GetComponent<RectTransform>().anchoredPosition.x, level_button[PlayerPrefs.GetInt("Seviye") - 1].GetComponent<RectTransform>().anchoredPosition.y - 60);
            }
            else
            {
                Kariyerr.transform.GetChild(0).GetComponent<RectTransform>().anchoredPosition = new Vector2(-level_button[PlayerPrefs.GetInt("Seviye") - 1].GetComponent<RectTransform>().anchoredPosition.x, -level_button[PlayerPrefs.GetInt("Seviye") - 1].GetComponent<RectTransform>().anchoredPosition.y);
                secili_alti.GetComponent<RectTransform>().anchoredPosition = new Vector2(level_button[PlayerPrefs.GetInt("Seviye") - 1].GetComponent<RectTransform>().anchoredPosition.x, level_button[PlayerPrefs.GetInt("Seviye") - 1].GetComponent<RectTransform>().anchoredPosition.y - 30);
            }
        }
        else if (PlayerPrefs.GetInt("Seviye") == 0)
        {
            // With Seviye 0 only the marker moves; the map keeps its last offset.
            secili_alti.GetComponent<RectTransform>().anchoredPosition = new Vector2(level_button[0].GetComponent<RectTransform>().anchoredPosition.x, level_button[0].GetComponent<RectTransform>().anchoredPosition.y - 30);
        }
        // Purchases and rewards write only to PlayerPrefs, so redrawing Gold here each frame is
        // what makes them show.
        Gold.text = PlayerPrefs.GetInt("Gold").ToString();
        // Saggg and Solll set this flag. On the next frame the shown truck's power, suspantion,
        // friction and fren become the widths the bars move toward, and clearing the flag makes
        // that a single read.
        if (BestOfegemen[SuAnkiDeger])
        {
            guc_bitis = new Vector2(Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().power, 20);
            sus_bitis = new Vector2(Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().suspantion, 20);
            friction_bitis = new Vector2(Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().friction, 20);
            fren_bitis = new Vector2(Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().fren, 20);
            BestOfegemen[SuAnkiDeger] = false;
        }
        // Each bar's width moves at most 50 units per second of scaled time. Example: going from
        // 20 to 80 takes 60 / 50 = 1.2 scaled seconds, about 1.33 real seconds at timeScale 0.9.
        if (Guc.GetComponent<RectTransform>().sizeDelta.x != guc_bitis.x || Suspensiyon.GetComponent<RectTransform>().sizeDelta.x != sus_bitis.x || Tutunma.GetComponent<RectTransform>().sizeDelta.x != friction_bitis.x || Freen.GetComponent<RectTransform>().sizeDelta.x != fren_bitis.x)
        {
            Guc.GetComponent<RectTransform>().sizeDelta = Vector2.MoveTowards(Guc.GetComponent<RectTransform>().sizeDelta, guc_bitis, Time.deltaTime * 50);
            Suspensiyon.GetComponent<RectTransform>().sizeDelta = Vector2.MoveTowards(Suspensiyon.GetComponent<RectTransform>().sizeDelta, sus_bitis, Time.deltaTime * 50);
            Tutunma.GetComponent<RectTransform>().sizeDelta = Vector2.MoveTowards(Tutunma.GetComponent<RectTransform>().sizeDelta, friction_bitis, Time.deltaTime * 50);
            Freen.GetComponent<RectTransform>().sizeDelta = Vector2.MoveTowards(Freen.GetComponent<RectTransform>().sizeDelta, fren_bitis, Time.deltaTime * 50);
        }

        // DevamEt2 and DevamEt are never left showing together: whenever DevamEt2 is active,
        // DevamEt is switched off.
        if (DevamEt2.activeSelf == true)
        {
            DevamEt.SetActive(false);
        }

        // Each panel flag chooses the target every frame: inside at speed while set, outSide at
        // 1500 units per second otherwise. The movement runs even while a panel is inactive, so a
        // panel that is reopened starts from wherever its transform last reached.
        if (setting == true)
        {
            SettinsPanel.position = Vector3.MoveTowards(SettinsPanel.position, inside.position, speed * Time.deltaTime);
        }
        else
        {
            SettinsPanel.position = Vector3.MoveTowards(SettinsPanel.position, outSide.position, 1500 * Time.deltaTime);
        }

        if (google == true)
        {
            GooglePanel.position = Vector3.MoveTowards(GooglePanel.position, inside.position, speed * Time.deltaTime);
        }
        else
        {
            GooglePanel.position = Vector3.MoveTowards(GooglePanel.position, outSide.position, 1500 * Time.deltaTime);
        }
        if (sosyalm == true)
        {
            Sosyal_medya.position = Vector3.MoveTowards(Sosyal_medya.position, inside.position, speed * Time.deltaTime);
        }
        else
        {
            Sosyal_medya.position = Vector3.MoveTowards(Sosyal_medya.position, outSide.position, 1500 * Time.deltaTime);
        }

        if (yardimm == true)
        {
            yardim.position = Vector3.MoveTowards(yardim.position, inside.position, speed * Time.deltaTime);
        }
        else
        {
            yardim.position = Vector3.MoveTowards(yardim.position, outSide.position, 1500 * Time.deltaTime);
        }

        if (pay == true)
        {
            PayPanel.position = Vector3.MoveTowards(PayPanel.position, inside.position, speed * Time.deltaTime);
        }
        else
        {
            PayPanel.position = Vector3.MoveTowards(PayPanel.position, outSide.position, 1500 * Time.deltaTime);
        }

        if (advanced == true)
        {
            Advanced.position = Vector3.MoveTowards(Advanced.position, inside.position, speed * Time.deltaTime);
        }
        else
        {
            Advanced.position = Vector3.MoveTowards(Advanced.position, outSide.position, 1500 * Time.deltaTime);
        }

        if (uyari_panel == true)
        {
            panel_uyari.transform.position = Vector3.MoveTowards(panel_uyari.transform.position, inside.position, speed * Time.deltaTime);
        }
        else
        {
            panel_uyari.transform.position = Vector3.MoveTowards(panel_uyari.transform.position, outSide.position, 1500 * Time.deltaTime);
        }

        // The bought panel's background is on while satin_alindi is set and is switched off on the
        // first frame after the flag clears, so it is hidden as its slide out starts. It also
        // slides out at speed rather than at 1500.
        if (satin_alindi == true)
        {
            bg_panel_satin_alindi.gameObject.SetActive(true);
            bg_panel_satin_alindi.transform.position = Vector3.MoveTowards(bg_panel_satin_alindi.transform.position, inside.position, speed * Time.deltaTime);
            panel_satin_alindi.transform.position = Vector3.MoveTowards(panel_satin_alindi.transform.position, inside.position, speed * Time.deltaTime);
        }
        else
        {
            bg_panel_satin_alindi.transform.position = Vector3.MoveTowards(bg_panel_satin_alindi.transform.position, outSide.position, speed * Time.deltaTime);
            panel_satin_alindi.transform.position = Vector3.MoveTowards(panel_satin_alindi.transform.position, outSide.position, 1500 * Time.deltaTime);
            bg_panel_satin_alindi.gameObject.SetActive(false);
        }

        // The reset confirmation follows reset_onay: its background is activated while the flag is
        // set, and both pieces slide out at 1500 once the flag is cleared.
        if(reset_onay == true)
        {
            bg_panel_reset_onay.gameObject.SetActive(true);
            bg_panel_reset_onay.transform.position = Vector3.MoveTowards(bg_panel_reset_onay.transform.position, inside.position, speed * Time.deltaTime);
            panel_reset_onay.transform.position = Vector3.MoveTowards(panel_reset_onay.transform.position, inside.position, speed * Time.deltaTime);
        }
        else
        {
            bg_panel_reset_onay.transform.position = Vector3.MoveTowards(bg_panel_reset_onay.transform.position, outSide.position, 1500 * Time.deltaTime);
            panel_reset_onay.transform.position = Vector3.MoveTowards(panel_reset_onay.transform.position, outSide.position, 1500 * Time.deltaTime);
        }

        // The blocked-level panel and its background follow engel, which level_yukleme sets.
        if (engel == true)
        {
            bg_panel_engel.transform.position = Vector3.MoveTowards(bg_panel_engel.transform.position, inside.position, speed * Time.deltaTime);
            panel_engel.transform.position = Vector3.MoveTowards(panel_engel.transform.position, inside.position, speed * Time.deltaTime);
        }
        else
        {
            bg_panel_engel.transform.position = Vector3.MoveTowards(bg_panel_engel.transform.position, outSide.position, 1500 * Time.deltaTime);
            panel_engel.transform.position = Vector3.MoveTowards(panel_engel.transform.position, outSide.position, 1500 * Time.deltaTime);
        }



    }
    /// <summary>
    /// Closes the garage and clears garaj before calling DevamEtt, because DevamEtt only leaves
    /// Ekran 0 and shows DevamEt when garaj is false.
    /// </summary>
    public void GarajeDevamEt()
    {
        Garaj.SetActive(false);
        garaj = false;
        DevamEtt();
    }
    /// <summary>
    /// Opens the garage over a bare menu. It closes Kariyerr if Haritalar opened it, hides every
    /// side panel with its background, and unwinds the play flow with Backk until Ekran is 0. The
    /// panel flags are left as they were, so Update keeps moving the hidden transforms.
    /// </summary>
    public void Garaje()
    {
        if (kariyer == true)
        {
            Kariyerr.SetActive(false);
            kariyer = false;
        }

        FaceTwitUtube.SetActive(false);
        Garaj.SetActive(true);
        garaj = true;
        YardimBackroundPanel.gameObject.SetActive(false);
        yardim.gameObject.SetActive(false);
        Sosyal_medyaBackroundPanel.gameObject.SetActive(false);
        Sosyal_medya.gameObject.SetActive(false);
        GoogleBackroundPanel.gameObject.SetActive(false);
        GooglePanel.gameObject.SetActive(false);
        SettinsBackroundPanel.gameObject.SetActive(false);
        SettinsPanel.gameObject.SetActive(false);
        PayBackroundPanel.gameObject.SetActive(false);
        PayPanel.gameObject.SetActive(false);
        AdvancedBackroundPanel.gameObject.SetActive(false);
        Advanced.gameObject.SetActive(false);
        // Each Backk call with Ekran at 1 or more lowers it by at least one, so from a whole
        // number this loop ends at 0.
        while (Ekran != 0)
        {
            Backk();
        }

    }
    /// <summary>
    /// Returns from the garage with FaceTwitUtube shown again; Ekran is not touched.
    /// </summary>
    public void GarajeBack()
    {
        FaceTwitUtube.SetActive(true);
        Garaj.SetActive(false);
        garaj = false;
    }
    /// <summary>
    /// Opening one side panel hides the other panels, their backgrounds and the garage, then sets
    /// only its own flag so that Update slides it in. GooglePlay, Sosyal, Yardim and Pay follow the
    /// same pattern.
    /// </summary>
    public void Settings()
    {
        SettinsBackroundPanel.gameObject.SetActive(true);
        SettinsPanel.gameObject.SetActive(true);
        YardimBackroundPanel.gameObject.SetActive(false);
        yardim.gameObject.SetActive(false);
        Sosyal_medyaBackroundPanel.gameObject.SetActive(false);
        Sosyal_medya.gameObject.SetActive(false);
        GoogleBackroundPanel.gameObject.SetActive(false);
        GooglePanel.gameObject.SetActive(false);
        PayBackroundPanel.gameObject.SetActive(false);
        PayPanel.gameObject.SetActive(false);
        AdvancedBackroundPanel.gameObject.SetActive(false);
        Advanced.gameObject.SetActive(false);
        Garaj.SetActive(false);
        setting = true;
    }
    /// <summary>
    /// Same pattern as Settings, for GooglePanel and its background.
    /// </summary>
    public void GooglePlay()
    {
        GoogleBackroundPanel.gameObject.SetActive(true);
        GooglePanel.gameObject.SetActive(true);
        Sosyal_medyaBackroundPanel.gameObject.SetActive(false);
        Sosyal_medya.gameObject.SetActive(false);
        YardimBackroundPanel.gameObject.SetActive(false);
        yardim.gameObject.SetActive(false);
        SettinsBackroundPanel.gameObject.SetActive(false);
        SettinsPanel.gameObject.SetActive(false);
        PayBackroundPanel.gameObject.SetActive(false);
        PayPanel.gameObject.SetActive(false);
        AdvancedBackroundPanel.gameObject.SetActive(false);
        Advanced.gameObject.SetActive(false);
        Garaj.SetActive(false);
        google = true;
    }
    /// <summary>
    /// Same pattern as Settings, for Sosyal_medya and its background.
    /// </summary>
    public void Sosyal()
    {
        Sosyal_medyaBackroundPanel.gameObject.SetActive(true);
        Sosyal_medya.gameObject.SetActive(true);
        GoogleBackroundPanel.gameObject.SetActive(false);
        GooglePanel.gameObject.SetActive(false);
        YardimBackroundPanel.gameObject.SetActive(false);
        yardim.gameObject.SetActive(false);
        SettinsBackroundPanel.gameObject.SetActive(false);
        SettinsPanel.gameObject.SetActive(false);
        PayBackroundPanel.gameObject.SetActive(false);
        PayPanel.gameObject.SetActive(false);
        AdvancedBackroundPanel.gameObject.SetActive(false);
        Advanced.gameObject.SetActive(false);
        Garaj.SetActive(false);
        sosyalm = true;
    }
    /// <summary>
    /// Each *Back method hides a panel and its background and clears the panel's flag, after which
    /// Update slides the inactive transform back to outSide.
    /// </summary>
    public void SosyalBack()
    {
        Sosyal_medyaBackroundPanel.gameObject.SetActive(false);
        Sosyal_medya.gameObject.SetActive(false);
        sosyalm = false;
    }
    /// <summary>
    /// Closes the money warning opened by the purchase and upgrade methods.
    /// </summary>
    public void UyariBack()
    {
        panel_uyari.gameObject.SetActive(false);
        uyari_panel = false;
    }
    /// <summary>
    /// Cancels the profile reset started by reset_profile; nothing is deleted.
    /// </summary>
    public void OnayBack()
    {
        panel_reset_onay.gameObject.SetActive(false);
        reset_onay = false;
    }
    /// <summary>
    /// Deletes every PlayerPrefs key and reloads the current scene. On reload, Start finds
    /// durum_bas missing and seeds a new profile, and this class's fields start again from their
    /// inspector values.
    /// </summary>
    public void Resetonay()
    {
        PlayerPrefs.DeleteAll();
        panel_reset_onay.gameObject.SetActive(false);
        reset_onay = false;
        SceneManager.LoadScene(Application.loadedLevel);
    }
    /// <summary>
    /// Same pattern as Settings, for the yardim panel and its background.
    /// </summary>
    public void Yardim()
    {
        YardimBackroundPanel.gameObject.SetActive(true);
        yardim.gameObject.SetActive(true);
        Sosyal_medyaBackroundPanel.gameObject.SetActive(false);
        Sosyal_medya.gameObject.SetActive(false);
        GoogleBackroundPanel.gameObject.SetActive(false);
        GooglePanel.gameObject.SetActive(false);
        SettinsBackroundPanel.gameObject.SetActive(false);
        SettinsPanel.gameObject.SetActive(false);
        PayBackroundPanel.gameObject.SetActive(false);
        PayPanel.gameObject.SetActive(false);
        AdvancedBackroundPanel.gameObject.SetActive(false);
        Advanced.gameObject.SetActive(false);
        Garaj.SetActive(false);
        yardimm = true;
    }
    public void YardimBack()
    {
        YardimBackroundPanel.gameObject.SetActive(false);
        yardim.gameObject.SetActive(false);
        yardimm = false;
    }
    /// <summary>
    /// When the garage is open, GarajeBack runs first so that FaceTwitUtube is restored and garaj
    /// is cleared before the pay panel shows.
    /// </summary>
    public void Pay()
    {
        if (garaj == true)
        {
            GarajeBack();
        }
        PayBackroundPanel.gameObject.SetActive(true);
        PayPanel.gameObject.SetActive(true);
        YardimBackroundPanel.gameObject.SetActive(false);
        yardim.gameObject.SetActive(false);
        Sosyal_medyaBackroundPanel.gameObject.SetActive(false);
        Sosyal_medya.gameObject.SetActive(false);
        GoogleBackroundPanel.gameObject.SetActive(false);
        GooglePanel.gameObject.SetActive(false);
        SettinsBackroundPanel.gameObject.SetActive(false);
        SettinsPanel.gameObject.SetActive(false);
        AdvancedBackroundPanel.gameObject.SetActive(false);
        Advanced.gameObject.SetActive(false);
        Garaj.SetActive(false);
        pay = true;
    }
    public void SettingsBack()
    {
        SettinsBackroundPanel.gameObject.SetActive(false);
        SettinsPanel.gameObject.SetActive(false);
        setting = false;
    }
    public void GoogleBack()
    {
        GoogleBackroundPanel.gameObject.SetActive(false);
        GooglePanel.gameObject.SetActive(false);
        google = false;
    }
    public void PayBack()
    {
        PayBackroundPanel.gameObject.SetActive(false);
        PayPanel.gameObject.SetActive(false);
        pay = false;
    }
    public void AdvancedBack()
    {
        AdvancedBackroundPanel.gameObject.SetActive(false);
        Advanced.gameObject.SetActive(false);
        advanced = false;
    }
    public void SatinalindiBack()
    {
        panel_satin_alindi.gameObject.SetActive(false);
        satin_alindi = false;
    }
    /// <summary>
    /// Fills the advanced-settings screen from saved options and opens it. For Quality 0, 1 and 2
    /// the indicators show a fixed preset for that level. Only at Quality 3, which kaydet_gelismis
    /// writes for the highest shadow choice, are the individual keys read and the arrow counters
    /// loaded.
    /// </summary>
    public void Advancced()
    {
        // Preset for level 0: the first antialiasing, shadow, camera distance and particles child,
        // and Titresim child 1. The control indicator is not redrawn for this level.
        if (PlayerPrefs.GetInt("Quality") == 0)
        {
            kontrol_obje_anti.GetChild(0).gameObject.SetActive(true);
            kontrol_obje_golge.GetChild(0).gameObject.SetActive(true);
            kontrol_obje_anti.GetChild(1).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(1).gameObject.SetActive(false);
            kontrol_kamera_mesafe.GetChild(0).gameObject.SetActive(true);
            kontrol_kamera_particles.GetChild(0).gameObject.SetActive(true);
            kontrol_kamera_titresim.GetChild(1).gameObject.SetActive(true);
            kontrol_kamera_mesafe.GetChild(1).gameObject.SetActive(false);
            kontrol_kamera_particles.GetChild(1).gameObject.SetActive(false);
            kontrol_kamera_titresim.GetChild(0).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(2).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(2).gameObject.SetActive(false);
            kontrol_kamera_mesafe.GetChild(2).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(3).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(3).gameObject.SetActive(false);
        }
        // Preset for level 1: antialiasing and shadow child 1, the middle camera distance,
        // particles child 1 and Titresim child 1, with the control indicator taken from kontrol.
        if (PlayerPrefs.GetInt("Quality") == 1)
        {
            if (PlayerPrefs.GetInt("kontrol") == 0)
            {
                kontrol_obje.GetChild(0).gameObject.SetActive(true);
                kontrol_obje.GetChild(1).gameObject.SetActive(false);
                kontrol_obje.GetChild(2).gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("kontrol") == 1)
            {
                kontrol_obje.GetChild(1).gameObject.SetActive(true);
                kontrol_obje.GetChild(0).gameObject.SetActive(false);
                kontrol_obje.GetChild(2).gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("kontrol") == 2)
            {
                kontrol_obje.GetChild(2).gameObject.SetActive(true);
                kontrol_obje.GetChild(0).gameObject.SetActive(false);
                kontrol_obje.GetChild(1).gameObject.SetActive(false);
            }
            kontrol_obje_anti.GetChild(0).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(0).gameObject.SetActive(false);
            kontrol_kamera_mesafe.GetChild(0).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(1).gameObject.SetActive(true);
            kontrol_obje_golge.GetChild(1).gameObject.SetActive(true);
            kontrol_kamera_mesafe.GetChild(1).gameObject.SetActive(true);
            kontrol_kamera_particles.GetChild(1).gameObject.SetActive(true);
            kontrol_kamera_particles.GetChild(0).gameObject.SetActive(false);
            kontrol_kamera_titresim.GetChild(1).gameObject.SetActive(true);
            kontrol_kamera_titresim.GetChild(0).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(2).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(2).gameObject.SetActive(false);
            kontrol_kamera_mesafe.GetChild(2).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(3).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(3).gameObject.SetActive(false);
        }
        // Preset for level 2: the last antialiasing and shadow child and the farthest camera
        // distance; otherwise the same as level 1.
        if (PlayerPrefs.GetInt("Quality") == 2)
        {
            if (PlayerPrefs.GetInt("kontrol") == 0)
            {
                kontrol_obje.GetChild(0).gameObject.SetActive(true);
                kontrol_obje.GetChild(1).gameObject.SetActive(false);
                kontrol_obje.GetChild(2).gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("kontrol") == 1)
            {
                kontrol_obje.GetChild(1).gameObject.SetActive(true);
                kontrol_obje.GetChild(0).gameObject.SetActive(false);
                kontrol_obje.GetChild(2).gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("kontrol") == 2)
            {
                kontrol_obje.GetChild(2).gameObject.SetActive(true);
                kontrol_obje.GetChild(0).gameObject.SetActive(false);
                kontrol_obje.GetChild(1).gameObject.SetActive(false);
            }
            kontrol_obje_anti.GetChild(3).gameObject.SetActive(true);
            kontrol_obje_golge.GetChild(3).gameObject.SetActive(true);
            kontrol_kamera_mesafe.GetChild(2).gameObject.SetActive(true);
            kontrol_kamera_mesafe.GetChild(0).gameObject.SetActive(false);
            kontrol_kamera_mesafe.GetChild(1).gameObject.SetActive(false);
            kontrol_kamera_particles.GetChild(1).gameObject.SetActive(true);
            kontrol_kamera_particles.GetChild(0).gameObject.SetActive(false);
            kontrol_kamera_titresim.GetChild(1).gameObject.SetActive(true);
            kontrol_kamera_titresim.GetChild(0).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(0).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(1).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(2).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(0).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(1).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(2).gameObject.SetActive(false);

        }
        // Level 3 shows each saved option as stored, after drawing the control indicator.
        if (PlayerPrefs.GetInt("Quality") == 3)
        {
            if (PlayerPrefs.GetInt("kontrol") == 0)
            {
                kontrol_obje.GetChild(0).gameObject.SetActive(true);
                kontrol_obje.GetChild(1).gameObject.SetActive(false);
                kontrol_obje.GetChild(2).gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("kontrol") == 1)
            {
                kontrol_obje.GetChild(1).gameObject.SetActive(true);
                kontrol_obje.GetChild(0).gameObject.SetActive(false);
                kontrol_obje.GetChild(2).gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("kontrol") == 2)
            {
                kontrol_obje.GetChild(2).gameObject.SetActive(true);
                kontrol_obje.GetChild(1).gameObject.SetActive(false);
                kontrol_obje.GetChild(0).gameObject.SetActive(false);
            }
            // anti is stored as a sample count of 0, 2, 4 or 8, and each value selects child 0 to
            // 3. Any other value leaves all four children as they were.
            if (PlayerPrefs.GetInt("anti") == 0)
            {
                kontrol_obje_anti.GetChild(0).gameObject.SetActive(true);
                kontrol_obje_anti.GetChild(1).gameObject.SetActive(false);
                kontrol_obje_anti.GetChild(2).gameObject.SetActive(false);
                kontrol_obje_anti.GetChild(3).gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("anti") == 2)
            {
                kontrol_obje_anti.GetChild(1).gameObject.SetActive(true);
                kontrol_obje_anti.GetChild(0).gameObject.SetActive(false);
                kontrol_obje_anti.GetChild(2).gameObject.SetActive(false);
                kontrol_obje_anti.GetChild(3).gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("anti") == 4)
            {
                kontrol_obje_anti.GetChild(2).gameObject.SetActive(true);
                kontrol_obje_anti.GetChild(1).gameObject.SetActive(false);
                kontrol_obje_anti.GetChild(0).gameObject.SetActive(false);
                kontrol_obje_anti.GetChild(3).gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("anti") == 8)
            {
                kontrol_obje_anti.GetChild(3).gameObject.SetActive(true);
                kontrol_obje_anti.GetChild(1).gameObject.SetActive(false);
                kontrol_obje_anti.GetChild(2).gameObject.SetActive(false);
                kontrol_obje_anti.GetChild(0).gameObject.SetActive(false);
            }
            // golge, kamera_mesafe, Particles and Titresim are stored as child indices, so each
            // value selects its child directly.
            if (PlayerPrefs.GetInt("golge") == 0)
            {
                kontrol_obje_golge.GetChild(0).gameObject.SetActive(true);
                kontrol_obje_golge.GetChild(1).gameObject.SetActive(false);
                kontrol_obje_golge.GetChild(2).gameObject.SetActive(false);
                kontrol_obje_golge.GetChild(3).gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("golge") == 1)
            {
                kontrol_obje_golge.GetChild(1).gameObject.SetActive(true);
                kontrol_obje_golge.GetChild(0).gameObject.SetActive(false);
                kontrol_obje_golge.GetChild(2).gameObject.SetActive(false);
                kontrol_obje_golge.GetChild(3).gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("golge") == 2)
            {
                kontrol_obje_golge.GetChild(2).gameObject.SetActive(true);
                kontrol_obje_golge.GetChild(1).gameObject.SetActive(false);
                kontrol_obje_golge.GetChild(0).gameObject.SetActive(false);
                kontrol_obje_golge.GetChild(3).gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("golge") == 3)
            {
                kontrol_obje_golge.GetChild(3).gameObject.SetActive(true);
                kontrol_obje_golge.GetChild(1).gameObject.SetActive(false);
                kontrol_obje_golge.GetChild(2).gameObject.SetActive(false);
                kontrol_obje_golge.GetChild(0).gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("kamera_mesafe") == 0)
            {
                kontrol_kamera_mesafe.GetChild(0).gameObject.SetActive(true);
                kontrol_kamera_mesafe.GetChild(1).gameObject.SetActive(false);
                kontrol_kamera_mesafe.GetChild(2).gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("kamera_mesafe") == 1)
            {
                kontrol_kamera_mesafe.GetChild(1).gameObject.SetActive(true);
                kontrol_kamera_mesafe.GetChild(0).gameObject.SetActive(false);
                kontrol_kamera_mesafe.GetChild(2).gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("kamera_mesafe") == 2)
            {
                kontrol_kamera_mesafe.GetChild(2).gameObject.SetActive(true);
                kontrol_kamera_mesafe.GetChild(1).gameObject.SetActive(false);
                kontrol_kamera_mesafe.GetChild(0).gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Particles") == 0)
            {
                kontrol_kamera_particles.GetChild(0).gameObject.SetActive(true);
                kontrol_kamera_particles.GetChild(1).gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Particles") == 1)
            {
                kontrol_kamera_particles.GetChild(1).gameObject.SetActive(true);
                kontrol_kamera_particles.GetChild(0).gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Titresim") == 0)
            {
                kontrol_kamera_titresim.GetChild(0).gameObject.SetActive(true);
                kontrol_kamera_titresim.GetChild(1).gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Titresim") == 1)
            {
                kontrol_kamera_titresim.GetChild(1).gameObject.SetActive(true);
                kontrol_kamera_titresim.GetChild(0).gameObject.SetActive(false);
            }
            // The arrows step on from the saved options shown here.
            anti_deg = PlayerPrefs.GetInt("anti") == 8 ? 3 : PlayerPrefs.GetInt("anti") / 2;
            // anti was turned back into a child index just above: 8 gives 3, while 4, 2 and 0 are
            // halved to 2, 1 and 0. The other four keys are stored as indices already and are
            // copied unchanged.
            golge = PlayerPrefs.GetInt("golge");
            mesafe = PlayerPrefs.GetInt("kamera_mesafe");
            particles = PlayerPrefs.GetInt("Particles");
            titresim = PlayerPrefs.GetInt("Titresim");
        }
        // Read at every quality level, so gelismis always steps from the saved control option.
        kontrol_deg = PlayerPrefs.GetInt("kontrol");
        // The panel is activated and flagged last, after its indicators are filled.
        AdvancedBackroundPanel.gameObject.SetActive(true);
        Advanced.gameObject.SetActive(true);
        advanced = true;
    }

    /// <summary>
    /// Advances the play flow by one button press. The steps are separate if statements, so one
    /// call can pass through several. From Ekran 0 with DevamDegeri 0, one call shows DevamEt and
    /// Kariyerr and ends at Ekran 3, and the next call loads the level. After Backk has set
    /// DevamDegeri to -1, a call from Ekran 0 only shows DevamEt and stops at 1, waiting for a mode
    /// method.
    /// </summary>
    public void DevamEtt()
    {

        // Ekran 0 is left only while the garage is closed; with garaj set, nothing in this call
        // applies at Ekran 0.
        if (Ekran == 0 && garaj == false)
        {
            DevamEt.gameObject.SetActive(true);
            Ekran++;
        }
        // Mode 0 at Ekran 1 shows Kariyerr and moves to 2. The Ekran 2 test further down then
        // moves it on to 3 in this same call.
        if (Ekran == 1 && DevamDegeri == 0)
        {
            Kariyerr.SetActive(true);
            Ekran++;
        }
        // Mode 1 shows DevamEt2 with children 6 and 7 and the üstzamanakarsi heading. A second
        // call, at Ekran 2, saves oyun_modu 4 and loads scene 9.
        if (Ekran == 1 && DevamDegeri == 1)
        {
            DevamEt2.transform.GetChild(6).gameObject.SetActive(true);
            DevamEt2.transform.GetChild(7).gameObject.SetActive(true);
            DevamEt2.transform.GetChild(9).GetComponent<Text>().text = üstzamanakarsi;
            DevamEt2.gameObject.SetActive(true);
            Ekran++;
        }
        else if (Ekran == 2 && DevamDegeri == 1)
        {
            PlayerPrefs.SetInt("oyun_modu", 4);
            SceneManager.LoadScene(9);
            Ekran++;

        }
        else if (Ekran == 3 && DevamDegeri == 1)
        {

        }
        // Mode 2 shows DevamEt2 without children 6 and 7 and with the üstserbestmod heading. The
        // next test moves it on to Ekran 3 in the same call, so the following call saves oyun_modu
        // 6 and loads scene 9.
        if (Ekran == 1 && DevamDegeri == 2)
        {
            DevamEt2.gameObject.SetActive(true);
            DevamEt2.transform.GetChild(6).gameObject.SetActive(false);
            DevamEt2.transform.GetChild(7).gameObject.SetActive(false);
            DevamEt2.transform.GetChild(9).GetComponent<Text>().text = üstserbestmod;
            Ekran++;
        }
        if (Ekran == 2 && DevamDegeri == 2)
        {
            Ekran++;
        }
        else if (Ekran == 3 && DevamDegeri == 2)
        {
            PlayerPrefs.SetInt("oyun_modu", 6);
            SceneManager.LoadScene(9);
            
        }
        // Mode 3 saves oyun_modu 8 at once, writes a random number from 500 to 852 into
        // hizli_oyun_text and shows DevamEt3. No step here takes it past Ekran 2.
        if (Ekran == 1 && DevamDegeri == 3)
        {
            PlayerPrefs.SetInt("oyun_modu", 8);
            hizli_oyun_text.GetComponent<Text>().text = Random.Range(500, 853).ToString();
            DevamEt3.gameObject.SetActive(true);
            Ekran++;
        }
        if (Ekran == 2 && DevamDegeri == 31)
        {
        }
        if (Ekran == 2 && DevamDegeri == 32)
        {
        }
        // Mode 0 reaches Ekran 3 here. At Ekran 3 it saves oyun_modu 2 and loads scene 9 only when
        // Seviye is between 0 and 35, so a -1 from a blocked level_yukleme loads nothing.
        if (Ekran == 2 && DevamDegeri == 0)
        {
            Ekran++;
        }
        else if (Ekran == 3 && DevamDegeri == 0)
        {
            PlayerPrefs.SetInt("oyun_modu",2);
            // Only the one i equal to Seviye can match, so this loop is the same as testing 0 <=
            // Seviye <= 35 and then loading once.
            for(int i = 0; i < 36; i++)
            {
                if (PlayerPrefs.GetInt("Seviye") == i)
                    SceneManager.LoadScene(9);
            }
            
        }
    }

    /// <summary>
    /// Unwinds the play flow to Ekran 0, then opens Kariyerr directly with kariyer set, so Backk or
    /// Garaje can close it.
    /// </summary>
    public void Haritalar()
    {
        while (Ekran != 0)
        {
            Backk();
        }

        kariyer = true;
        Kariyerr.SetActive(true);
    }

    /// <summary>
    /// Undoes one step of DevamEtt. Whatever branch runs, the final test lowers Ekran by one when
    /// it is 1 or more, so several branches end a step below the value they set. Examples: Ekran 3
    /// in mode 0 hides Kariyerr and ends at 1. Ekran 2 in mode 1 or 2 hides DevamEt2, sets Ekran to
    /// 1 and ends at 0 with DevamDegeri -1. Ekran 2 in mode 3 or 30 to 32 hides DevamEt3 and ends
    /// at 1.
    /// </summary>
    public void Backk()
    {
        // Kariyerr opened by Haritalar is closed first, whatever the depth.
        if (kariyer == true)
        {
            Kariyerr.SetActive(false);
            kariyer = false;
        }
        if (Ekran == 1)
        {
            // Leaving the mode screen clears the chosen mode, so the next DevamEtt call stops at
            // Ekran 1.
            DevamDegeri = -1;
            DevamEt.gameObject.SetActive(false);
        }
        if (Ekran == 2 && DevamDegeri == 0)
        {
            Kariyerr.SetActive(false);
        }
        else if (Ekran == 3 && DevamDegeri == 0)
        {
            // This branch lowers Ekran once here and once more at the end, so from 3 it ends at 1.
            Kariyerr.SetActive(false);
            Ekran--;
        }
        if (Ekran == 2 && (DevamDegeri == 1 || DevamDegeri == 2))
        {
            Ekran = 1;
            DevamDegeri = -1;
            DevamEt2.gameObject.SetActive(false);
        }
        if (Ekran == 2 && (DevamDegeri == 3 || DevamDegeri == 30 || DevamDegeri == 31 || DevamDegeri == 32))
        {
            DevamEt3.gameObject.SetActive(false);
        }
        // Modes 31 and 32 hide DevamEt4 or DevamEt5 at Ekran 3.
        if(Ekran == 3 && DevamDegeri == 31)
        {
            DevamEt4.gameObject.SetActive(false);
        }
        if (Ekran == 3 && DevamDegeri == 32)
        {
            DevamEt5.gameObject.SetActive(false);
        }
        if (Ekran == 3 && (DevamDegeri == 1 || DevamDegeri == 2))
        {
            DevamEt2.gameObject.SetActive(false);
            Ekran = 1;
            DevamDegeri = -1;
        }
        if (Ekran >= 1)
        {
            Ekran--;
        }
    }
    /// <summary>
    /// Mode pickers: each sets DevamDegeri, writes its title and description into the DevamEt1
    /// texts, and shows only its own KariyerSec marker. Nothing else happens until DevamEtt is
    /// called.
    /// </summary>
    public void Kariyer()
    {
        DevamDegeri = 0;
        DevamEt1Baslik.text = Kariyer_;
        DevamEt1Aciklama.text = Kariyeraciklama_;
        KariyerSec.gameObject.SetActive(true);
        KariyerSec1.gameObject.SetActive(false);
        KariyerSec2.gameObject.SetActive(false);
        KariyerSec3.gameObject.SetActive(false);
    }
    /// <summary>
    /// Sets mode 1, which DevamEtt turns into the DevamEt2 screen with its extra children and then
    /// oyun_modu 4.
    /// </summary>
    public void ZamanaKarsi()
    {
        DevamDegeri = 1;
        DevamEt1Baslik.text = ZamanaKarsi_;
        DevamEt1Aciklama.text = ZamanaKarsiAciklama_;
        KariyerSec.gameObject.SetActive(false);
        KariyerSec1.gameObject.SetActive(true);
        KariyerSec2.gameObject.SetActive(false);
        KariyerSec3.gameObject.SetActive(false);

    }
    /// <summary>
    /// Sets mode 2, which DevamEtt turns into the reduced DevamEt2 screen and then oyun_modu 6.
    /// </summary>
    public void SerbestMod()
    {
        DevamDegeri = 2;
        DevamEt1Baslik.text = SerbestMod_;
        DevamEt1Aciklama.text = Serbestmodaciklama_;
        KariyerSec.gameObject.SetActive(false);
        KariyerSec1.gameObject.SetActive(false);
        KariyerSec2.gameObject.SetActive(true);
        KariyerSec3.gameObject.SetActive(false);
    }
    /// <summary>
    /// Sets mode 3. DevamEtt then opens DevamEt3, where HizliOyunFonk, TurnuvaOyunFonk and
    /// ArkadasinlaOyunFonk switch the mode to 30, 31 or 32.
    /// </summary>
    public void Multiplayer()
    {
        DevamDegeri = 3;
        DevamEt1Baslik.text = Multiplayer_;
        DevamEt1Aciklama.text = MultiPlayerAciklama_;
        KariyerSec.gameObject.SetActive(false);
        KariyerSec1.gameObject.SetActive(false);
        KariyerSec2.gameObject.SetActive(false);
        KariyerSec3.gameObject.SetActive(true);
    }
    /// <summary>
    /// Sub-options of mode 3: each sets DevamDegeri and shows only its own panel. DevamEtt has no
    /// step that moves Ekran for 30, 31 or 32, so from here only Backk changes Ekran.
    /// </summary>
    public void HizliOyunFonk()
    {
        DevamDegeri = 30;
        HizliOyun.gameObject.SetActive(true);
        TurnuvaOyun.gameObject.SetActive(false);
        ArkadasinlaOyna.gameObject.SetActive(false);
    }
    public void TurnuvaOyunFonk()
    {
        DevamDegeri = 31;
        HizliOyun.gameObject.SetActive(false);
        TurnuvaOyun.gameObject.SetActive(true);
        ArkadasinlaOyna.gameObject.SetActive(false);
    }
    public void ArkadasinlaOyunFonk()
    {
        DevamDegeri = 32;
        HizliOyun.gameObject.SetActive(false);
        TurnuvaOyun.gameObject.SetActive(false);
        ArkadasinlaOyna.gameObject.SetActive(true);
    }
    /// <summary>
    /// Toggles music between playing (0) and muted (1). Muting disables the AudioSource on the main
    /// camera and the listed objects; unmuting turns both back on. The new state is saved under
    /// Music. Start reapplies a saved 1 to the objects and icons but does not touch the camera's
    /// AudioSource.
    /// </summary>
    public void MusicOnOff()
    {
        if (music == 0)
        {
            Camera.main.GetComponent<AudioSource>().enabled = false;
            musicOn.SetActive(false);
            musicOff.SetActive(true);
            for (int i = 0; i < MusicAcilcakKapatilacak.Length; i++)
            {
                MusicAcilcakKapatilacak[i].SetActive(false);
            }


            PlayerPrefs.SetInt("Music", 1);
            music = 1;
        }
        else
        {
            Camera.main.GetComponent<AudioSource>().enabled = true;
            for (int i = 0; i < MusicAcilcakKapatilacak.Length; i++)
            {
                MusicAcilcakKapatilacak[i].SetActive(true);
            }
            musicOn.SetActive(true);
            musicOff.SetActive(false);

            PlayerPrefs.SetInt("Music", 0);
            music = 0;
        }
    }
    /// <summary>
    /// The same toggle for sound, saved under Sound. Here the whole AudioListener volume is set to
    /// 0 or 1, along with the listed objects.
    /// </summary>
    public void SoundOnOff()
    {
        if (sound == 0)
        {
            soundOn.SetActive(false);
            soundOff.SetActive(true);
            AudioListener.volume = 0;
            for (int i = 0; i < SoundAcilcakKapatilacak.Length; i++)
            {
                SoundAcilcakKapatilacak[i].SetActive(false);
            }

            PlayerPrefs.SetInt("Sound", 1);
            sound = 1;
        }
        else
        {
            AudioListener.volume = 1;
            for (int i = 0; i < SoundAcilcakKapatilacak.Length; i++)
            {
                SoundAcilcakKapatilacak[i].SetActive(true);
            }
            soundOn.SetActive(true);
            soundOff.SetActive(false);

            PlayerPrefs.SetInt("Sound", 0);
            sound = 0;
        }
    }
    /// <summary>
    /// Applies the dropdown choice: values 0 to 2 become the quality level and are saved together
    /// with Particles (0 only for level 0) and Titresim 1. Value 3 changes nothing here; it is the
    /// entry kaydet_gelismis selects after custom options are saved.
    /// </summary>
    public void QualityChange()
    {
        if (dr.value == 0)
        {
            QualitySettings.SetQualityLevel(0);
            PlayerPrefs.SetInt("Quality", 0);
            PlayerPrefs.SetInt("Particles", 0);
            PlayerPrefs.SetInt("Titresim", 1);

        }
        if (dr.value == 1)
        {
            QualitySettings.SetQualityLevel(1);
            PlayerPrefs.SetInt("Quality", 1);
            PlayerPrefs.SetInt("Particles", 1);
            PlayerPrefs.SetInt("Titresim", 1);
        }
        if (dr.value == 2)
        {
            QualitySettings.SetQualityLevel(2);
            PlayerPrefs.SetInt("Quality", 2);
            PlayerPrefs.SetInt("Particles", 1);
            PlayerPrefs.SetInt("Titresim", 1);
        }
        if (dr.value == 3)
        {
        }
    }
    


    /// <summary>
    /// Switches the garage to the fittings view. Each of the four view methods sets exactly one
    /// mode flag and then calls Saggg and Solll, which leaves shown the nearest truck that passes
    /// the new filter. Fitttings stays hidden once halat_satin_alindi is 1.
    /// </summary>
    public void Fittings()
    {

        BuyIt.SetActive(false);

        Locked.SetActive(false);
        fittin = true;
        mytruk = false;
        othertruk = false;
        upgred = false;
        Saggg();
        Solll();

        if (PlayerPrefs.GetInt("halat_satin_alindi") == 1)
        {
            Fitttings.gameObject.SetActive(false);
        }
        else
        {
            Fitttings.gameObject.SetActive(true);
        }
        Sagg.gameObject.SetActive(false);
        Soll.gameObject.SetActive(false);
        YanMenu.gameObject.SetActive(false);
        Bilgilerr.gameObject.SetActive(false);
        Varsayilann.gameObject.SetActive(false);
    }
    /// <summary>
    /// Shows owned trucks with the step buttons and info. Saggg and Solll decide whether
    /// Varsayilann appears.
    /// </summary>
    public void MyTrucks()
    {
        BuyIt.SetActive(false);

        Locked.SetActive(false);
        fittin = false;
        mytruk = true;
        othertruk = false;
        upgred = false;
        Saggg();
        Solll();
        Fitttings.gameObject.SetActive(false);
        Sagg.gameObject.SetActive(true);
        Soll.gameObject.SetActive(true);
        YanMenu.gameObject.SetActive(false);
        Bilgilerr.gameObject.SetActive(true);
    }
    /// <summary>
    /// Shows unowned trucks with BuyIt and Locked. When every truck is owned, the search in Saggg
    /// and Solll gives up after nine skips.
    /// </summary>
    public void OtherTrucks()
    {
        BuyIt.SetActive(true);

        Locked.SetActive(true);
        fittin = false;
        mytruk = false;
        othertruk = true;
        upgred = false;
        Saggg();
        Solll();
        Fitttings.gameObject.SetActive(false);
        Sagg.gameObject.SetActive(true);
        Soll.gameObject.SetActive(true);
        YanMenu.gameObject.SetActive(false);
        Bilgilerr.gameObject.SetActive(true);
        Varsayilann.gameObject.SetActive(false);
    }
    /// <summary>
    /// Redraws the upgrade view for the shown truck. Upgrade state is kept per truck and per stat
    /// in keys of the form TruckUpgrade plus stat plus truck index plus tier, with tier 0 to 2;
    /// truck 3's second power tier is TruckUpgradePower31. A stat whose tier 2 is bought loses its
    /// button.
    /// </summary>
    public void Upgaredes()
    {
        // All four buttons are shown first and then hidden one by one, so a button hidden for
        // another truck does not stay hidden here.
        GucButonu.SetActive(true);
        SuspansiyonButonu.SetActive(true);
        TutunmaButonu.SetActive(true);
        FrenButonu.SetActive(true);
        BuyIt.SetActive(false);
        Locked.SetActive(false);
        fittin = false;
        mytruk = false;
        othertruk = false;
        upgred = true;
        // Saggg then Solll may move to a different owned truck before the keys below are built
        // from SuAnkiDeger.
        Saggg();
        Solll();

        if (PlayerPrefs.GetInt("TruckUpgradePower" + SuAnkiDeger + "2") == 1)
        {
            GucButonu.SetActive(false);
        }
        if (PlayerPrefs.GetInt("TruckUpgradeSuspantion" + SuAnkiDeger + "2") == 1)
        {
            SuspansiyonButonu.SetActive(false);

        }
        if (PlayerPrefs.GetInt("TruckUpgradeTutunma" + SuAnkiDeger + "2") == 1)
        {
            TutunmaButonu.SetActive(false);
        }
        if (PlayerPrefs.GetInt("TruckUpgradeFren" + SuAnkiDeger + "2") == 1)
        {
            FrenButonu.SetActive(false);
        }





        Fitttings.gameObject.SetActive(false);
        Sagg.gameObject.SetActive(false);
        Soll.gameObject.SetActive(false);
        YanMenu.gameObject.SetActive(true);
        Bilgilerr.gameObject.SetActive(true);
        Varsayilann.gameObject.SetActive(false);


        // The texts show the next tier's bonus kacKac and price ucret. The tests run in order, so
        // a later match overwrites an earlier one. Example: tiers 0 and 1 bought give index 2,
        // only tier 0 bought gives index 1, and none bought gives index 0. Appending the int 0 or
        // the string "0" builds the same key text.
        if (PlayerPrefs.GetInt("TruckUpgradePower" + SuAnkiDeger + 0) == 0)
        {
            GucTextt.text = "+" + Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[0].ToString();
            GucParaTextt.text = (Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0]).ToString();
        }
        if (PlayerPrefs.GetInt("TruckUpgradeSuspantion" + SuAnkiDeger + 0) == 0)
        {
            SuspantionTextt.text = "+" + Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[0].ToString();
            SuspantionParaTextt.text = (Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0]).ToString();
        }
        if (PlayerPrefs.GetInt("TruckUpgradeTutunma" + SuAnkiDeger + 0) == 0)
        {
            TutunmaTextt.text = "+" + Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[0].ToString();
            TutunmaParaTextt.text = (Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0]).ToString();
        }
        if (PlayerPrefs.GetInt("TruckUpgradeFren" + SuAnkiDeger + 0) == 0)
        {
            FrenTextt.text = "+" + Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[0].ToString();
            FrenParaTextt.text = (Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0]).ToString();
        }
        if (PlayerPrefs.GetInt("TruckUpgradePower" + SuAnkiDeger + 0) == 1)
        {
            GucTextt.text = "+" + Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[1].ToString();
            GucParaTextt.text = (Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1]).ToString();
        }
        if (PlayerPrefs.GetInt("TruckUpgradeSuspantion" + SuAnkiDeger + 0) == 1)
        {
            SuspantionTextt.text = "+" + Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[1].ToString();
            SuspantionParaTextt.text = (Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1]).ToString();
        }
        if (PlayerPrefs.GetInt("TruckUpgradeTutunma" + SuAnkiDeger + 0) == 1)
        {
            TutunmaTextt.text = "+" + Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[1].ToString();
            TutunmaParaTextt.text = (Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1]).ToString();
        }
        if (PlayerPrefs.GetInt("TruckUpgradeFren" + SuAnkiDeger + 0) == 1)
        {
            FrenTextt.text = "+" + Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[1].ToString();
            FrenParaTextt.text = (Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1]).ToString();
        }
        if (PlayerPrefs.GetInt("TruckUpgradePower" + SuAnkiDeger + 1) == 1)
        {
            GucTextt.text = "+" + Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[2].ToString();
            GucParaTextt.text = (Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2]).ToString();
        }
        if (PlayerPrefs.GetInt("TruckUpgradeSuspantion" + SuAnkiDeger + 1) == 1)
        {
            SuspantionTextt.text = "+" + Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[2].ToString();
            SuspantionParaTextt.text = (Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2]).ToString();
        }
        if (PlayerPrefs.GetInt("TruckUpgradeTutunma" + SuAnkiDeger + 1) == 1)
        {
            TutunmaTextt.text = "+" + Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[2].ToString();
            TutunmaParaTextt.text = (Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2]).ToString();
        }
        if (PlayerPrefs.GetInt("TruckUpgradeFren" + SuAnkiDeger + 1) == 1)
        {
            FrenTextt.text = "+" + Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[2].ToString();
            FrenParaTextt.text = (Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2]).ToString();
        }
        // Money is redrawn here because the upgrade methods call this method after paying.
        Para.text = PlayerPrefs.GetInt("Money").ToString();
    }

    /// <summary>
    /// Yields until the end of the frame and does nothing else. StartCoroutine returns at the first
    /// yield, so the callers carry on at once.
    /// </summary>
    IEnumerator bekle()
    {
        yield return new WaitForEndOfFrame();
    }

    /// <summary>
    /// Steps SuAnkiDeger forward through the children of Araclar, wrapping from the last child to
    /// 0, and shows the new child. In owned-filter modes an unowned truck is skipped, and in
    /// othertruk mode an owned one, by calling Saggg again; Dongusayisi counts up to nine extra
    /// steps. Example: with 7 children, only trucks 0 and 6 owned and truck 6 shown, one call in
    /// mytruk mode wraps to 0 and stops there.
    /// </summary>
    public void Saggg()
    {

        // Bar targets drop to zero; the BestOfegemen flag set at the end makes Update load the new
        // truck's stats on the next frame.
        guc_bitis = new Vector2(0, 20);
        sus_bitis = new Vector2(0, 20);
        friction_bitis = new Vector2(0, 20);
        fren_bitis = new Vector2(0, 20);
        // Each step hides the truck it leaves, so only the final truck stays visible.
        Araclar.GetChild(SuAnkiDeger).gameObject.SetActive(false);
        if (SuAnkiDeger < Araclar.childCount - 1)
        {

            SuAnkiDeger = SuAnkiDeger + 1;
        }
        else
        {
            SuAnkiDeger = 0;
        }
        // On the tenth step in a row the new child is not shown, and the branch below resets
        // Dongusayisi, which ends the search.
        if (Dongusayisi < 9)
        {
            Araclar.GetChild(SuAnkiDeger).gameObject.SetActive(true);
        }

        StartCoroutine(bekle());

        if (mytruk == true || fittin == true || upgred == true)
        {
            gold_panel_satin_al.gameObject.SetActive(false);
            // Truck keys hold 1 for owned. A missing key reads 0, so trucks that were never bought
            // count as unowned.
            if (PlayerPrefs.GetInt("Truck" + SuAnkiDeger) == 1)
            {
                // A passing truck ends the search and resets the skip count for the next press.
                Dongusayisi = 0;

                Araclar.GetChild(SuAnkiDeger).gameObject.SetActive(true);
                AracFiyati.text = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().money.ToString();
            }
            else if (Dongusayisi < 9)
            {
                Dongusayisi++;
                Saggg();
            }
            else
            {
                Dongusayisi = 0;
            }
        }
        else if (othertruk == true)
        {
            if (PlayerPrefs.GetInt("Truck" + SuAnkiDeger) == 0)
            {
                Dongusayisi = 0;

                Araclar.GetChild(SuAnkiDeger).gameObject.SetActive(true);
                AracFiyati.text = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().money.ToString();
            }
            else if (Dongusayisi < 9)
            {
                Dongusayisi++;
                Saggg();
            }
            else
            {
                Dongusayisi = 0;
            }

            // Only unowned trucks 2 and 5 get the gold offer: 2000 for truck 5 and 200 for truck
            // 2, matching what SatinAl_gold charges.
            if (SuAnkiDeger == 5)
            {
                gold_panel_satin_al.gameObject.SetActive(true);
                gold_panel_satin_al.GetChild(1).GetComponent<Text>().text = "2000";
            }
            else if (SuAnkiDeger == 2)
            {
                gold_panel_satin_al.gameObject.SetActive(true);
                gold_panel_satin_al.GetChild(1).GetComponent<Text>().text = "200";
            }
            else
            {
                gold_panel_satin_al.gameObject.SetActive(false);
            }
        }
        // Skipped trucks also get their flag set, and it stays set until Update next sees that
        // truck as the shown one.
        BestOfegemen[SuAnkiDeger] = true;

        // Varsayilann appears only in mytruk mode, and only when the shown truck is not already
        // varsayilan.
        if (mytruk == true)
        {
            if (SuAnkiDeger == PlayerPrefs.GetInt("varsayilan"))
            {
                Varsayilann.gameObject.SetActive(false);
            }
            else
            {
                Varsayilann.gameObject.SetActive(true);
            }
        }
        else
        {
            Varsayilann.gameObject.SetActive(false);
        }
        Para.text = PlayerPrefs.GetInt("Money").ToString();
    }

    /// <summary>
    /// Mirror of Saggg that steps backward, wrapping from 0 to the last child, with the same
    /// filters, skip limit and side effects. Called right after Saggg, it returns to the truck
    /// Saggg started from when that truck passes the filter; otherwise it stops at the nearest
    /// passing truck before it.
    /// </summary>
    public void Solll()
    {

        guc_bitis = new Vector2(0, 20);
        sus_bitis = new Vector2(0, 20);
        friction_bitis = new Vector2(0, 20);
        fren_bitis = new Vector2(0, 20);
        Araclar.GetChild(SuAnkiDeger).gameObject.SetActive(false);
        // Example: with 7 children, index 0 wraps to 6.
        if (SuAnkiDeger > 0)
        {
            SuAnkiDeger = SuAnkiDeger - 1;
        }
        else
        {
            SuAnkiDeger = Araclar.childCount - 1;
        }
        if (Dongusayisi < 9)
        {
            Araclar.GetChild(SuAnkiDeger).gameObject.SetActive(true);
        }

        StartCoroutine(bekle());

        if (mytruk == true || fittin == true || upgred == true)
        {
            gold_panel_satin_al.gameObject.SetActive(false);
            // The same ownership test as in Saggg: 1 is owned, and a missing key counts as
            // unowned.
            if (PlayerPrefs.GetInt("Truck" + SuAnkiDeger) == 1)
            {
                Dongusayisi = 0;

                Araclar.GetChild(SuAnkiDeger).gameObject.SetActive(true);
                AracFiyati.text = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().money.ToString();
            }
            else if (Dongusayisi < 9)
            {
                Dongusayisi++;
                Solll();
            }
            else
            {
                Dongusayisi = 0;
            }
        }
        else if (othertruk == true)
        {
            if (PlayerPrefs.GetInt("Truck" + SuAnkiDeger) == 0)
            {
                Dongusayisi = 0;

                Araclar.GetChild(SuAnkiDeger).gameObject.SetActive(true);
                AracFiyati.text = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().money.ToString();
            }
            else if (Dongusayisi < 9)
            {
                Dongusayisi++;
                Solll();
            }
            else
            {
                Dongusayisi = 0;
            }

            // Gold offer for trucks 5 and 2, as in Saggg.
            if (SuAnkiDeger == 5)
            {
                gold_panel_satin_al.gameObject.SetActive(true);
                gold_panel_satin_al.GetChild(1).GetComponent<Text>().text = "2000";
            }
            else if (SuAnkiDeger == 2)
            {
                gold_panel_satin_al.gameObject.SetActive(true);
                gold_panel_satin_al.GetChild(1).GetComponent<Text>().text = "200";
            }
            else
            {
                gold_panel_satin_al.gameObject.SetActive(false);
            }
        }
        // Flag read by Update on the next frame, as in Saggg.
        BestOfegemen[SuAnkiDeger] = true;

        if (mytruk == true)
        {
            if (SuAnkiDeger == PlayerPrefs.GetInt("varsayilan"))
                Varsayilann.gameObject.SetActive(false);
            else
            {
                Varsayilann.gameObject.SetActive(true);
            }
        }
        else
            Varsayilann.gameObject.SetActive(false);
        Para.text = PlayerPrefs.GetInt("Money").ToString();
    }


    /// <summary>
    /// The option methods save their choice under one key and show only the matching image:
    /// zamana_karsi 1 or 2, hava_sart 1 to 4, vites 0 or 1, zorluk 0 to 2. The bool fields only
    /// mirror the choice.
    /// </summary>
    public void Gunduz()
    {

        PlayerPrefs.SetInt("zamana_karsi", 1);
        gece = false;
        gunduz = true;
        geceİmage.SetActive(false);
        gunduzİmage.SetActive(true);
    }
    /// <summary>
    /// Writes zamana_karsi 2; Start puts the value back to 1 on every load.
    /// </summary>
    public void Gece()
    {
        PlayerPrefs.SetInt("zamana_karsi", 2);
        gece = true;
        gunduz = false;
        geceİmage.SetActive(true);
        gunduzİmage.SetActive(false);
    }
    /// <summary>
    /// hava_sart values 1 to 4 belong to Gunesli, Yagmurlu, Karli and Sisli, in that order; Start
    /// puts it back to 1 on every load.
    /// </summary>
    public void Gunesli()
    {
        PlayerPrefs.SetInt("hava_sart", 1);
        gunesli = true;
        yagmurlu = false;
        karli = false;
        sisli = false;
        gunesliİmage.SetActive(true);
        yagmurluİmage.SetActive(false);
        karliİmage.SetActive(false);
        sisliİmage.SetActive(false);
    }
    public void Yagmurlu()
    {
        PlayerPrefs.SetInt("hava_sart", 2);
        gunesli = false;
        yagmurlu = true;
        karli = false;
        sisli = false;
        gunesliİmage.SetActive(false);
        yagmurluİmage.SetActive(true);
        karliİmage.SetActive(false);
        sisliİmage.SetActive(false);
    }
    public void Karli()
    {
        PlayerPrefs.SetInt("hava_sart", 3);
        gunesli = false;
        yagmurlu = false;
        karli = true;
        sisli = false;
        gunesliİmage.SetActive(false);
        yagmurluİmage.SetActive(false);
        karliİmage.SetActive(true);
        sisliİmage.SetActive(false);
    }
    public void Sisli()
    {
        PlayerPrefs.SetInt("hava_sart", 4);
        gunesli = false;
        yagmurlu = false;
        karli = false;
        sisli = true;
        gunesliİmage.SetActive(false);
        yagmurluİmage.SetActive(false);
        karliİmage.SetActive(false);
        sisliİmage.SetActive(true);
    }

    /// <summary>
    /// vites 0 is also the value Start writes on every load.
    /// </summary>
    public void Otomatik()
    {
        PlayerPrefs.SetInt("vites", 0);
        otomatik = true;
        manuel = false;
        otomatikİmage.SetActive(true);
        manuelİmage.SetActive(false);
    }
    /// <summary>
    /// vites 1 lasts only until the next menu load.
    /// </summary>
    public void Manuel()
    {
        PlayerPrefs.SetInt("vites", 1);
        otomatik = false;
        manuel = true;
        otomatikİmage.SetActive(false);
        manuelİmage.SetActive(true);
    }


    /// <summary>
    /// zorluk is not reset on each load; only first-run seeding in Start sets it back to 0.
    /// </summary>
    public void Kolay()
    {
        PlayerPrefs.SetInt("zorluk", 0);
        kolay = true;
        normal = false;
        zor = false;
        kolayİmage.SetActive(true);
        normalİmage.SetActive(false);
        zorİmage.SetActive(false);


    }
    public void Normal()
    {
        PlayerPrefs.SetInt("zorluk", 1);
        kolay = false;
        normal = true;
        zor = false;
        kolayİmage.SetActive(false);
        normalİmage.SetActive(true);
        zorİmage.SetActive(false);

    }
    public void Zor()
    {
        PlayerPrefs.SetInt("zorluk", 2);
        kolay = false;
        normal = false;
        zor = true;
        kolayİmage.SetActive(false);
        normalİmage.SetActive(false);
        zorİmage.SetActive(true);

    }

    /// <summary>
    /// Buys the next power tier for the shown truck. The highest bought tier is found first: tier 1
    /// bought means tier 2 is next at ucret[2]; otherwise tier 0 bought means tier 1 at ucret[1];
    /// otherwise tier 0 at ucret[0]. With enough Money the tier key is set, a bonus of 15 is saved
    /// under upgrade_guc plus truck and tier, and the price comes off Money.
    /// </summary>
    public void GucArtir()
    {
        // panel_uyari is activated on every press; uyari_panel decides whether it slides in.
        panel_uyari.SetActive(true);
        if (PlayerPrefs.GetInt("TruckUpgradePower" + SuAnkiDeger + "1") == 1)
        {
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2])
            {
                // Shortfall tiers: up to 10000 offers the 10000 pack, up to 20000 the 20000 pack,
                // up to 70000 the 70000 pack, up to 150000 the 150000 pack, and larger shortfalls
                // up to 750000 the 750000 pack. Example: a price of 25000 with 5000 saved gives a
                // shortfall of 20000 and the 20000 pack with xpyirmi's label.
                uyari_panel = true;
                int toplam_parayi_hesapla = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2] - PlayerPrefs.GetInt("Money");
                if (toplam_parayi_hesapla <= 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 10000 && toplam_parayi_hesapla <= 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 20000 && toplam_parayi_hesapla <= 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 70000 && toplam_parayi_hesapla <= 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 15000 && toplam_parayi_hesapla <= 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                // Message order: the shortfall, parayaihtiyacinizvar, a line break, the pack
                // label, karsiligi, the pack size and parasatinalmakistermisiniz.
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = toplam_parayi_hesapla + parayaihtiyacinizvar + " \n "+ cevrilmis + " "+ karsiligi + toplam_para + parasatinalmakistermisiniz;
            }
            else
            {
                // Tier 2 is the last, so its button is hidden at once, and Upgaredes below keeps
                // it hidden.
                PlayerPrefs.SetInt("TruckUpgradePower" + SuAnkiDeger + "2", 1);
                PlayerPrefs.SetInt("upgrade_guc" + SuAnkiDeger + "2", 15);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2];
                PlayerPrefs.SetInt("Money", guc_para);
                GucButonu.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("TruckUpgradePower" + SuAnkiDeger + "0") == 1)
        {
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1])
            {
                uyari_panel = true;
                int toplam_parayi_hesapla = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1] - PlayerPrefs.GetInt("Money");
                if (toplam_parayi_hesapla <= 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 10000 && toplam_parayi_hesapla <= 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 20000 && toplam_parayi_hesapla <= 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 70000 && toplam_parayi_hesapla <= 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 15000 && toplam_parayi_hesapla <= 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = toplam_parayi_hesapla + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para + parasatinalmakistermisiniz; 
            }
            else
            {
                // Tier 1 bought; the next press reaches the tier 2 branch above.
                PlayerPrefs.SetInt("TruckUpgradePower" + SuAnkiDeger + "1", 1);
                PlayerPrefs.SetInt("upgrade_guc" + SuAnkiDeger + "1", 15);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1];
                PlayerPrefs.SetInt("Money", guc_para);
            }
        }
        else if (PlayerPrefs.GetInt("TruckUpgradePower" + SuAnkiDeger + "0") == 0)
        {
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0])
            {
                uyari_panel = true;
                int toplam_parayi_hesapla = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0] - PlayerPrefs.GetInt("Money");
                if (toplam_parayi_hesapla <= 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 10000 && toplam_parayi_hesapla <= 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 20000 && toplam_parayi_hesapla <= 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 70000 && toplam_parayi_hesapla <= 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 15000 && toplam_parayi_hesapla <= 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = toplam_parayi_hesapla + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para + parasatinalmakistermisiniz;
            }
            else
            {
                // Tier 0 bought; the next press reaches the tier 1 branch.
                PlayerPrefs.SetInt("TruckUpgradePower" + SuAnkiDeger + "0", 1);
                PlayerPrefs.SetInt("upgrade_guc" + SuAnkiDeger + "0", 15);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0];
                PlayerPrefs.SetInt("Money", guc_para);
            }
        }
        // Calls the truck's specifications Start directly so it runs again after the keys change;
        // Upgaredes then redraws the prices and Money.
        Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().Start();
        Upgaredes();
    }


    /// <summary>
    /// Same tier logic as GucArtir for suspension, keyed TruckUpgradeSuspantion. Each tier saves a
    /// float of 0.3 under upgrade_suspansiyon plus truck and tier.
    /// </summary>
    public void SuspansionArtir()
    {
        panel_uyari.SetActive(true);
        if (PlayerPrefs.GetInt("TruckUpgradeSuspantion" + SuAnkiDeger + "1") == 1)
        {
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2])
            {
                uyari_panel = true;
                int toplam_parayi_hesapla = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2] - PlayerPrefs.GetInt("Money");
                if (toplam_parayi_hesapla <= 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 10000 && toplam_parayi_hesapla <= 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 20000 && toplam_parayi_hesapla <= 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 70000 && toplam_parayi_hesapla <= 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 15000 && toplam_parayi_hesapla <= 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = toplam_parayi_hesapla + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para + parasatinalmakistermisiniz;
            }
            else
            {
                // Last suspension tier: its button is hidden along with saving.
                PlayerPrefs.SetInt("TruckUpgradeSuspantion" + SuAnkiDeger + "2", 1);
                PlayerPrefs.SetFloat("upgrade_suspansiyon" + SuAnkiDeger + "2", 0.3f);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2];
                PlayerPrefs.SetInt("Money", guc_para);
                SuspansiyonButonu.SetActive(false);
            }
        } 
        else if (PlayerPrefs.GetInt("TruckUpgradeSuspantion" + SuAnkiDeger + "0") == 1)
        {
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1])
            {
                uyari_panel = true;
                int toplam_parayi_hesapla = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1] - PlayerPrefs.GetInt("Money");
                if (toplam_parayi_hesapla <= 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 10000 && toplam_parayi_hesapla <= 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 20000 && toplam_parayi_hesapla <= 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 70000 && toplam_parayi_hesapla <= 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 15000 && toplam_parayi_hesapla <= 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = toplam_parayi_hesapla + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para + parasatinalmakistermisiniz;
            }
            else
            {
                PlayerPrefs.SetInt("TruckUpgradeSuspantion" + SuAnkiDeger + "1", 1);
                PlayerPrefs.SetFloat("upgrade_suspansiyon" + SuAnkiDeger + "1", 0.3f);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1];
                PlayerPrefs.SetInt("Money", guc_para);
            }
        }  
        else if (PlayerPrefs.GetInt("TruckUpgradeSuspantion" + SuAnkiDeger + "0") == 0)
        {
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0])
            {
                uyari_panel = true;
                int toplam_parayi_hesapla = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0] - PlayerPrefs.GetInt("Money");
                if (toplam_parayi_hesapla <= 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 10000 && toplam_parayi_hesapla <= 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 20000 && toplam_parayi_hesapla <= 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 70000 && toplam_parayi_hesapla <= 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 15000 && toplam_parayi_hesapla <= 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = toplam_parayi_hesapla + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para + parasatinalmakistermisiniz;
            }
            else
            {
                PlayerPrefs.SetInt("TruckUpgradeSuspantion" + SuAnkiDeger + "0", 1);
                PlayerPrefs.SetFloat("upgrade_suspansiyon" + SuAnkiDeger + "0", 0.3f);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0];
                PlayerPrefs.SetInt("Money", guc_para);
            }
        }
        // Refreshes the truck component and the upgrade view, as in GucArtir.
        Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().Start();
        Upgaredes();
    }
    /// <summary>
    /// Same tier logic again for TruckUpgradeTutunma, saving a float of 0.05 per tier under
    /// upgrade_tutunma.
    /// </summary>
    public void TutunmaArtir()
    {
        panel_uyari.SetActive(true);
        if (PlayerPrefs.GetInt("TruckUpgradeTutunma" + SuAnkiDeger + "1") == 1)
        {
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2])
            {
                uyari_panel = true;
                int toplam_parayi_hesapla = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2] - PlayerPrefs.GetInt("Money");
                if (toplam_parayi_hesapla <= 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 10000 && toplam_parayi_hesapla <= 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 20000 && toplam_parayi_hesapla <= 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 70000 && toplam_parayi_hesapla <= 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 15000 && toplam_parayi_hesapla <= 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = toplam_parayi_hesapla + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para + parasatinalmakistermisiniz;
            }
            else
            {
                // Last grip tier: its button is hidden along with saving.
                PlayerPrefs.SetInt("TruckUpgradeTutunma" + SuAnkiDeger + "2", 1);
                PlayerPrefs.SetFloat("upgrade_tutunma" + SuAnkiDeger + "2", 0.05f);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2];
                PlayerPrefs.SetInt("Money", guc_para);
                TutunmaButonu.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("TruckUpgradeTutunma" + SuAnkiDeger + "0") == 1)
        {
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1])
            {
                uyari_panel = true;
                int toplam_parayi_hesapla = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1] - PlayerPrefs.GetInt("Money");
                if (toplam_parayi_hesapla <= 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 10000 && toplam_parayi_hesapla <= 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 20000 && toplam_parayi_hesapla <= 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 70000 && toplam_parayi_hesapla <= 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 15000 && toplam_parayi_hesapla <= 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = toplam_parayi_hesapla + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para + parasatinalmakistermisiniz;
            }
            else
            {
                PlayerPrefs.SetInt("TruckUpgradeTutunma" + SuAnkiDeger + "1", 1);
                PlayerPrefs.SetFloat("upgrade_tutunma" + SuAnkiDeger + "1", 0.05f);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1];
                PlayerPrefs.SetInt("Money", guc_para);
            }
        }
        else if (PlayerPrefs.GetInt("TruckUpgradeTutunma" + SuAnkiDeger + "0") == 0)
        {
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0])
            {
                uyari_panel = true;
                int toplam_parayi_hesapla = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0] - PlayerPrefs.GetInt("Money");
                if (toplam_parayi_hesapla <= 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 10000 && toplam_parayi_hesapla <= 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 20000 && toplam_parayi_hesapla <= 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 70000 && toplam_parayi_hesapla <= 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 15000 && toplam_parayi_hesapla <= 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = toplam_parayi_hesapla + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para + parasatinalmakistermisiniz;
            }
            else
            {
                PlayerPrefs.SetInt("TruckUpgradeTutunma" + SuAnkiDeger + "0", 1);
                PlayerPrefs.SetFloat("upgrade_tutunma" + SuAnkiDeger + "0", 0.05f);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0];
                PlayerPrefs.SetInt("Money", guc_para);
            }
        }
        // Refreshes the truck component and the upgrade view, as in GucArtir.
        Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().Start();
        Upgaredes();
    }
    /// <summary>
    /// Same tier logic for TruckUpgradeFren. The saved bonus grows per tier: 15 for tier 0, 30 for
    /// tier 1 and 45 for tier 2, under upgrade_fren. On success this method also clears
    /// uyari_panel, so the warning slides out.
    /// </summary>
    public void FrenArtir()
    {
        panel_uyari.SetActive(true);
        if (PlayerPrefs.GetInt("TruckUpgradeFren" + SuAnkiDeger + "1") == 1)
        {
            // For tier 2 the warning flag is set before the price test and cleared again in the
            // success branch.
            uyari_panel = true;
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2])
            {
                int toplam_parayi_hesapla = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2] - PlayerPrefs.GetInt("Money");
                if (toplam_parayi_hesapla <= 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 10000 && toplam_parayi_hesapla <= 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 20000 && toplam_parayi_hesapla <= 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 70000 && toplam_parayi_hesapla <= 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 15000 && toplam_parayi_hesapla <= 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = toplam_parayi_hesapla + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para + parasatinalmakistermisiniz;
            }
            else
            {
                uyari_panel = false;
                PlayerPrefs.SetInt("TruckUpgradeFren" + SuAnkiDeger + "2", 1);
                PlayerPrefs.SetInt("upgrade_fren" + SuAnkiDeger + "2", 45);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2];
                FrenButonu.SetActive(false);
                PlayerPrefs.SetInt("Money", guc_para);
            }
        }
        else if (PlayerPrefs.GetInt("TruckUpgradeFren" + SuAnkiDeger + "0") == 1)
        {
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1])
            {
                uyari_panel = true;
                int toplam_parayi_hesapla = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1] - PlayerPrefs.GetInt("Money");
                if (toplam_parayi_hesapla <= 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 10000 && toplam_parayi_hesapla <= 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 20000 && toplam_parayi_hesapla <= 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 70000 && toplam_parayi_hesapla <= 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 15000 && toplam_parayi_hesapla <= 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = toplam_parayi_hesapla + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para + parasatinalmakistermisiniz;
            }
            else
            {
                uyari_panel = false;
                PlayerPrefs.SetInt("TruckUpgradeFren" + SuAnkiDeger + "1", 1);
                PlayerPrefs.SetInt("upgrade_fren" + SuAnkiDeger + "1", 30);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1];
                PlayerPrefs.SetInt("Money", guc_para);
            }
        }
        else if (PlayerPrefs.GetInt("TruckUpgradeFren" + SuAnkiDeger + "0") == 0)
        {
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0])
            {
                uyari_panel = true;
                int toplam_parayi_hesapla = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0] - PlayerPrefs.GetInt("Money");
                if (toplam_parayi_hesapla <= 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 10000 && toplam_parayi_hesapla <= 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 20000 && toplam_parayi_hesapla <= 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 70000 && toplam_parayi_hesapla <= 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (toplam_parayi_hesapla > 15000 && toplam_parayi_hesapla <= 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = toplam_parayi_hesapla + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para + parasatinalmakistermisiniz;
            }
            else
            {
                uyari_panel = false;
                PlayerPrefs.SetInt("TruckUpgradeFren" + SuAnkiDeger + "0", 1);
                PlayerPrefs.SetInt("upgrade_fren" + SuAnkiDeger + "0", 15);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0];
                PlayerPrefs.SetInt("Money", guc_para);
            }
        }
        // Refreshes the truck component and the upgrade view, as in GucArtir.
        Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().Start();
        Upgaredes();
    }

    /// <summary>
    /// Buys the shown truck with Money. On success it marks Truck plus index as owned, makes the
    /// truck the default, takes the price off, sets satin_alindi so the confirmation slides in, and
    /// calls Saggg then Solll. In othertruk mode the bought truck now fails the filter, so the view
    /// moves to the nearest unowned one. Otherwise the warning shows the shortfall, with a gold
    /// alternative for trucks 2 and 5.
    /// </summary>
    public void SatinAl()
    {
        panel_uyari.SetActive(true);
        if (PlayerPrefs.GetInt("Money") >= Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().money)
        {
            panel_satin_alindi.gameObject.SetActive(true);
            PlayerPrefs.SetInt("Truck" + SuAnkiDeger, 1);
            // varsayilan and arac_no pairs written per index: 0 with 6, 1 with 8, 2 with 1, 3 with
            // 15, 4 with 9, 5 with 7, 6 with 5. VarsayilanYap and SatinAl_gold write the same
            // pairs.
            if (SuAnkiDeger == 0)
            {
                PlayerPrefs.SetInt("varsayilan", 0);
                PlayerPrefs.SetInt("arac_no", 6);
            }
            if (SuAnkiDeger == 1)
            {
                PlayerPrefs.SetInt("varsayilan", 1);
                PlayerPrefs.SetInt("arac_no", 8);
            }
            if (SuAnkiDeger == 2)
            {
                PlayerPrefs.SetInt("varsayilan", 2);
                PlayerPrefs.SetInt("arac_no", 1);
            }
            if (SuAnkiDeger == 3)
            {
                PlayerPrefs.SetInt("varsayilan", 3);
                PlayerPrefs.SetInt("arac_no", 15);
            }
            if (SuAnkiDeger == 4)
            {
                PlayerPrefs.SetInt("varsayilan", 4);
                PlayerPrefs.SetInt("arac_no", 9);
            }
            if (SuAnkiDeger == 5)
            {
                PlayerPrefs.SetInt("varsayilan", 5);
                PlayerPrefs.SetInt("arac_no", 7);
            }
            if (SuAnkiDeger == 6)
            {
                PlayerPrefs.SetInt("varsayilan", 6);
                PlayerPrefs.SetInt("arac_no", 5);
            }
            // The price is read again after ownership and default are saved; it is the same
            // specifications money value tested above.
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().money);
            satin_alindi = true;
            uyari_panel = false;
            panel_uyari.SetActive(false);
            Saggg();
            Solll();
        }
        else
        {
            uyari_panel = true;
            int toplam_parayi_hesapla = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().money - PlayerPrefs.GetInt("Money");
            // Pack tiers chosen the same way as in GucArtir.
            if (toplam_parayi_hesapla <= 10000)
            {
                toplam_para = 10000;
                cevrilmis = xpon.GetComponent<Text>().text;
            }
            else if (toplam_parayi_hesapla > 10000 && toplam_parayi_hesapla <= 20000)
            {
                toplam_para = 20000;
                cevrilmis = xpyirmi.GetComponent<Text>().text;
            }
            else if (toplam_parayi_hesapla > 20000 && toplam_parayi_hesapla <= 70000)
            {
                cevrilmis = xpyetmis.GetComponent<Text>().text;
                toplam_para = 70000;
                cevrilmis = xpyetmis.GetComponent<Text>().text;
            }
            else if (toplam_parayi_hesapla > 70000 && toplam_parayi_hesapla <= 150000)
            {
                toplam_para = 150000;
                cevrilmis = xpyuzel.GetComponent<Text>().text;
            }
            else if (toplam_parayi_hesapla > 15000 && toplam_parayi_hesapla <= 750000)
            {
                toplam_para = 750000;
                cevrilmis = xpyediyuz.GetComponent<Text>().text;
            }
            // Trucks 2 and 5 add a line offering the 200 or 2000 gold price that SatinAl_gold
            // charges; these two messages leave out karsiligi.
            if (SuAnkiDeger == 2)
            {
                int _altinakarsiligi = 200;
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = toplam_parayi_hesapla + parayaihtiyacinizvar + " \n " + cevrilmis + " "  + toplam_para + parasatinalmakistermisiniz + " \n " + yada +  _altinakarsiligi + altinkarsiliginda;
            }
            else if (SuAnkiDeger == 5)
            {
                int _altinakarsiligi = 2000;
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = toplam_parayi_hesapla + parayaihtiyacinizvar + " \n " + cevrilmis + " "+ toplam_para + parasatinalmakistermisiniz + " \n " + yada + _altinakarsiligi + altinkarsiliginda;
            }
            else
            {
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = toplam_parayi_hesapla + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para + parasatinalmakistermisiniz;
            }
            Debug.Log("satın alma gerçekleşmedi");
        }
    }

    /// <summary>
    /// Buys truck 2 for 200 Gold or truck 5 for 2000 Gold. The balance after paying is tested
    /// before anything is saved, so a shortfall only shows _altinaihtiyacvar2 for truck 2 or
    /// _altinaihtiyacvar for truck 5. For any other index the method only opens panel_uyari and
    /// redraws Gold.
    /// </summary>
    public void SatinAl_gold()
    {
        panel_uyari.SetActive(true);
        if (SuAnkiDeger == 2)
        {
            int altin = PlayerPrefs.GetInt("Gold") - 200;
            if (altin >= 0)
            {
                PlayerPrefs.SetInt("Gold", altin);
                Gold.text = PlayerPrefs.GetInt("Gold").ToString();
                PlayerPrefs.SetInt("Truck" + SuAnkiDeger, 1);
                satin_alindi = true;
                uyari_panel = false;
                panel_uyari.SetActive(false);
                panel_satin_alindi.gameObject.SetActive(true);
                PlayerPrefs.SetInt("varsayilan", 2);
                PlayerPrefs.SetInt("arac_no", 1);
                // Saggg then Solll redraw the view around the truck that is now owned, as in
                // SatinAl.
                Saggg();
                Solll();
            }
            else
            {
                uyari_panel = true;
                panel_uyari.SetActive(true);
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = _altinaihtiyacvar2;
            }
        }
        else if (SuAnkiDeger == 5)
        {
            int altin = PlayerPrefs.GetInt("Gold") - 2000;
            if (altin >= 0)
            {
                PlayerPrefs.SetInt("Gold", altin);
                Gold.text = PlayerPrefs.GetInt("Gold").ToString();
                PlayerPrefs.SetInt("Truck" + SuAnkiDeger, 1);
                uyari_panel = false;
                panel_uyari.SetActive(false);
                satin_alindi = true;
                panel_satin_alindi.gameObject.SetActive(true);
                PlayerPrefs.SetInt("varsayilan", 5);
                PlayerPrefs.SetInt("arac_no", 7);
                Saggg();
                Solll();
            }
            else
            {
                uyari_panel = true;
                panel_uyari.SetActive(true);
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = _altinaihtiyacvar;
            }
        }
        Gold.text = PlayerPrefs.GetInt("Gold").ToString();

    }

    /// <summary>
    /// Buys the item behind Fitttings for 500 Gold and saves halat_satin_alindi, which makes
    /// Fittings hide that panel from then on. The bought panel's text is replaced with
    /// halatsenibekliyor and halatsenibekliyo2.
    /// </summary>
    public void SatinAl_halat()
    {
       
        if (PlayerPrefs.GetInt("Gold") >= 500)
        {
            satin_alindi = true;
            PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") - 500);
            panel_satin_alindi.gameObject.SetActive(true);
            panel_satin_alindi.GetChild(0).GetChild(1).GetComponent<Text>().text = halatsenibekliyor + " \n " + halatsenibekliyo2;
            PlayerPrefs.SetInt("halat_satin_alindi", 1);
            Gold.text = PlayerPrefs.GetInt("Gold").ToString();
        }
        else
        {
            uyari_panel = true;
            panel_uyari.SetActive(true);
            panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = Satinalmakistermisiniz;
        }
        
    }
    /// <summary>
    /// Makes the shown truck the default using the same varsayilan and arac_no pairs as SatinAl.
    /// The closing Saggg and Solll redraw the view, which hides Varsayilann when the truck they
    /// land on now equals varsayilan.
    /// </summary>
    public void VarsayilanYap()
    {
        if (SuAnkiDeger == 0)
        {
            PlayerPrefs.SetInt("varsayilan", 0);
            PlayerPrefs.SetInt("arac_no",6);
        }
        if (SuAnkiDeger == 1)
        {
            PlayerPrefs.SetInt("varsayilan", 1);
            PlayerPrefs.SetInt("arac_no", 8);
        }
        if (SuAnkiDeger == 2)
        {
            PlayerPrefs.SetInt("varsayilan", 2);
            PlayerPrefs.SetInt("arac_no", 1);
        }
        if (SuAnkiDeger == 3)
        {
            PlayerPrefs.SetInt("varsayilan", 3);
            PlayerPrefs.SetInt("arac_no", 15);
        }
        if (SuAnkiDeger == 4)
        {
            PlayerPrefs.SetInt("varsayilan", 4);
            PlayerPrefs.SetInt("arac_no", 9);
        }
        if (SuAnkiDeger == 5)
        {
            PlayerPrefs.SetInt("varsayilan", 5);
            PlayerPrefs.SetInt("arac_no", 7);
        }
        if (SuAnkiDeger == 6)
        {
            PlayerPrefs.SetInt("varsayilan", 6);
            PlayerPrefs.SetInt("arac_no", 5);
        }
        Saggg();
        Solll();
    }
    /// <summary>
    /// Arrow handler for the control option: j 0 steps forward and j 1 steps back through 0 to 2
    /// with wrap-around, then the matching child is shown and kontrol is saved at once. Example: 2
    /// with j 0 becomes 0. Any other j only redraws and saves the current value.
    /// </summary>
    public void gelismis(int j)
    {
        if (j == 0)
        {
            if (kontrol_deg != 2)
            {
                kontrol_deg = kontrol_deg + 1;
            }
            else
            {
                kontrol_deg = 0;
            }
        }
        if (j == 1)
        {
            if (kontrol_deg != 0)
            {
                kontrol_deg = kontrol_deg - 1;
            }
            else
            {
                kontrol_deg = 2;
            }
        }
        if (kontrol_deg == 0)
        {
            kontrol_obje.GetChild(0).gameObject.SetActive(true);
            kontrol_obje.GetChild(1).gameObject.SetActive(false);
            kontrol_obje.GetChild(2).gameObject.SetActive(false);
            PlayerPrefs.SetInt("kontrol", 0);
        }
        else if (kontrol_deg == 1)
        {
            kontrol_obje.GetChild(0).gameObject.SetActive(false);
            kontrol_obje.GetChild(1).gameObject.SetActive(true);
            kontrol_obje.GetChild(2).gameObject.SetActive(false);
            PlayerPrefs.SetInt("kontrol", 1);
        }
        else if (kontrol_deg == 2)
        {
            kontrol_obje.GetChild(0).gameObject.SetActive(false);
            kontrol_obje.GetChild(1).gameObject.SetActive(false);
            kontrol_obje.GetChild(2).gameObject.SetActive(true);
            PlayerPrefs.SetInt("kontrol", 2);
        }
    }
    /// <summary>
    /// Arrow handler for antialiasing: steps anti_deg through 0 to 3 with wrap-around and shows its
    /// child. Nothing is saved until kaydet_gelismis reads which child is active. Example: 0 with j
    /// 1 becomes 3.
    /// </summary>
    public void antialiasing(int j)
    {
        if (j == 0)
        {
            if (anti_deg != 3)
            {
                anti_deg = anti_deg + 1;
            }
            else
            {
                anti_deg = 0;
            }
        }
        if (j == 1)
        {
            if (anti_deg != 0)
            {
                anti_deg = anti_deg - 1;
            }
            else
            {
                anti_deg = 3;
            }
        }
        if (anti_deg == 0)
        {
            kontrol_obje_anti.GetChild(0).gameObject.SetActive(true);
            kontrol_obje_anti.GetChild(1).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(2).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(3).gameObject.SetActive(false);
        }
        else if (anti_deg == 1)
        {
            kontrol_obje_anti.GetChild(0).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(1).gameObject.SetActive(true);
            kontrol_obje_anti.GetChild(2).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(3).gameObject.SetActive(false);
        }
        else if (anti_deg == 2)
        {
            kontrol_obje_anti.GetChild(0).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(1).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(2).gameObject.SetActive(true);
            kontrol_obje_anti.GetChild(3).gameObject.SetActive(false);
        }
        else if (anti_deg == 3)
        {
            kontrol_obje_anti.GetChild(0).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(1).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(2).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(3).gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Same stepping for the shadow choice, 0 to 3, which kaydet_gelismis later saves as golge
    /// together with a quality level.
    /// </summary>
    public void golge_ayar(int j)
    {
        if (j == 0)
        {
            if (golge != 3)
            {
                golge = golge + 1;
            }
            else
            {
                golge = 0;
            }
        }
        if (j == 1)
        {
            if (golge != 0)
            {
                golge = golge - 1;
            }
            else
            {
                golge = 3;
            }
        }
        if (golge == 0)
        {
            kontrol_obje_golge.GetChild(0).gameObject.SetActive(true);
            kontrol_obje_golge.GetChild(1).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(2).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(3).gameObject.SetActive(false);
        }
        else if (golge == 1)
        {
            kontrol_obje_golge.GetChild(0).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(1).gameObject.SetActive(true);
            kontrol_obje_golge.GetChild(2).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(3).gameObject.SetActive(false);
        }
        else if (golge == 2)
        {
            kontrol_obje_golge.GetChild(0).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(1).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(2).gameObject.SetActive(true);
            kontrol_obje_golge.GetChild(3).gameObject.SetActive(false);
        }
        else if (golge == 3)
        {
            kontrol_obje_golge.GetChild(0).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(1).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(2).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(3).gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Same stepping for camera distance, 0 to 2, saved later by kaydet_gelismis.
    /// </summary>
    public void kamera_mesafe(int j)
    {
        if (j == 0)
        {
            if (mesafe != 2)
            {
                mesafe = mesafe + 1;
            }
            else
            {
                mesafe = 0;
            }
        }
        if (j == 1)
        {
            if (mesafe != 0)
            {
                mesafe = mesafe - 1;
            }
            else
            {
                mesafe = 2;
            }
        }
        if (mesafe == 0)
        {
            kontrol_kamera_mesafe.GetChild(0).gameObject.SetActive(true);
            kontrol_kamera_mesafe.GetChild(1).gameObject.SetActive(false);
            kontrol_kamera_mesafe.GetChild(2).gameObject.SetActive(false);
        }
        else if (mesafe == 1)
        {
            kontrol_kamera_mesafe.GetChild(0).gameObject.SetActive(false);
            kontrol_kamera_mesafe.GetChild(1).gameObject.SetActive(true);
            kontrol_kamera_mesafe.GetChild(2).gameObject.SetActive(false);
        }
        else if (mesafe == 2)
        {
            kontrol_kamera_mesafe.GetChild(0).gameObject.SetActive(false);
            kontrol_kamera_mesafe.GetChild(1).gameObject.SetActive(false);
            kontrol_kamera_mesafe.GetChild(2).gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Two-state version for particles: either j flips between 0 and 1.
    /// </summary>
    public void particles_fonk(int j)
    {
        if (j == 0)
        {
            if (particles != 1)
            {
                particles = particles + 1;
            }
            else
            {
                particles = 0;
            }
        }
        if (j == 1)
        {
            if (particles != 0)
            {
                particles = particles - 1;
            }
            else
            {
                particles = 1;
            }
        }
        if (particles == 0)
        {
            kontrol_kamera_particles.GetChild(0).gameObject.SetActive(true);
            kontrol_kamera_particles.GetChild(1).gameObject.SetActive(false);
        }
        else if (particles == 1)
        {
            kontrol_kamera_particles.GetChild(0).gameObject.SetActive(false);
            kontrol_kamera_particles.GetChild(1).gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Two-state version for Titresim: either j flips between 0 and 1.
    /// </summary>
    public void titresim_fonk(int j)
    {
        if (j == 0)
        {
            if (titresim != 1)
            {
                titresim = titresim + 1;
            }
            else
            {
                titresim = 0;
            }
        }
        if (j == 1)
        {
            if (titresim != 0)
            {
                titresim = titresim - 1;
            }
            else
            {
                titresim = 1;
            }
        }
        if (titresim == 0)
        {
            kontrol_kamera_titresim.GetChild(0).gameObject.SetActive(true);
            kontrol_kamera_titresim.GetChild(1).gameObject.SetActive(false);
        }
        else if (titresim == 1)
        {
            kontrol_kamera_titresim.GetChild(0).gameObject.SetActive(false);
            kontrol_kamera_titresim.GetChild(1).gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Puts the advanced screen and the saved keys back to defaults: quality 0, control 0,
    /// antialiasing 0, shadow 0, camera distance 2, Titresim 0 and Particles 0. The arrow counters
    /// are not changed, so the next arrow press steps from the previous counter value, not from the
    /// redrawn child.
    /// </summary>
    public void reset_gelismis()
    {
        PlayerPrefs.SetInt("Quality", 0);
        QualitySettings.SetQualityLevel(0);
        kontrol_obje.GetChild(0).gameObject.SetActive(true);
        kontrol_obje.GetChild(1).gameObject.SetActive(false);
        kontrol_obje.GetChild(2).gameObject.SetActive(false);
        kontrol_obje_anti.GetChild(0).gameObject.SetActive(true);
        kontrol_obje_anti.GetChild(1).gameObject.SetActive(false);
        kontrol_obje_anti.GetChild(2).gameObject.SetActive(false);
        kontrol_obje_anti.GetChild(3).gameObject.SetActive(false);
        kontrol_obje_golge.GetChild(0).gameObject.SetActive(true);
        kontrol_obje_golge.GetChild(1).gameObject.SetActive(false);
        kontrol_obje_golge.GetChild(2).gameObject.SetActive(false);
        kontrol_obje_golge.GetChild(3).gameObject.SetActive(false);
        kontrol_kamera_mesafe.GetChild(0).gameObject.SetActive(false);
        kontrol_kamera_mesafe.GetChild(1).gameObject.SetActive(false);
        kontrol_kamera_mesafe.GetChild(2).gameObject.SetActive(true);
        kontrol_kamera_titresim.GetChild(0).gameObject.SetActive(true);
        kontrol_kamera_titresim.GetChild(1).gameObject.SetActive(false);
        kontrol_kamera_particles.GetChild(0).gameObject.SetActive(true);
        kontrol_kamera_particles.GetChild(1).gameObject.SetActive(false);
        PlayerPrefs.SetInt("Quality", 0);
        PlayerPrefs.SetInt("kontrol", 0);
        PlayerPrefs.SetInt("anti", 0);
        PlayerPrefs.SetInt("golge", 0);
        PlayerPrefs.SetInt("kamera_mesafe", 2);
        PlayerPrefs.SetInt("Titresim", 0);
        PlayerPrefs.SetInt("Particles", 0);
    }
    /// <summary>
    /// Saves the advanced screen by reading which child of each indicator is active, so it depends
    /// on exactly one being active. The antialiasing child index 0 to 3 becomes 0, 2, 4 or 8
    /// samples, the reverse of Advancced's mapping. The shadow child also picks the quality level:
    /// child 0 gives level 0, children 1 and 2 give level 2, child 3 gives level 3, with shadow
    /// distances 0, 10, 20 and 25.
    /// </summary>
    public void kaydet_gelismis()
    {
        // Selects dropdown entry 3, the entry QualityChange leaves alone.
        Dropdown.GetComponent<Dropdown>().value = 3;
        if (kontrol_obje_anti.GetChild(0).gameObject.activeSelf == true)
        {
            QualitySettings.antiAliasing = 0;
            PlayerPrefs.SetInt("anti", 0);
        }
        if (kontrol_obje_anti.GetChild(1).gameObject.activeSelf == true)
        {
            QualitySettings.antiAliasing = 2;
            PlayerPrefs.SetInt("anti", 2);
        }
        if (kontrol_obje_anti.GetChild(2).gameObject.activeSelf == true)
        {
            QualitySettings.antiAliasing = 4;
            PlayerPrefs.SetInt("anti", 4);
        }
        if (kontrol_obje_anti.GetChild(3).gameObject.activeSelf == true)
        {
            QualitySettings.antiAliasing = 8;
            PlayerPrefs.SetInt("anti", 8);
        }
        if (kontrol_obje_golge.GetChild(0).gameObject.activeSelf == true)
        {
            QualitySettings.shadowDistance = 0;
            QualitySettings.SetQualityLevel(0);
            PlayerPrefs.SetInt("Quality", 0);
            PlayerPrefs.SetInt("golge", 0);
        }
        if (kontrol_obje_golge.GetChild(1).gameObject.activeSelf == true)
        {
            QualitySettings.shadowDistance = 10;
            PlayerPrefs.SetInt("Quality", 2);
            QualitySettings.SetQualityLevel(2);
            PlayerPrefs.SetInt("golge", 1);
        }
        if (kontrol_obje_golge.GetChild(2).gameObject.activeSelf == true)
        {
            QualitySettings.shadowDistance = 20;
            PlayerPrefs.SetInt("Quality", 2);
            QualitySettings.SetQualityLevel(2);
            PlayerPrefs.SetInt("golge", 2);
        }
        if (kontrol_obje_golge.GetChild(3).gameObject.activeSelf == true)
        {
            QualitySettings.shadowDistance = 25;
            QualitySettings.SetQualityLevel(3);
            PlayerPrefs.SetInt("Quality", 3);
            PlayerPrefs.SetInt("golge", 3);
        }
        // Camera distance, Titresim and Particles are saved as the active child's index.
        if (kontrol_kamera_mesafe.GetChild(0).gameObject.activeSelf == true)
        {
            PlayerPrefs.SetInt("kamera_mesafe", 0);
        }
        if (kontrol_kamera_mesafe.GetChild(1).gameObject.activeSelf == true)
        {
            PlayerPrefs.SetInt("kamera_mesafe", 1);
        }
        if (kontrol_kamera_mesafe.GetChild(2).gameObject.activeSelf == true)
        {
            PlayerPrefs.SetInt("kamera_mesafe", 2);
        }
        if (kontrol_kamera_titresim.GetChild(0).gameObject.activeSelf == true)
        {
            PlayerPrefs.SetInt("Titresim", 0);
        }
        if (kontrol_kamera_titresim.GetChild(1).gameObject.activeSelf == true)
        {
            PlayerPrefs.SetInt("Titresim", 1);
        }
        if (kontrol_kamera_particles.GetChild(0).gameObject.activeSelf == true)
        {
            PlayerPrefs.SetInt("Particles", 0);
        }
        if (kontrol_kamera_particles.GetChild(1).gameObject.activeSelf == true)
        {
            PlayerPrefs.SetInt("Particles", 1);
        }
    }
    // dil seçme 
    public void dil_ayari()
    {
        // Cycles dil_deg through every sprite in dil and back to 0. Example: with 3 sprites, 2
        // becomes 0.
        if(dil_deg < dil.Length-1)
        {
            dil_deg++;
        }
        else
        {
            dil_deg = 0;
        }
        dil_buton.GetComponent<Image>().sprite = dil[dil_deg];
    }
    /// <summary>
    /// Reward for the face link: saves its key so Start keeps child 3 shown, swaps children 2 and
    /// 3, and adds 2 Gold, which Update redraws.
    /// </summary>
    public void facebook() 
    {
        PlayerPrefs.SetInt("facebook", 1);
        face.GetChild(2).gameObject.SetActive(false);
        face.GetChild(3).gameObject.SetActive(true);
        PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 2);
    } 
    /// <summary>
    /// Same reward for the twit link.
    /// </summary>
    public void twitter() 
    {
        PlayerPrefs.SetInt("twitter", 1);
        twit.GetChild(2).gameObject.SetActive(false);
        twit.GetChild(3).gameObject.SetActive(true);
        PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 2);
    }
    /// <summary>
    /// Same reward for the youtube link.
    /// </summary>
    public void youtubec() 
    {
        PlayerPrefs.SetInt("youtube", 1);
        youtube.GetChild(2).gameObject.SetActive(false);
        youtube.GetChild(3).gameObject.SetActive(true);
        PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 2);
    }

    /// <summary>
    /// Advances one frame of an animation moving seviye_acildi_bas toward seviye_acildi_bit:
    /// position at 20 units per second, rotation interpolated by 20 times deltaTime, and font size
    /// by up to 200 points per second, cut down to a whole number. It has to be called every frame
    /// until they match.
    /// </summary>
    public void seviye_acildi_fonk()
    {
        seviye_acildi_bas.position = Vector3.MoveTowards(seviye_acildi_bas.position, seviye_acildi_bit.position, Time.deltaTime * 20);
        seviye_acildi_bas.rotation = Quaternion.Lerp(seviye_acildi_bas.rotation, seviye_acildi_bit.rotation, Time.deltaTime * 20);
        seviye_acildi_bas.GetComponent<Text>().fontSize = (int)Mathf.MoveTowards(seviye_acildi_bas.GetComponent<Text>().fontSize, seviye_acildi_bit.GetComponent<Text>().fontSize, Time.deltaTime * 200);
    }

    /// <summary>
    /// Opens the reset confirmation; nothing is deleted until Resetonay runs.
    /// </summary>
    public void reset_profile()
    {
        panel_reset_onay.gameObject.SetActive(true);
        
        reset_onay = true;
    }

    /// <summary>
    /// Pack rewards: the gold methods add to Gold and the xp methods add to Money, by the amount in
    /// the name, where gold2k adds 2000. Update redraws Gold, but Para changes only when Start,
    /// Saggg, Solll or Upgaredes runs.
    /// </summary>
    public void gold10()
    {
        PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 10);
    }
    public void gold20()
    {
        PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 20);
    }
    public void gold100()
    {
        PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 100);
    }
    public void gold200()
    {
        PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 200);
    }
    public void gold500()
    {
        PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 500);
    }
    public void gold2k()
    {
        PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 2000);
    }
    public void xp10()
    {
        PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 10);
    }
    public void xp20()
    {
        PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 20);
    }
    public void xp70()
    {
        PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 70);
    }
    public void xp150()
    {
        PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 150);
    }
    public void xp750()
    {
        PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 750);
    }
    /// <summary>
    /// Adds 20 to both Money and Gold.
    /// </summary>
    public void xp20_gold20()
    {
        PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 20);
        PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 20);
    }
    /// <summary>
    /// Adds 70 to both Money and Gold.
    /// </summary>
    public void xp70_gold70()
    {
        PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 70);
        PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 70);
    }
    /// <summary>
    /// Only saves Reklam as 1; nothing in this class reads it.
    /// </summary>
    public void remove_ads()
    {
        PlayerPrefs.SetInt("Reklam", 1);
    }
    public void failed()
    {
        
    }
}
