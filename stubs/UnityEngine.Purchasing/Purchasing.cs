// Stand-in for UnityEngine.Purchasing (Unity IAP) and UnityEngine.Purchasing.Security. The store answers unpaid:
// it lists the products, but a purchase fails (PaymentDeclined) unless a test's own call to
// UnityPurchasing.ApproveNextPurchase lets the next one through. Callbacks come on the next frame, as from a store.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable, NonConsumable, Subscription }
    public enum PurchaseProcessingResult { Complete, Pending }
    public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }

    public enum PurchaseFailureReason
    {
        PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid, UserCancelled,
        PaymentDeclined, DuplicateTransaction, Unknown
    }

    public enum FakeStoreUIMode { Default, StandardUser, DeveloperUser }

    public interface IStoreListener
    {
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product i, PurchaseFailureReason p);
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
    }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product);
        void ConfirmPendingPurchase(Product product);
    }

    public interface IStoreExtension { }

    public interface IExtensionProvider
    {
        T GetExtension<T>() where T : IStoreExtension;
    }

    public interface IAppleExtensions : IStoreExtension
    {
        void RestoreTransactions(Action<bool> callback);
    }

    public class ProductDefinition
    {
        public ProductDefinition(string id, ProductType type) { this.id = id; storeSpecificId = id; this.type = type; }
        public string id { get; private set; }
        public string storeSpecificId { get; private set; }
        public ProductType type { get; private set; }
    }

    public class ProductMetadata
    {
        public string localizedPriceString { get; internal set; }
        public string localizedTitle { get; internal set; }
        public string localizedDescription { get; internal set; }
        public string isoCurrencyCode { get; internal set; }
        public decimal localizedPrice { get; internal set; }
    }

    public class Product
    {
        internal Product(ProductDefinition definition)
        {
            this.definition = definition;
            metadata = new ProductMetadata
            {
                localizedPrice = 0.99m, localizedPriceString = "$0.99", isoCurrencyCode = "USD",
                localizedTitle = definition.id, localizedDescription = definition.id
            };
        }

        public ProductDefinition definition { get; private set; }
        public ProductMetadata metadata { get; private set; }
        public bool availableToPurchase { get { return true; } }
        public string transactionID { get; internal set; }
        public string receipt { get; internal set; }
    }

    public class ProductCollection
    {
        internal ProductCollection(Product[] all) { this.all = all; }
        public Product[] all { get; private set; }
        public Product WithID(string id) { return all.FirstOrDefault(p => p.definition.id == id); }
    }

    public class PurchaseEventArgs
    {
        internal PurchaseEventArgs(Product purchasedProduct) { this.purchasedProduct = purchasedProduct; }
        public Product purchasedProduct { get; private set; }
    }

    public class StandardPurchasingModule
    {
        static readonly StandardPurchasingModule s_instance = new StandardPurchasingModule();
        public static StandardPurchasingModule Instance() { return s_instance; }
        public FakeStoreUIMode useFakeStoreUIMode { get; set; }
    }

    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> m_products = new List<ProductDefinition>();

        public static ConfigurationBuilder Instance(StandardPurchasingModule first) { return new ConfigurationBuilder(); }

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            m_products.Add(new ProductDefinition(id, type));
            return this;
        }
    }

    public static class UnityPurchasing
    {
        static bool s_approveNext;

        /// <summary>For tests only: lets the next purchase go through, with a receipt from this stand-in store.</summary>
        public static void ApproveNextPurchase() { s_approveNext = true; }

        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            var store = new Store(listener, builder.m_products.Select(d => new Product(d)).ToArray());
            Later(() => listener.OnInitialized(store, store));
        }

        internal static void Later(Action action) { new AsyncOperation(action); }

        class Store : IStoreController, IExtensionProvider, IAppleExtensions
        {
            readonly IStoreListener m_listener;
            readonly List<Product> m_pending = new List<Product>();

            public Store(IStoreListener listener, Product[] products)
            {
                m_listener = listener;
                this.products = new ProductCollection(products);
            }

            public ProductCollection products { get; private set; }

            public void InitiatePurchase(Product product)
            {
                bool approved = s_approveNext;
                s_approveNext = false;
                if (!approved)
                {
                    Later(() => m_listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined));
                    return;
                }
                product.transactionID = Guid.NewGuid().ToString();
                product.receipt = "{\"Store\":\"fake\",\"TransactionID\":\"" + product.transactionID + "\",\"Payload\":\"ThisIsFakeReceiptData\"}";
                Later(() =>
                {
                    if (m_listener.ProcessPurchase(new PurchaseEventArgs(product)) == PurchaseProcessingResult.Pending) m_pending.Add(product);
                });
            }

            public void ConfirmPendingPurchase(Product product) { m_pending.Remove(product); }

            public T GetExtension<T>() where T : IStoreExtension { return this is T t ? t : default(T); }

            // Nothing was ever bought here, so nothing comes back.
            public void RestoreTransactions(Action<bool> callback) { Later(() => callback?.Invoke(true)); }
        }
    }
}

namespace UnityEngine.Purchasing.Security
{
    public class IAPSecurityException : Exception
    {
        public IAPSecurityException() { }
        public IAPSecurityException(string message) : base(message) { }
    }

    public interface IPurchaseReceipt
    {
        string productID { get; }
        string transactionID { get; }
    }

    public class GooglePlayReceipt : IPurchaseReceipt
    {
        public string productID { get; internal set; }
        public string transactionID { get; internal set; }
    }

    // The obfuscated store keys that Unity IAP generates into a project; this one has none.
    public static class GooglePlayTangle { public static byte[] Data() { return new byte[0]; } }
    public static class AppleTangle { public static byte[] Data() { return new byte[0]; } }

    /// <summary>Accepts only receipts made by the stand-in store (after a test approved the purchase).</summary>
    public class CrossPlatformValidator
    {
        public CrossPlatformValidator(byte[] googlePublicKey, byte[] appleRootCert, string appBundleId) { }

        public IPurchaseReceipt[] Validate(string unityIAPReceipt)
        {
            if (string.IsNullOrEmpty(unityIAPReceipt) || !unityIAPReceipt.Contains("\"Store\":\"fake\""))
                throw new IAPSecurityException("The receipt is not valid.");
            int start = unityIAPReceipt.IndexOf("\"TransactionID\":\"", StringComparison.Ordinal) + 17;
            return new IPurchaseReceipt[] { new GooglePlayReceipt { transactionID = unityIAPReceipt.Substring(start, 36) } };
        }
    }
}
