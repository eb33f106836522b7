// Stand-in for Unity Purchasing (in-app billing): the builder, the store controller and its
// products, the listener interface and the result and failure enums. The store answers on a later
// frame; StoreHost (StoreHost.cs) sets its prices and whether it pays.
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable, NonConsumable, Subscription }
    public enum PurchaseProcessingResult { Complete, Pending }
    public enum PurchaseFailureReason { PurchasingUnavailable, ProductUnavailable, UserCancelled, PaymentDeclined, Unknown }
    public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }

    public interface IPurchasingModule { }

    public class StandardPurchasingModule : IPurchasingModule
    {
        static readonly StandardPurchasingModule instance = new StandardPurchasingModule();
        public static StandardPurchasingModule Instance() { return instance; }
    }

    public class ProductDefinition
    {
        public string id { get; private set; }
        /// <summary>
        /// Always the plain id here; Unity Purchasing can map a product to a different id per
        /// store.
        /// </summary>
        public string storeSpecificId { get { return id; } }
        public ProductType type { get; private set; }

        public ProductDefinition(string id, ProductType type) { this.id = id; this.type = type; }
    }

    public class ProductMetadata
    {
        readonly string id;
        internal ProductMetadata(string id) { this.id = id; }
        public string localizedPriceString { get { return StoreHost.PriceOf(id); } }
    }

    public class Product
    {
        public ProductDefinition definition { get; private set; }
        public ProductMetadata metadata { get; private set; }
        /// <summary>
        /// Always true in this stub; Unity reports what the store says about each product.
        /// </summary>
        public bool availableToPurchase { get { return true; } }

        internal Product(ProductDefinition definition)
        {
            this.definition = definition;
            metadata = new ProductMetadata(definition.id);
        }
    }

    public class ProductCollection
    {
        readonly List<Product> products = new List<Product>();
        internal ProductCollection(IEnumerable<ProductDefinition> definitions)
        {
            foreach (ProductDefinition d in definitions) products.Add(new Product(d));
        }

        public Product WithID(string id)
        {
            return products.Find(p => p.definition.id == id);
        }
    }

    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> products = new List<ProductDefinition>();
        public IPurchasingModule module { get; private set; }

        ConfigurationBuilder(IPurchasingModule module) { this.module = module; }

        public static ConfigurationBuilder Instance(IPurchasingModule module) { return new ConfigurationBuilder(module); }

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            products.RemoveAll(p => p.id == id);
            products.Add(new ProductDefinition(id, type));
            return this;
        }
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct { get; private set; }
        internal PurchaseEventArgs(Product purchasedProduct) { this.purchasedProduct = purchasedProduct; }
    }

    public interface IExtensionProvider { }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product);
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product i, PurchaseFailureReason p);
    }

    class StoreController : IStoreController, IExtensionProvider
    {
        readonly IStoreListener listener;
        public ProductCollection products { get; private set; }

        public StoreController(IStoreListener listener, ConfigurationBuilder builder)
        {
            this.listener = listener;
            products = new ProductCollection(builder.products);
        }

        public void InitiatePurchase(Product product)
        {
            if (product == null) return;
            StoreHost.requested.Add(product.definition.id);
            bool pays = StoreHost.Pays;
            Host.later.Add(delegate
            {
                // The result ProcessPurchase returns is ignored here; Unity keeps a Pending
                // purchase and delivers it again on a later start until it is confirmed.
                if (pays) listener.ProcessPurchase(new PurchaseEventArgs(product));
                else listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
            });
        }
    }

    public static class UnityPurchasing
    {
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            StoreController controller = new StoreController(listener, builder);
            // Initialization always succeeds in this stub; Unity can call OnInitializeFailed
            // instead, for example when purchasing is unavailable.
            Host.later.Add(delegate { listener.OnInitialized(controller, controller); });
        }
    }
}
