/*
 * Runs a two-player Google Play Games real-time match. It signs the user in, handles invitations,
 * and charges 2000 from the PlayerPrefs "Money" balance for a quick match, refunding it if the
 * match is cancelled or fails to connect. Once the room connects it loads scene 10 and copies both
 * participants' IDs and names into MpDuzenleyici. After that, OnRealTimeMessageReceived looks up
 * that scene's objects on first use and applies each opponent packet. Every packet is one tag byte
 * followed by three floats at offsets 1, 5 and 9, and the fields bitti, KacinciAraba and
 * ucretAlindi carry state between the callbacks.
 */
using UnityEngine;
using System.Collections;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
using System.Linq;
using GooglePlayGames.BasicApi.Multiplayer;
using System;

public class Multi : MonoBehaviour, RealTimeMultiplayerListener
{
    public GameObject xLm;
    public Text Haber;
    public Transform panel_loading;
    /// <summary>
    /// Stored when an invitation arrives without the auto-accept flag.
    /// </summary>
    private Invitation mIncomingInvitation;
    public Image DavetIconu;
    public Transform Kulanici;   
    /// <summary>
    /// Filled only when the room connects, so OnLeftRoom can use null to tell a search that was
    /// left from a connected room.
    /// </summary>
    private List<Participant> Oyuncular;
    public Text yuzdekil;
    public GameObject İkinciOyuncu;
    public Transform Ara,Ara1;
    public Transform KazandınPanel;
    public Transform KaybetinPanel;
    private bool belirlendi;
    public Transform CreatPanel;
    public Transform WaitPanel;
    public int Levelll;
    public Transform Leveller;
    public Transform birinciSıra, ikinciSıra;
    public Transform Ping;
    public Transform Yerdus;
    /// <summary>
    /// Set by the first 'w' packet. Once true, later 'w' packets are ignored, and leave or
    /// disconnect events no longer open the win panel.
    /// </summary>
    private bool bitti;
    /// <summary>
    /// Time.time in seconds of the latest 'p' packet.
    /// </summary>
    private float _lastUpdateTime;
    /// <summary>
    /// Index of the opponent's car among Ara's children, set only by an in-range 'k' packet. While
    /// it is -1, 'v', 'p', 'r' and 's' packets are dropped.
    /// </summary>
    private float KacinciAraba = -1;
    /// <summary>
    /// Last value from an 'm' packet, compared with the local car's kimm.
    /// </summary>
    private float kim = -1;
    /// <summary>
    /// True from the moment EsBul takes the 2000 fee until the match connects or is cancelled, so a
    /// failed connection knows whether to refund.
    /// </summary>
    private bool ucretAlindi;
    

    /// <summary>
    /// Set in Start and passed as the listener to the real-time calls, so those calls need Start to
    /// have run first.
    /// </summary>
    static Multi sInstance;
    public static Multi Instance
    {
        get
        {
            return sInstance;
        }

    }
    public void InvitationScreen()
    {
        // Opens the platform invite screen with minimum and maximum opponents both 1 and variant
        // 0.
        PlayGamesPlatform.Instance.RealTime.CreateWithInvitationScreen(1, 1, 0, sInstance);

    }
    
    public void AcceptInox()
    {
 PlayGamesPlatform.Instance.RealTime.AcceptFromInbox(sInstance);
       
    }
#region Invtation
    /// <summary>
    /// Turns the invite icon red and posts a local notification using ItemLoader's davetalindi
    /// text. The invitation is accepted at once only when shouldAutoAccept is true.
    /// </summary>
    public void OnInvitationReceived(Invitation invitation, bool shouldAutoAccept)
    {
        if (DavetIconu!=null)
        {
         DavetIconu.color = Color.red;
        }
     LocalNotification.SendNotification(1, 1, "Truck Driver 2", xLm.GetComponent<ItemLoader>().davetalindi, Color.white,
               true,true,true, "ic_launcher", LocalNotification.NotificationExecuteMode.Inexact);


        if (shouldAutoAccept)
        {
            PlayGamesPlatform.Instance.RealTime.AcceptInvitation(invitation.InvitationId, sInstance);
        }
        else mIncomingInvitation = invitation;
    }
#endregion
#region listen
    public void Listİnvitations()
    {
        PlayGamesPlatform.Instance.RealTime.AcceptFromInbox(sInstance);
    }
#endregion


    // Use this for initialization
    void Start()
    {
        // Set before anything else, because the invitation delegate registered below passes
        // sInstance as its room listener.
        sInstance = this;

        // Registers OnInvitationReceived before activation, so invitations received after sign-in
        // reach this object.
        PlayGamesClientConfiguration config = new
       PlayGamesClientConfiguration.Builder().WithInvitationDelegate(OnInvitationReceived).Build();
        PlayGamesPlatform.InitializeInstance(config);
        PlayGamesPlatform.DebugLogEnabled = true;
        PlayGamesPlatform.Activate();


        // The sign-in result arrives later through the Authenticate callback, not as a return
        // value.
        GirisYap();
        
      

        PlayGamesClientConfiguration config1 = new
      PlayGamesClientConfiguration.Builder().WithInvitationDelegate(OnInvitationReceived).Build();
        PlayGamesPlatform.InitializeInstance(config1);
      

        PlayGamesPlatform.DebugLogEnabled = true;

        PlayGamesPlatform.Activate();

        
    }
#region Katilimci
    public List<Participant> OyunculariAl()
    {
        return PlayGamesPlatform.Instance.RealTime.GetConnectedParticipants();
    
    }
    /// <summary>
    /// Removes the local participant from the connected list and returns the first one left. If no
    /// other participant is connected, Katilimcilar[0] throws.
    /// </summary>
    public Participant DigerOyuncu()
    {
        List<Participant> Katilimcilar= PlayGamesPlatform.Instance.RealTime.GetConnectedParticipants();
        Katilimcilar.Remove(PlayGamesPlatform.Instance.RealTime.GetSelf());
        return Katilimcilar[0];
    }
    public Participant Oyuncu(string KatilimciID)
    {
        return PlayGamesPlatform.Instance.RealTime.GetParticipant(KatilimciID);
    }
#endregion
    

    public void CikisYap()
    {
        PlayGamesPlatform.Instance.SignOut();
    }
    public void GirisYap()
    {
        
        // On success, writes the user name into Kulanici's first child and starts polling for the
        // avatar. Haber shows the outcome in both cases.
        Social.localUser.Authenticate(success =>
        {
            if (success)
            {
                Kulanici.GetChild(0).GetComponent<Text>().text = Social.localUser.userName;

                
              StartCoroutine(ResimBekle());

                Haber.text = "Giris Yapildi";

                
            }
            else
            {
                Haber.text = "Giris Hata";


            }
        });
    }

    /// <summary>
    /// Checks every 0.1 seconds, starting a new copy of itself each time, until
    /// Social.localUser.image is non-null. It then puts that image on Kulanici's RawImage. If the
    /// image never loads, the polling keeps going.
    /// </summary>
    IEnumerator ResimBekle()
    {
        yield return new WaitForSeconds(0.1f);

        if (Social.localUser.image != null)
        {
         Kulanici.GetComponent<RawImage>().texture = Social.localUser.image;
        }
        else
        {
          StartCoroutine(ResimBekle());
        }
        
    }
    
    /// <summary>
    /// Does nothing when the balance is under 2000. Otherwise the fee is taken before the
    /// quick-match request, so the refund paths can undo it. For example, Money 2500 becomes 500
    /// and ucretAlindi becomes true.
    /// </summary>
    public void EsBul()
    {
        if (PlayerPrefs.GetInt("Money") >= 2000)
            {
                    panel_loading.gameObject.SetActive(true);
                    PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - 2000);
                    ucretAlindi = true;

                    PlayGamesPlatform.Instance.RealTime.CreateQuickGame(1, 1, 0, sInstance);
            }
       
    }
    /// <summary>
    /// Cancels the search: it leaves the room and swaps loading-panel children 4 and 5, which wait
    /// restores after one second before hiding the panel. The 2000 is added back here, and clearing
    /// ucretAlindi stops a later OnRoomConnected(false) from adding it again.
    /// </summary>
    public void EsBulCi()
    {
        PlayGamesPlatform.Instance.RealTime.LeaveRoom();
        StartCoroutine(wait());

        panel_loading.GetChild(5).gameObject.SetActive(false);
        panel_loading.GetChild(4).gameObject.SetActive(true);
        PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 2000);
        ucretAlindi = false;
    }

    IEnumerator wait()
    {
        yield return new WaitForSeconds(1);

        panel_loading.GetChild(5).gameObject.SetActive(true);
        panel_loading.GetChild(4).gameObject.SetActive(false);
        panel_loading.gameObject.SetActive(false);
    }

    public Participant OyuncuAl(string katilimciID)
    {
        return PlayGamesPlatform.Instance.RealTime.GetParticipant(katilimciID);
    }
    public Participant KendiniAl()
    {
        return PlayGamesPlatform.Instance.RealTime.GetSelf();
    }

#region Real Time multiplayer


    /// <summary>
    /// On success the scene load is requested first, and the participant IDs and names are then
    /// stored in MpDuzenleyici's static fields, where they remain after the scene changes; the fee
    /// is spent. On failure the room is left and a fee that EsBul took is given back.
    /// </summary>
    public void OnRoomConnected(bool succes)
    {
        if (succes)
        {
            SceneManager.LoadScene(10);
            Oyuncular = OyunculariAl();
            ucretAlindi = false;
            // Each OyunculariAl call fetches the list again. With exactly two participants, First
            // and Last are the two different players.
            MpDuzenleyici.BirinciOyuncuID = OyunculariAl().First().ParticipantId;
            MpDuzenleyici.IkinciOyuncuID = OyunculariAl().Last().ParticipantId;
            MpDuzenleyici.BirinciOyuncuAd = OyunculariAl().First().DisplayName;
            MpDuzenleyici.IkinciOyuncuAd = OyunculariAl().Last().DisplayName;
        }
        else
        {
            PlayGamesPlatform.Instance.RealTime.LeaveRoom();
            if (ucretAlindi)
            {
                PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 2000);
                ucretAlindi = false;
            }
        }
    }
    public void OnRoomSetupProgress(float yuzdelik)
    {

        // Only a progress value of exactly 20 shows the waiting text. Every other value, including
        // 0 and 100, shows the setup text.
        if (yuzdelik == 20f)
        {
            Haber.text = "Es Bekleniyor";
        }
        else
        {
            Haber.text = "Oda Kuruluyor";
        }
        
    }

    /// <summary>
    /// Leaving a connected room before the race has finished counts as a win for this side, and so
    /// does the opponent leaving or disconnecting. Leaving a search or a room that never connected
    /// shows nothing.
    /// </summary>
    public void OnLeftRoom()
    {
        if (!bitti && Oyuncular != null)
        {
            KazandınPanel.gameObject.SetActive(true);
        }
       
    }
    

    /// <summary>
    /// Any participant leaving before bitti is set shows the win panel, like a peer disconnect
    /// does.
    /// </summary>
    public void OnParticipantLeft(Participant katilimci)
    {
        if (!bitti)
        {
           KazandınPanel.gameObject.SetActive(true);
        }
        
    }
    
    public void OnPeersConnected(string[] participantIDs)
    {
      
        foreach (var item in participantIDs)
        {
            

        }

    }
    public void OnPeersDisconnected(string[] participantIDs)
    {
        if (!bitti)
        {
            KazandınPanel.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Called for every packet from the opponent. Each scene reference that is still null is looked
    /// up once, either by tag or by fixed child index under the canvas-tagged object, so these
    /// lookups depend on that scene's hierarchy order.
    /// </summary>
    public void OnRealTimeMessageReceived(bool guvenilirmi, string gondericiID, byte[] data)
    {

        if (birinciSıra==null)
        {
          birinciSıra=GameObject.FindGameObjectWithTag("basPos").transform;
            
        }
        if (ikinciSıra == null)
        {
            ikinciSıra = GameObject.FindGameObjectWithTag("BitPos").transform;

        }
        if (Ara == null)
        {
            Ara = GameObject.FindGameObjectWithTag("ikinci").transform;

        }
        if (Ara1 == null)
        {
            Ara1 = GameObject.FindGameObjectWithTag("birinci").transform;

        }
        if (Leveller == null)
        {
            Leveller = GameObject.FindGameObjectWithTag("leveller").transform;

        }
        if (CreatPanel==null)
        {
            CreatPanel= GameObject.FindGameObjectWithTag("canvas").transform.GetChild(1);

        }
        if (WaitPanel == null)
        {
            WaitPanel = GameObject.FindGameObjectWithTag("canvas").transform.GetChild(2);

        }


        if (KazandınPanel == null)
        {
            // Children 36 and 38 of the canvas's first child are taken as the win and lose panels.
            KazandınPanel = GameObject.FindGameObjectWithTag("canvas").transform.GetChild(0).GetChild(36);

        }
        if (KaybetinPanel == null)
        {
            KaybetinPanel = GameObject.FindGameObjectWithTag("canvas").transform.GetChild(0).GetChild(38);

        }

        // A packet needs 13 bytes: one tag byte plus three 4-byte floats. Null or shorter data is
        // dropped before any float is read.
        if (data == null || data.Length < 13)
        {
            return;
        }

        // The first byte is used as a character tag. Each following if tests it separately, so
        // only one branch matches a given tag.
        char Okunan = (char)data[0];
        if (Okunan=='w')
        {

            float bitirenTarafMi = System.BitConverter.ToSingle(data, 1);
            float xx = System.BitConverter.ToSingle(data, 5);
            float yy = System.BitConverter.ToSingle(data, 9);

            if (!bitti)
            {
                bitti = true;
                // Only the first float decides the result: 0 opens the win panel and 1 the lose
                // panel. Any other value still sets bitti but shows nothing. Both outcomes set the
                // same flags on the local car and on the yerdus object's bitis.
                if (bitirenTarafMi==0)
                {
                    
                    if (Yerdus==null)
                    {
                        Yerdus = GameObject.FindGameObjectWithTag("yerdus").transform;
                    }
                    Yerdus.GetComponent<bitis>().once = false;
                    KazandınPanel.gameObject.SetActive(true);
                    Ara1.GetComponent<CokOyuncuHaraket>().AsagiDustumBool = true;
                    Ara1.GetComponent<CokOyuncuHaraket>().BitiseGeldimBool = true;

                }else if (bitirenTarafMi == 1)
                {

                    if (Yerdus == null)
                    {
                        Yerdus = GameObject.FindGameObjectWithTag("yerdus").transform;
                    }
                    Yerdus.GetComponent<bitis>().once = false;
                    KaybetinPanel.gameObject.SetActive(true);
                    Ara1.GetComponent<CokOyuncuHaraket>().AsagiDustumBool = true;

                    Ara1.GetComponent<CokOyuncuHaraket>().BitiseGeldimBool = true;

                }
               
            }
           
        }
        // Hides the indicator under the local car, chosen by its araba index, and shows it under
        // the opponent's car. The floats are not used.
        if (Okunan == 'v' && KacinciAraba != -1)
        {
            float X = System.BitConverter.ToSingle(data, 1);
            float Y = System.BitConverter.ToSingle(data, 5);
            float Z = System.BitConverter.ToSingle(data, 9);
            
            Ara1.GetChild((int)Ara1.GetComponent<CokOyuncuHaraket>().araba).GetChild(0).GetChild(0).GetChild(0).gameObject.SetActive(false);
            Ara.transform.GetChild((int)KacinciAraba).GetChild(0).GetChild(0).gameObject.SetActive(true);

        }      
        if (Okunan == 't')
        {
            // The three floats carry the race setup. The first is the start mode (0, 1 or 2), also
            // saved to PlayerPrefs "bayrak", which OnColl reads. The second chooses day or night,
            // and the third the weather. A value outside those listed leaves that setting
            // unchanged.
            float baslamaBayragıSec = System.BitConverter.ToSingle(data, 1);
            float oElvanKacKere = System.BitConverter.ToSingle(data, 5);
            float havayıDegıstır = System.BitConverter.ToSingle(data, 9);

            // In mode 0, the kimm 1 side starts at ikinciSıra with its own indicator on and every
            // opponent indicator off. The kimm 0 side starts at birinciSıra with the reverse.
            // After that, every opponent car gets Cagir and LayerDegissinMi.
            if (baslamaBayragıSec == 0f)
            {
                PlayerPrefs.SetInt("bayrak", 0);
                if (Ara1.GetComponent<CokOyuncuHaraket>().kimm == 1)
                {
                    Ara1.transform.GetChild((int)Ara1.GetComponent<CokOyuncuHaraket>().araba).position = ikinciSıra.position;
                    Ara1.GetChild((int)Ara1.GetComponent<CokOyuncuHaraket>().araba).GetChild(0).GetChild(0).GetChild(0).gameObject.SetActive(true);
                    for (int i = 0; i < Ara.transform.childCount; i++)
                    {
                        Ara.transform.GetChild(i).GetChild(0).GetChild(0).gameObject.SetActive(false);

                    }

                }
                if (Ara1.GetComponent<CokOyuncuHaraket>().kimm == 0)
                {
                    Ara1.transform.GetChild((int)Ara1.GetComponent<CokOyuncuHaraket>().araba).position = birinciSıra.position;
                    Ara1.GetChild((int)Ara1.GetComponent<CokOyuncuHaraket>().araba).GetChild(0).GetChild(0).GetChild(0).gameObject.SetActive(false);
                    for (int i = 0; i < Ara.transform.childCount; i++)
                    {
                        Ara.transform.GetChild(i).GetChild(0).GetChild(0).gameObject.SetActive(true);

                    }
                }

                for (int i = 0; i < Ara.childCount; i++)
                {
                    Ara.GetChild(i).GetChild(0).GetComponent<MPIkinciOyuncu>().Cagir();
                    Ara.GetChild(i).GetChild(0).GetComponent<MPIkinciOyuncu>().LayerDegissinMi = true;

                }


            }
            // Mode 1 turns every indicator off on both sides and moves no car.
            if (baslamaBayragıSec == 1f)
            {
                PlayerPrefs.SetInt("bayrak", 1);
                Ara1.GetChild((int)Ara1.GetComponent<CokOyuncuHaraket>().araba).GetChild(0).GetChild(0).GetChild(0).gameObject.SetActive(false);
                for (int i = 0; i < Ara.transform.childCount; i++)
                {
                    Ara.transform.GetChild(i).GetChild(0).GetChild(0).gameObject.SetActive(false);

                }
            }
            // Mode 2 only stores the mode and runs Cagir on the opponent cars. No car moves and no
            // indicator changes.
            if (baslamaBayragıSec == 2f)
            {
                PlayerPrefs.SetInt("bayrak", 2);
                for (int i = 0; i < Ara.childCount; i++)
                {
                    Ara.GetChild(i).GetChild(0).GetComponent<MPIkinciOyuncu>().Cagir();
                    Ara.GetChild(i).GetChild(0).GetComponent<MPIkinciOyuncu>().LayerDegissinMi = true;

                }
            }

            // 0 selects night (gece) and 1 selects day (gunduz).
            if (oElvanKacKere == 0f)
            {
                Camera.main.GetComponent<sahne_ayarlar>().gunduz = false;
                Camera.main.GetComponent<sahne_ayarlar>().gece = true;

            }

            if (oElvanKacKere == 1f)
            {

                Camera.main.GetComponent<sahne_ayarlar>().gunduz = true;
                Camera.main.GetComponent<sahne_ayarlar>().gece = false;
            }
            // Values 0 to 3 set exactly one of normal_hava, yagmurlu_hava, karli_hava and
            // sisli_hava to true. multiplayermod runs afterwards whatever values arrived.
            if (havayıDegıstır == 0f)
            {
                Camera.main.GetComponent<sahne_ayarlar>().normal_hava = true;
                Camera.main.GetComponent<sahne_ayarlar>().yagmurlu_hava = false;
                Camera.main.GetComponent<sahne_ayarlar>().karli_hava = false;
                Camera.main.GetComponent<sahne_ayarlar>().sisli_hava = false;
            }
            if (havayıDegıstır == 1f)
            {
                Camera.main.GetComponent<sahne_ayarlar>().normal_hava = false;
                Camera.main.GetComponent<sahne_ayarlar>().yagmurlu_hava = true;
                Camera.main.GetComponent<sahne_ayarlar>().karli_hava = false;
                Camera.main.GetComponent<sahne_ayarlar>().sisli_hava = false;
            }
            if (havayıDegıstır == 2f)
            {
                Camera.main.GetComponent<sahne_ayarlar>().normal_hava = false;
                Camera.main.GetComponent<sahne_ayarlar>().yagmurlu_hava = false;
                Camera.main.GetComponent<sahne_ayarlar>().karli_hava = true;
                Camera.main.GetComponent<sahne_ayarlar>().sisli_hava = false;
            }
            if (havayıDegıstır == 3f)
            {
                Camera.main.GetComponent<sahne_ayarlar>().normal_hava = false;
                Camera.main.GetComponent<sahne_ayarlar>().yagmurlu_hava = false;
                Camera.main.GetComponent<sahne_ayarlar>().karli_hava = false;
                Camera.main.GetComponent<sahne_ayarlar>().sisli_hava = true;
            }

            Camera.main.GetComponent<sahne_ayarlar>().multiplayermod();
        }

        if (Okunan == 'a')
        {
            // The first float picks which child of Leveller to enable, and an out-of-range index
            // enables none. The wait panel is hidden and İkinci is called in either case.
            float levelGelendeger = System.BitConverter.ToSingle(data, 1);
            float x = System.BitConverter.ToSingle(data, 5);
            float y = System.BitConverter.ToSingle(data, 9);
            if (levelGelendeger >= 0 && levelGelendeger < Leveller.childCount)
            {
                Leveller.GetChild((int)levelGelendeger).gameObject.SetActive(true);
            }
            WaitPanel.gameObject.SetActive(false);
            Ara1.GetComponent<CokOyuncuHaraket>().İkinci();
        }
        if (Okunan == 'm')
        {
            // If the received value equals the local car's kimm, this side runs masterof.
            // Otherwise kimm 1 opens CreatPanel and kimm 0 opens WaitPanel. For example, receiving
            // 0 with a local kimm of 1 opens CreatPanel.
            float kim1 = System.BitConverter.ToSingle(data, 1);
            float x = System.BitConverter.ToSingle(data, 5);
            float y = System.BitConverter.ToSingle(data, 9);
            kim = kim1;

            if (Ara1.GetComponent<CokOyuncuHaraket>().kimm == kim)
            {
                Ara1.GetComponent<CokOyuncuHaraket>().masterof();
            }
            else
            {
                if (Ara1.GetComponent<CokOyuncuHaraket>().kimm == 1)
                {
                    CreatPanel.gameObject.SetActive(true);

                }
                if (Ara1.GetComponent<CokOyuncuHaraket>().kimm == 0)
                {
                    WaitPanel.gameObject.SetActive(true);

                }
            }
        }
        if (Okunan == 'k')
        {
            float kacinciAraba = System.BitConverter.ToSingle(data, 1);
            float x = System.BitConverter.ToSingle(data, 5);
            float y = System.BitConverter.ToSingle(data, 9);
            // The range check keeps KacinciAraba a valid child index. With 3 opponent cars, 2 is
            // accepted, while 3 is ignored and the old value stays.
            if (kacinciAraba >= 0 && kacinciAraba < Ara.transform.childCount)
            {
                KacinciAraba = kacinciAraba;
                Ara.transform.GetChild((int)KacinciAraba).gameObject.SetActive(true);
            }

        }
        if (Okunan == 'p' && KacinciAraba != -1)
        {
            float x = System.BitConverter.ToSingle(data, 1);
            float y = System.BitConverter.ToSingle(data, 5);
            float z = System.BitConverter.ToSingle(data, 9);

            // The three floats become the opponent car's gelenKonum, and the arrival time is
            // recorded.
            Vector3 oyFinalKonum = new Vector3(x, y, z);
            Ara.transform.GetChild((int)KacinciAraba).GetChild(0).GetComponent<MPIkinciOyuncu>().gelenKonum = oyFinalKonum;
           _lastUpdateTime = Time.time;
        }
        if (Okunan == 'r' && KacinciAraba != -1)
        {
            float x1 = System.BitConverter.ToSingle(data, 1);
            float y1 = System.BitConverter.ToSingle(data, 5);
            float z1 = System.BitConverter.ToSingle(data, 9);
            // The three floats become the opponent car's gelenRotasyon.
            Vector3 oyFinalRotasyon = new Vector3(x1, y1, z1);
            Ara.transform.GetChild((int)KacinciAraba).GetChild(0).GetComponent<MPIkinciOyuncu>().gelenRotasyon = oyFinalRotasyon;
        }
        if (Okunan == 's' && KacinciAraba != -1)
        {
            float x1 = System.BitConverter.ToSingle(data, 1);
            float y1 = System.BitConverter.ToSingle(data, 5);
            float z1 = System.BitConverter.ToSingle(data, 9);
            // Same write to gelenKonum as 'p', but _lastUpdateTime is not updated.
            Vector3 oyFinalKonum = new Vector3(x1, y1, z1);
            Ara.transform.GetChild((int)KacinciAraba).GetChild(0).GetComponent<MPIkinciOyuncu>().gelenKonum = oyFinalKonum;
        }
    }
    #endregion

}
