/*
 * Starts Heyzap and shows a top banner ad, then repeats that show request after every frame in
 * LateUpdate.
 */
using UnityEngine;
using Heyzap;
public class heyzap_banner : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

        HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", 0);
        HZBannerAd.ShowWithOptions(new HZBannerShowOptions() { Position = "top" });

    }

    void LateUpdate()
    {
        HZBannerAd.ShowWithOptions(new HZBannerShowOptions() { Position = "top" });
    }


}
