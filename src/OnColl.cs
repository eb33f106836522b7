/*
 * When PlayerPrefs "bayrak" is 0, lets this car take the indicator at parent child path 0/0/0 from
 * a "rakip" car it touches, then blocks taking again for two seconds.
 */
using UnityEngine;
using System.Collections;
using GooglePlayGames.BasicApi.Multiplayer;
using UnityEngine.SceneManagement;
using GooglePlayGames;

public class OnColl : MonoBehaviour {
    private bool once = true;
    /// <summary>
    /// False while this car cannot take the indicator: from Start if it already holds it, and for
    /// two seconds after a take.
    /// </summary>
    public bool egemen = true;
    private int bayrak;
    void Start () {
        // bayrak is still 0 here, since only OnCollisionStay reads PlayerPrefs, so this check
        // always passes.
        if (bayrak==0)
        {
            if (transform.parent.GetChild(0).GetChild(0).GetChild(0).gameObject.activeSelf)
            {
                egemen = false;
            }
            else
            {
                egemen = true;
            }

        }
        
	}
    	/// <summary>
    	/// Once the indicator is gone, one cooldown runs that sets egemen back to true after two
    	/// seconds.
    	/// </summary>
    	void Update () {
        if (bayrak==0)
        {
            if (once)
         if (!transform.parent.GetChild(0).GetChild(0).GetChild(0).gameObject.activeSelf)
                    {
                        StartCoroutine(wait());
                        once = false;
                    }
        }
       
	}
    void OnCollisionStay(Collision coll)
    {
        bayrak = PlayerPrefs.GetInt("bayrak");

        if (bayrak ==0)
        {
            if (coll.transform.tag == "rakip")
              
               if (egemen && !transform.parent.GetChild(0).GetChild(0).GetChild(0).gameObject.activeSelf)
                {
                    transform.root.GetComponent<CokOyuncuHaraket>().Vurdum(0,0,0);
                    transform.parent.GetChild(0).GetChild(0).GetChild(0).gameObject.SetActive(true);
                    coll.transform.GetChild(0).gameObject.SetActive(false);
                    StartCoroutine(wait());
                    egemen = false;
                }
        }

    }
    IEnumerator wait()
    {
        yield return new WaitForSeconds(2f);
        once = true;
        egemen = true;
    }
}
