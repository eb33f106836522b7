// Stand-in for the Heyzap ads SDK's full-screen ads (HZVideoAd, HZInterstitialAd, HZIncentivizedAd).
// Fetch makes one ad available; Show uses it up and, on a later frame, tells the display listener
// "show", then for a rewarded ad "incentivized_result_complete", then "hide".
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Heyzap
{
    internal class HZAdSlot
    {
        public const string DefaultTag = "default";
        readonly bool incentivized;
        bool available;

        static readonly List<HZAdSlot> all = new List<HZAdSlot>();

        public HZAdSlot(bool incentivized) { this.incentivized = incentivized; all.Add(this); }

        internal static void ResetAll()
        {
            foreach (HZAdSlot s in all) { s.available = false; s.listener = null; }
        }

        public Action<string, string> listener;

        /// <summary>
        /// Fetch is ready at once here and tells the listener nothing, whereas the Heyzap SDK loads
        /// the ad in the background and reports "available" or "fetch_failed".
        /// </summary>
        public void Fetch() { available = true; }
        public bool IsAvailable() { return available; }

        public void Show()
        {
            if (!available) return;
            available = false;
            Host.later.Add(delegate
            {
                Tell("show");
                if (incentivized) Tell("incentivized_result_complete");
                Tell("hide");
            });
        }

        void Tell(string state)
        {
            if (listener != null) listener(state, DefaultTag);
        }
    }

    public static class HZVideoAd
    {
        static readonly HZAdSlot slot = new HZAdSlot(false);

        public static void Fetch() { slot.Fetch(); }
        public static bool IsAvailable() { return slot.IsAvailable(); }
        public static void Show() { slot.Show(); }
    }

    /// <summary>
    /// Unlike the SDK's interstitial, this one has no SetDisplayListener, so its show and hide
    /// reach no listener.
    /// </summary>
    public static class HZInterstitialAd
    {
        static readonly HZAdSlot slot = new HZAdSlot(false);

        public static void Fetch() { slot.Fetch(); }
        public static bool IsAvailable() { return slot.IsAvailable(); }
        public static void Show() { slot.Show(); }
    }

    public static class HZIncentivizedAd
    {
        public delegate void AdDisplayListener(string state, string tag);
        static readonly HZAdSlot slot = new HZAdSlot(true);

        public static void Fetch() { slot.Fetch(); }
        public static bool IsAvailable() { return slot.IsAvailable(); }
        public static void Show() { slot.Show(); }
        public static void SetDisplayListener(AdDisplayListener listener)
        {
            slot.listener = listener == null ? null : new Action<string, string>(listener);
        }
    }
}
