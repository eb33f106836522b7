using UnityEngine;
using GooglePlayGames;

public class CokOyuncuHaraket : MonoBehaviour
{
    public float araba;
    public float kimm;
    public bool BitiseGeldimBool;
    public bool AsagiDustumBool;

    private bool yarisBasladi;

    void Start()
    {
        // The chosen truck is shown and told to the other side; kimm is drawn to decide who
        // creates the match (1 creates, 0 waits).
        araba = PlayerPrefs.GetInt("arac_no");
        transform.GetChild((int)araba).gameObject.SetActive(true);
        Yolla('k', araba, 0, 0, true);

        kimm = Random.Range(0, 2);
        Yolla('m', kimm, 0, 0, true);
    }

    void Update()
    {
        // The body's (child 0, the part that drives) position and rotation go unreliable every
        // frame until this side finishes or falls.
        if (yarisBasladi && !BitiseGeldimBool && !AsagiDustumBool)
        {
            Transform arac = transform.GetChild((int)araba).GetChild(0);
            Yolla('p', arac.position.x, arac.position.y, arac.position.z, false);
            Yolla('r', arac.eulerAngles.x, arac.eulerAngles.y, arac.eulerAngles.z, false);
        }
    }

    // Both sides drew the same kimm: the side whose participant id sorts first creates (1), the
    // other waits (0), and the new kimm is sent again.
    public void masterof()
    {
        string ben = Multi.Instance.KendiniAl().ParticipantId;
        string rakip = Multi.Instance.DigerOyuncu().ParticipantId;
        kimm = string.CompareOrdinal(ben, rakip) < 0 ? 1 : 0;
        Yolla('m', kimm, 0, 0, true);
    }

    public void AcilacakLevel(float level)
    {
        Yolla('a', level, 0, 0, true);
        yarisBasladi = true;
    }

    public void İkinci()
    {
        Transform arac = transform.GetChild((int)araba).GetChild(0);
        Yolla('s', arac.position.x, arac.position.y, arac.position.z, true);
        yarisBasladi = true;
    }

    public void OyunTipiYolla(float tip, float gunduz, float hava)
    {
        Yolla('t', tip, gunduz, hava, true);
    }

    public void Vurdum(float x, float y, float z)
    {
        Yolla('v', x, y, z, true);
    }

    public void BitiseGeldim(float birinciMi, float zaman, float z)
    {
        Yolla('w', birinciMi, zaman, z, true);
    }

    // 13 bytes, as Multi.OnRealTimeMessageReceived reads them: the tag character, then three
    // floats at 1, 5 and 9.
    void Yolla(char tip, float x, float y, float z, bool guvenilir)
    {
        byte[] mesaj = new byte[13];
        mesaj[0] = (byte)tip;
        System.BitConverter.GetBytes(x).CopyTo(mesaj, 1);
        System.BitConverter.GetBytes(y).CopyTo(mesaj, 5);
        System.BitConverter.GetBytes(z).CopyTo(mesaj, 9);
        PlayGamesPlatform.Instance.RealTime.SendMessageToAll(guvenilir, mesaj);
    }
}
