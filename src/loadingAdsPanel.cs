/*
 * Grows this banner toward 1920 by 200 at 500 units per second; once it is full width, shows an ad
 * and hides its parent. Outside level 10 it always shows an interstitial through reklamAl and
 * stores the current time as "reklam_time". In level 10 it uses the value chosen at Start to pick
 * either an interstitial or a rewarded ad through odul_goster, with emre set to 2.
 */
using UnityEngine;

public class loadingAdsPanel : MonoBehaviour {

    private int random;
	// Use this for initialization
	void Start () {
        // The integer Range excludes its maximum, so random is only 0 or 1.
        random = Random.Range(0, 2);
	}
	
	// Update is called once per frame
	void Update () {
        if (Application.loadedLevel != 10)
        {
            this.transform.GetComponent<RectTransform>().sizeDelta = Vector2.MoveTowards(this.transform.GetComponent<RectTransform>().sizeDelta, new Vector2(1920, 200), Time.deltaTime * 500);

            if (this.transform.GetComponent<RectTransform>().sizeDelta.x == 1920)
            {
                PlayerPrefs.SetFloat("reklam_time", Time.time);
                reklamAl.InsterstitialGoster();
                this.transform.parent.gameObject.SetActive(false);
            }
        }
        else
        {
            this.transform.GetComponent<RectTransform>().sizeDelta = Vector2.MoveTowards(this.transform.GetComponent<RectTransform>().sizeDelta, new Vector2(1920, 200), Time.deltaTime * 500);

            if (this.transform.GetComponent<RectTransform>().sizeDelta.x == 1920)
            {
                if (random == 0)
                {
                    reklamAl.InsterstitialGoster();
                }

                if (random == 1)
                {
                    this.transform.GetComponent<odul_goster>().emre = 2;
                    this.transform.GetComponent<odul_goster>().OdulGoster();
                }
                this.transform.parent.gameObject.SetActive(false);
            }
        }
	}
}
