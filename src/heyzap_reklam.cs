using UnityEngine;
using Heyzap;

public class heyzap_reklam : MonoBehaviour
{


    void Start()
    {
        HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", 0);
        // The mediation test suite opens as soon as the SDK starts in this scene.
        HeyzapAds.ShowMediationTestSuite();

    }

    // Update is called once per frame
    void Update()
    {
      
    }

   
}
