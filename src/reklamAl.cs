using UnityEngine;
using Heyzap;

public class reklamAl : MonoBehaviour
{

    /// <summary>
    /// Shows the interstitial if one is ready, otherwise fetches one for the next call. A stored
    /// "Reklam" value of 1 (ads bought off) shows nothing.
    /// </summary>
    public static void InsterstitialGoster()
    {
        if (PlayerPrefs.GetInt("Reklam") != 1)
        {
            if (HZInterstitialAd.IsAvailable())
            {
                HZInterstitialAd.Show();
            }
            else
            {
                HZInterstitialAd.Fetch();
            }
        }
    }
}
