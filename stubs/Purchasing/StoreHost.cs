// Stand-in for the app store behind Unity Purchasing: the host's part. Tests and the example set
// the prices shown and whether a purchase is paid; the game's scripts never call it.
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public static class StoreHost
    {
        static readonly Dictionary<string, string> prices = new Dictionary<string, string>();
        internal static readonly List<string> requested = new List<string>();

        // When true, InitiatePurchase is paid (ProcessPurchase); otherwise it fails (OnPurchaseFailed).
        public static bool Pays;

        // Sets the localized price string the store reports for a product id.
        public static void SetPrice(string id, string price) { prices[id] = price; }

        // The product ids the game asked to buy, in order.
        public static IReadOnlyList<string> Requested { get { return requested; } }

        // Clears the prices and the requests and makes the store unpaid again.
        public static void Reset()
        {
            prices.Clear();
            requested.Clear();
            Pays = false;
        }

        internal static string PriceOf(string id)
        {
            string price;
            return prices.TryGetValue(id, out price) ? price : "";
        }
    }
}
