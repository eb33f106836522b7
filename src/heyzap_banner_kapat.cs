/*
 * On each enable, starts Heyzap, requests a top banner, and then immediately hides the banner.
 */
using UnityEngine;
using Heyzap;
public class heyzap_banner_kapat : MonoBehaviour
{

    void OnEnable()
    {
        HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", 0);
        HZBannerAd.ShowWithOptions(new HZBannerShowOptions() { Position = "top" });
        HZBannerAd.Hide();
    }

    void OnDisable()
    {
    }


}
