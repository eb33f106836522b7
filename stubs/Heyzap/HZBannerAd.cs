// Stand-in for the Heyzap ads SDK's banner (HZBannerAd, HZBannerShowOptions).
namespace Heyzap
{
    public class HZBannerShowOptions
    {
        public string Position;
    }

    public static class HZBannerAd
    {
        public static bool Showing { get; private set; }
        public static HZBannerShowOptions Options { get; private set; }

        /// <summary>
        /// Only records the options; no banner is drawn, unlike Heyzap.
        /// </summary>
        public static void ShowWithOptions(HZBannerShowOptions options)
        {
            Options = options;
            Showing = true;
        }

        public static void Hide() { Showing = false; }
    }
}
