/*
 * Sells fourteen consumable products through Unity IAP and grants their rewards by adding to
 * integer PlayerPrefs values. Start builds a product catalog from the static id strings and starts
 * asynchronous initialization. The store then calls back into OnInitialized, which fills the two
 * static references that IsInitialized tests. Once they are set, Update writes every product's
 * localized price into its Text label each frame, and the public Buy methods, meant for UI
 * buttons, route through BuyProductID to InitiatePurchase. The store answers with ProcessPurchase,
 * which matches the product id and credits "Money", "Gold" or "Reklam", or with OnPurchaseFailed.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
 
public class Purchaser : MonoBehaviour, IStoreListener
{
    /// <summary>
    /// Price labels, one per product id field of the same name without the trailing e. Update
    /// writes to all fourteen once the store is ready, so each must be assigned in the Inspector.
    /// </summary>
    public Text xp10e;
    public Text gold10e;
    public Text gold100e;
    public Text xp150e;
    public Text gold20e;
    public Text xp20e;
    public Text gold200e;
    public Text goldxp20e;
    public Text gold2e;
    public Text gold500e;
    public Text xp70e;
    public Text goldxp70e;
    public Text xp750e;
    public Text removeadse;



    /// <summary>
    /// Static so the store connection outlives this component: a Purchaser created later, such as
    /// after a scene reload, finds it already set in Start and does not initialize again.
    /// </summary>
    private static IStoreController m_StoreController;          // The Unity Purchasing system.
    private static IExtensionProvider m_StoreExtensionProvider; // The store-specific Purchasing subsystems.
 
    // Product identifiers for all products capable of being purchased.
    // Use these handles in the code to reference which product to purchase. Also use these values 
    // when defining the Product Identifiers on the store.
    public static string xp10 = "10k_xp";
    /// <summary>
    /// Each id is used in three ways: it is registered in InitializePurchasing, looked up in Update
    /// and BuyProductID, and compared ordinally (case-sensitive) in ProcessPurchase. So it must
    /// match the id defined on the store exactly.
    /// </summary>
    public static string gold10 = "10_gold";
    public static string gold100 = "100_gold";
    public static string xp150 = "150k_xp";
    public static string gold20 = "20_gold";
    public static string xp20 = "20k_xp";
    public static string gold200 = "200_gold";
    public static string goldxp20 = "20k_xp_20_gold";
    public static string gold2 = "2k_gold";
    public static string gold500 = "500_gold";
    public static string xp70 = "70k_xp";
    public static string goldxp70 = "70k_xp_70_gold";
    public static string xp750 = "750k_xp";
    public static string removeads = "remove_ads";


    /// <summary>
    /// Set in Awake with no check, so if several Purchasers exist, the one awoken last is the
    /// Instance.
    /// </summary>
    public static Purchaser Instance { get; set; }


    void Awake()
    {
       

        Instance = this;
    }
    /// <summary>
    /// Initializes only when no earlier Purchaser has already stored a controller in the static
    /// field.
    /// </summary>
    void Start()
    {
  
        // If we haven't set up the Unity Purchasing reference
        if (m_StoreController == null)
        {
            // Begin to configure our connection to Purchasing
            InitializePurchasing();
        }
    }
    /// <summary>
    /// Public so it can be called again to retry after OnInitializeFailed; the IsInitialized guard
    /// makes repeated calls after success do nothing.
    /// </summary>
    public void InitializePurchasing()
    {
        // If we have already connected to Purchasing ...
        if (IsInitialized())
        {
            // ... we are done here.
            return;
        }
       


        // Create a builder, first passing in a suite of Unity provided stores.
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());


        // Add a product to sell by way of its identifier.

        builder.AddProduct(xp10, ProductType.Consumable);
        builder.AddProduct(gold10, ProductType.Consumable);
        builder.AddProduct(gold100, ProductType.Consumable);
        builder.AddProduct(xp150, ProductType.Consumable);
        builder.AddProduct(gold20, ProductType.Consumable);
        builder.AddProduct(xp20, ProductType.Consumable);
        builder.AddProduct(gold200,  ProductType.Consumable);
        builder.AddProduct(goldxp20, ProductType.Consumable);
        builder.AddProduct(gold2, ProductType.Consumable);
        builder.AddProduct(gold500, ProductType.Consumable);
        builder.AddProduct(xp70, ProductType.Consumable);
        builder.AddProduct(goldxp70, ProductType.Consumable);
        builder.AddProduct(xp750, ProductType.Consumable);
        builder.AddProduct(removeads, ProductType.Consumable);

        // Initialization is asynchronous: this returns at once and the result arrives through
        // OnInitialized or OnInitializeFailed on this listener, so the store references are still
        // null right after the call.
        UnityPurchasing.Initialize(this, builder);


    }

    /// <summary>
    /// Rewrites all fourteen labels every frame rather than once after initialization, so each
    /// label shows the latest metadata the controller holds.
    /// </summary>
    void Update ()
    {
        if (!IsInitialized())
        {
            // Until initialization completes, the labels keep whatever text they were given in the
            // scene.
            return;
        }
		
        // Each line looks the product up by id and shows the store's localized price string,
        // already formatted in the user's currency.
        xp10e.text = m_StoreController.products.WithID(xp10).metadata.localizedPriceString.ToString();
        gold10e.text = m_StoreController.products.WithID(gold10).metadata.localizedPriceString.ToString();
        gold100e.text = m_StoreController.products.WithID(gold100).metadata.localizedPriceString.ToString();
        xp150e.text = m_StoreController.products.WithID(xp150).metadata.localizedPriceString.ToString();
        gold20e.text = m_StoreController.products.WithID(gold20).metadata.localizedPriceString.ToString();
        xp20e.text = m_StoreController.products.WithID(xp20).metadata.localizedPriceString.ToString();
        gold200e.text = m_StoreController.products.WithID(gold200).metadata.localizedPriceString.ToString();
        goldxp20e.text = m_StoreController.products.WithID(goldxp20).metadata.localizedPriceString.ToString();
        gold2e.text = m_StoreController.products.WithID(gold2).metadata.localizedPriceString.ToString();
        gold500e.text = m_StoreController.products.WithID(gold500).metadata.localizedPriceString.ToString();
        xp70e.text = m_StoreController.products.WithID(xp70).metadata.localizedPriceString.ToString();
        goldxp70e.text = m_StoreController.products.WithID(goldxp70).metadata.localizedPriceString.ToString();
        xp750e.text = m_StoreController.products.WithID(xp750).metadata.localizedPriceString.ToString();
        removeadse.text = m_StoreController.products.WithID(removeads).metadata.localizedPriceString.ToString();
    }




    /// <summary>
    /// OnInitialized sets both references together, so this is true exactly when that callback has
    /// run.
    /// </summary>
    private bool IsInitialized()
    {
        // Only say we are initialized if both the Purchasing references are set.
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }
 
 
    /// <summary>
    /// Parameterless wrappers that UI buttons can call; each only forwards its product id to
    /// BuyProductID.
    /// </summary>
    public void Buy10xp ()
    {
        BuyProductID(xp10);
    }

    public void Buy10gold()
    {
        BuyProductID(gold10);
    }

    public void Buy100gold()
    {
        BuyProductID(gold100);
    }

    public void Buy150xp()
    {
        BuyProductID(xp150);
    }

    public void Buy20gold()
    {
        BuyProductID(gold20);
    }

    public void Buy20xp()
    {
        BuyProductID(xp20);
    }

    public void Buy200gold()
    {
        BuyProductID(gold200);
    }

    public void Buy20xpgold()
    {
        BuyProductID(goldxp20);
    }

    public void Buy2gold()
    {
        BuyProductID(gold2);
    }

    public void Buy500gold()
    {
        BuyProductID(gold500);
    }

    public void Buy70xp()
    {
        BuyProductID(xp70);
    }

    public void Buy750xp()
    {
        BuyProductID(xp750);
    }

    public void Buyads()
    {
        BuyProductID(removeads);
    }

    public void Buy70xpgold()
    {
        BuyProductID(goldxp70);
    }



    /// <summary>
    /// There are three outcomes: not initialized, product missing or not purchasable, or an
    /// asynchronous purchase request. Only the last leads to a later ProcessPurchase or
    /// OnPurchaseFailed call, and nothing is granted here.
    /// </summary>
    private void BuyProductID(string productId)
    {
        // If Purchasing has been initialized ...
        if (IsInitialized())
        {
            // ... look up the Product reference with the general product identifier and the Purchasing 
            // system's products collection.
            Product product = m_StoreController.products.WithID(productId);
 
            // If the look up found a product for this device's store and that product is ready to be sold ... 
            if (product != null && product.availableToPurchase)
            {
                Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));// ... buy the product. Expect a response either through ProcessPurchase or OnPurchaseFailed 
                // asynchronously.
                m_StoreController.InitiatePurchase(product);
            }
            // Otherwise ...
            else
            {
                // ... report the product look-up failure situation  
                Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
            }
        }
        // Otherwise ...
        else
        {
            // ... report the fact Purchasing has not succeeded initializing yet. Consider waiting longer or 
            // retrying initialiization.
            Debug.Log("BuyProductID FAIL. Not initialized.");
        }
    }
 
 
    //  
    // --- IStoreListener
    //
 
    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        // Purchasing has succeeded initializing. Collect our Purchasing references.
        Debug.Log("OnInitialized: PASS");
        
        // Overall Purchasing system, configured with products for this application.
        m_StoreController = controller;
        // Store specific subsystem, for accessing device-specific store features.
        m_StoreExtensionProvider = extensions;
    }
 
 
    /// <summary>
    /// After this the static references stay null, so Update and the Buy methods stay inert until
    /// InitializePurchasing is called again.
    /// </summary>
    public void OnInitializeFailed(InitializationFailureReason error)
    {
        // Purchasing set-up has not succeeded. Check error for reason. Consider sharing this reason with the user.
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
    }
 
 
    /// <summary>
    /// Each if compares the purchased id against one constant on its own and adds that product's
    /// reward to PlayerPrefs. GetInt returns 0 for a missing key, so a first purchase of 10_gold
    /// stores 10. Returning Complete tells the store the purchase is finished, so it is not
    /// delivered again at the next launch.
    /// </summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        
        // A consumable product has been purchased by this user.
        if (string.Equals(args.purchasedProduct.definition.id, xp10, System.StringComparison.Ordinal))
        {
            
            // The consumable item has been successfully purchased, add money to the player's wallet.
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 10000);
        }
        // Gold products add their amount to the "Gold" key; for example, Gold 35 becomes 135 after
        // 100_gold.
        if (string.Equals(args.purchasedProduct.definition.id, gold10, System.StringComparison.Ordinal))
        {
            PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 10);
        }
        if (string.Equals(args.purchasedProduct.definition.id, gold100, System.StringComparison.Ordinal))
        {
            PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 100);
        }
        if (string.Equals(args.purchasedProduct.definition.id, xp150, System.StringComparison.Ordinal))
        {
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 150000);
        }
        if (string.Equals(args.purchasedProduct.definition.id, gold20, System.StringComparison.Ordinal))
        {
            PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 20);
        }
        if (string.Equals(args.purchasedProduct.definition.id, xp20, System.StringComparison.Ordinal))
        {
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 20000);
        }
        if (string.Equals(args.purchasedProduct.definition.id, gold200, System.StringComparison.Ordinal))
        {
            PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 200);
        }
        // Combined pack that credits both keys in one call: Money +20000 and Gold +20.
        if (string.Equals(args.purchasedProduct.definition.id, goldxp20, System.StringComparison.Ordinal))
        {
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 20000);
            PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 20);
        }
        if (string.Equals(args.purchasedProduct.definition.id, gold2, System.StringComparison.Ordinal))
        {
            // 2k_gold adds 2000 to "Gold".
            PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 2000);
        }
        if (string.Equals(args.purchasedProduct.definition.id, gold500, System.StringComparison.Ordinal))
        {
            PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 500);
        }
        if (string.Equals(args.purchasedProduct.definition.id, xp70, System.StringComparison.Ordinal))
        {
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 70000);
        }
        // For 70k_xp_70_gold, Money 0 and Gold 5 become 70000 and 75.
        if (string.Equals(args.purchasedProduct.definition.id, goldxp70, System.StringComparison.Ordinal))
        {
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 70000);
            PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 70);
        }
        if (string.Equals(args.purchasedProduct.definition.id, xp750, System.StringComparison.Ordinal))
        {
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 750000);
        }
        if (string.Equals(args.purchasedProduct.definition.id, removeads, System.StringComparison.Ordinal))
        {
            // Sets "Reklam" to 1 instead of adding, so buying it more than once leaves the value
            // at 1.
            PlayerPrefs.SetInt("Reklam", 1);
        }
        // Or ... an unknown product has been purchased by this user.
        else
        {
            Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
        }
 
        // Return a flag indicating whether this product has completely been received, or if the application needs 
        // to be reminded of this purchase at next app launch. Use PurchaseProcessingResult.Pending when still 
        // saving purchased products to the cloud, and when that save is delayed. 
        return PurchaseProcessingResult.Complete;
    }
 
 
    /// <summary>
    /// Nothing is granted on failure; the log shows the store-specific id, not the generic product
    /// id.
    /// </summary>
    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        // A product purchase attempt did not succeed. Check failureReason for more detail. Consider sharing 
        // this reason with the user to guide their troubleshooting actions.
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
    }
}
