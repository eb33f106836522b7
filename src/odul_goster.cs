using UnityEngine;
using UnityEngine.SceneManagement;
using Heyzap;

public class odul_goster : MonoBehaviour
{
    // 1 when the race's watch-a-video button asked for the ad: a finished ad restarts the race at
    // the checkpoint.
    public int brivalix;
    // 2 when the multiplayer loading panel shows the ad: it grants nothing.
    public int emre;

    /// <summary>
    /// Shows the rewarded ad if one is ready, otherwise fetches one for the next call.
    /// </summary>
    public void OdulGoster()
    {
        HZIncentivizedAd.AdDisplayListener listener = delegate (string adState, string adTag) {
            if (!this)
            {
                return;
            }
            if (adState.Equals("incentivized_result_complete"))
            {
                if (brivalix == 1 && emre != 2)
                {
                    brivalix = 0;
                    // "check" stays 1, so sahne_ayarlar starts the truck at the saved checkpoint.
                    PlayerPrefs.SetInt("check", 1);
                    SceneManager.LoadScene(Application.loadedLevel);
                }
            }
        };
        HZIncentivizedAd.SetDisplayListener(listener);

        if (HZIncentivizedAd.IsAvailable())
        {
            HZIncentivizedAd.Show();
        }
        else
        {
            HZIncentivizedAd.Fetch();
        }
    }
}
