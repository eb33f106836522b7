/*
 * Marks Lisans0 as owned and shows sprite spi[sec]. It hides this object when "Lisans"+sec equals
 * 1, so sec 0 always hides.
 */
using UnityEngine;

public class lisansKontrol : MonoBehaviour {


    public int sec;
    public Sprite[] spi;
	// Use this for initialization
	void Start () {

        PlayerPrefs.SetInt("Lisans0", 1);

        this.transform.GetComponent<UnityEngine.UI.Image>().sprite = spi[sec];

        if (PlayerPrefs.GetInt("Lisans" + sec) == 1)
        {
            this.gameObject.SetActive(false);
        }
	}

}
