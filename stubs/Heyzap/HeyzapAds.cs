// Stand-in for the Heyzap ads SDK's entry point (HeyzapAds): starting the SDK and its test suite.
using UnityEngine;

namespace Heyzap
{
    public static class HeyzapAds
    {
        public static string PublisherId { get; private set; }
        public static int Options { get; private set; }
        public static bool Started { get; private set; }

        public static void Start(string publisherId, int options)
        {
            PublisherId = publisherId;
            Options = options;
            Started = true;
        }

        public static void ShowMediationTestSuite()
        {
            Debug.Log("Heyzap: mediation test suite");
        }
    }
}
