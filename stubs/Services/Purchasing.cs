// Stand-in for Unity IAP (UnityEngine.Purchasing): the store initialises with the game's products
// and answers every purchase as declined (unpaid). Only a test's own call to
// StandInStore.CompletePurchase makes it process one.
using System;
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public enum ProductType
    {
        Consumable,
        NonConsumable,
        Subscription
    }

    public enum PurchaseProcessingResult
    {
        Complete,
        Pending
    }

    public enum InitializationFailureReason
    {
        PurchasingUnavailable,
        NoProductsAvailable,
        AppNotKnown
    }

    public enum PurchaseFailureReason
    {
        PurchasingUnavailable,
        ExistingPurchasePending,
        ProductUnavailable,
        SignatureInvalid,
        UserCancelled,
        PaymentDeclined,
        DuplicateTransaction,
        Unknown
    }

    public class ProductDefinition
    {
        public string id { get; internal set; }
        public string storeSpecificId { get; internal set; }
        public ProductType type { get; internal set; }
    }

    public class Product
    {
        public ProductDefinition definition { get; internal set; }
        public bool availableToPurchase { get; internal set; } = true;
    }

    public class ProductCollection
    {
        internal readonly List<Product> all = new List<Product>();

        public Product WithID(string id)
        {
            return all.Find(p => p.definition.id == id);
        }
    }

    public class PurchaseEventArgs
    {
        internal PurchaseEventArgs(Product product)
        {
            purchasedProduct = product;
        }

        public Product purchasedProduct { get; }
    }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product);
    }

    public interface IStoreExtension { }

    public interface IAppleExtensions : IStoreExtension
    {
        void RestoreTransactions(Action<bool> callback);
    }

    public interface IExtensionProvider
    {
        T GetExtension<T>() where T : IStoreExtension;
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args);
        void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason);
    }

    public interface IPurchasingModule { }

    public class StandardPurchasingModule : IPurchasingModule
    {
        public static StandardPurchasingModule Instance()
        {
            return new StandardPurchasingModule();
        }
    }

    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> definitions = new List<ProductDefinition>();

        public static ConfigurationBuilder Instance(IPurchasingModule first, params IPurchasingModule[] rest)
        {
            return new ConfigurationBuilder();
        }

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            definitions.Add(new ProductDefinition { id = id, storeSpecificId = id, type = type });
            return this;
        }
    }

    public static class UnityPurchasing
    {
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            StandInStore.Open(listener, builder);
        }
    }

    // The store's side: controller and extensions. Not part of Unity IAP.
    public static class StandInStore
    {
        static IStoreListener listener;
        static StoreController controller;

        internal static void Open(IStoreListener storeListener, ConfigurationBuilder builder)
        {
            listener = storeListener;
            controller = new StoreController();
            foreach (ProductDefinition d in builder.definitions) controller.products.all.Add(new Product { definition = d });
            // OnInitialized is called at once, inside Initialize, and OnInitializeFailed never is,
            // unlike Unity IAP, which initialises asynchronously and can report a failure.
            listener.OnInitialized(controller, new ExtensionProvider());
        }

        // For tests only: the store reports the product as paid to the listener that initialised it.
        public static PurchaseProcessingResult CompletePurchase(string productId)
        {
            if (listener == null) throw new InvalidOperationException("The store has not been initialised");
            Product product = controller.products.WithID(productId);
            if (product == null) throw new ArgumentException("Unknown product: " + productId);
            return listener.ProcessPurchase(new PurchaseEventArgs(product));
        }

        class StoreController : IStoreController
        {
            public ProductCollection products { get; } = new ProductCollection();

            public void InitiatePurchase(Product product)
            {
                Debug.Log("Store: purchase of " + product.definition.id + " declined");
                // Every purchase is declined here, unlike Unity IAP, which goes through the
                // store's payment flow and on success calls ProcessPurchase.
                listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
            }
        }

        class ExtensionProvider : IExtensionProvider
        {
            public T GetExtension<T>() where T : IStoreExtension
            {
                return new AppleExtensions() is T extension ? extension : default(T);
            }
        }

        // Nothing was ever paid, so there is nothing to restore.
        class AppleExtensions : IAppleExtensions
        {
            public void RestoreTransactions(Action<bool> callback)
            {
                // Always reports false and sends nothing to ProcessPurchase, unlike Unity IAP on
                // Apple stores, which sends each restored purchase through ProcessPurchase.
                callback?.Invoke(false);
            }
        }
    }
}

namespace UnityEngine.Purchasing.Security
{
    // The game imports this namespace and uses nothing from it.
    public class CrossPlatformValidator { }
}
