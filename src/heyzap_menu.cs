/*
 * Wraps Heyzap video, interstitial and rewarded ads for menu buttons. Start begins the SDK and
 * prefetches all three ad types, and each public method shows its ad unless PlayerPrefs "Reklam"
 * equals 1. When a video or interstitial is not ready, the method fetches it again and starts a
 * coroutine that retries once after two seconds. A completed rewarded ad increments the "Hediye"
 * count and opens hediye_panel_araba.
 */
using UnityEngine;
using System.Collections;
using System;
using Heyzap;


public class heyzap_menu : MonoBehaviour
{
    public GameObject hediye_panel_araba;

    /// <summary>
    /// Cached so both retry coroutines reuse one two-second wait instead of allocating a new one
    /// each time.
    /// </summary>
    private WaitForSeconds sure2 = new WaitForSeconds(2);

    void Start()
    {

        HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", 0);
        HZVideoAd.Fetch();
        HZInterstitialAd.Fetch();
        HZIncentivizedAd.Fetch();
    }

    public void video_reklam()
    {
        if (PlayerPrefs.GetInt("Reklam") != 1)
        {
            if (HZVideoAd.IsAvailable())
            {
                HZVideoAd.Show();
            }
            else
            {
                HZVideoAd.Fetch();
                StartCoroutine(video_tekrar());
            }
        }
    }

    public void gecis_reklam()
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
                StartCoroutine(gecis_tekrar());
            }
        }
    }

    /// <summary>
    /// Retries only once: if the ad is still unavailable after the wait, it only fetches again and
    /// schedules no further attempt.
    /// </summary>
    IEnumerator video_tekrar()
    {
        yield return sure2;

        if (HZVideoAd.IsAvailable())
        {
            HZVideoAd.Show();
        }
        else
        {
            HZVideoAd.Fetch();
        }
    }

    IEnumerator gecis_tekrar()
    {
        yield return sure2;

        if (HZInterstitialAd.IsAvailable())
        {
            HZInterstitialAd.Show();
        }
        else
        {
            HZInterstitialAd.Fetch();

        }
    }

    public void odullu_reklam()
    {
        if (PlayerPrefs.GetInt("Reklam") != 1)
        {
            if (HZIncentivizedAd.IsAvailable())
            {
                HZIncentivizedAd.Show();
            }
            else
            {
                HZIncentivizedAd.Fetch();
            }
        }
        // The listener is set on each call, even when "Reklam" blocks showing the ad.
        HZIncentivizedAd.AdDisplayListener listener = delegate (string adState, string adTag) {
            if (adState.Equals("incentivized_result_complete"))
            {
                PlayerPrefs.SetInt("Hediye", PlayerPrefs.GetInt("Hediye") + 1);
                hediye_panel_araba.SetActive(true);
            }
            if (adState.Equals("incentivized_result_incomplete"))
            {
            }
        };
        HZIncentivizedAd.SetDisplayListener(listener);


    }



}
