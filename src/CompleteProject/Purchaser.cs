/*
 * Sets up Unity IAP with four consumable and three non-consumable products, starts purchases on
 * request and applies each finished purchase to the game. Start calls InitializePurchasing while
 * the static controller is still null, and Unity Purchasing later calls OnInitialized, which
 * stores the controller and extension provider in static fields shared by every instance. All Buy
 * methods funnel into BuyProductID, which needs both fields set. The store then calls
 * ProcessPurchase, which grants gems or unlocks content by product id, saves and plays a sound.
 * Restoring transactions is only attempted on iPhone and macOS players.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;

namespace CompleteProject
{
    // Deriving the Purchaser class from IStoreListener enables it to receive messages from Unity Purchasing.

    public class Purchaser : MonoBehaviour, IStoreListener
    {

        /// <summary>
        /// Scene references used by ProcessPurchase to refresh the gem label, unlock content, save,
        /// play the purchase sound and start help text; they must be assigned before any purchase
        /// completes, or that branch throws partway through its grant.
        /// </summary>
        public Money money;
        public SaveLoad saveLoad;
        public Help help;
        public AudioUnit audioUnit;
        public RareAnimals rareAnimals;
        public Stats stats;

        public UIManager uiManager;

        /// <summary>
        /// Each id is registered with the builder in InitializePurchasing and compared ordinally in
        /// ProcessPurchase, so it must match the store's id exactly, including case.
        /// </summary>
        public static string kProductIDConsumable1 = "gempurchase1";
        public static string kProductIDConsumable2 = "gempurchase2";
        public static string kProductIDConsumable3 = "gempurchase3";
        public static string kProductIDConsumable4 = "gempurchase4";
        public static string kProductIDNonConsumable1 = "rarebundle";
        public static string kProductIDNonConsumable2 = "epicbundle";
        public static string kProductIDNonConsumable3 = "disable_ads";


        // Unity IAP objects 
        private static IStoreController m_StoreController;          // The Unity Purchasing system.
        /// <summary>
        /// Both fields are static, so a controller received by one instance is seen by all others;
        /// IsInitialized requires both to be non-null.
        /// </summary>
        private static IExtensionProvider m_StoreExtensionProvider; // The store-specific Purchasing subsystems.



        void Start()
        {
            // Skips a second initialization when an earlier instance has already received
            // OnInitialized.
            if (m_StoreController == null)
            {
                InitializePurchasing();
            }
        }

        public void InitializePurchasing()
        {

            if (IsInitialized())
            {
                return;
            }

            // The builder collects product definitions; nothing reaches the store until
            // UnityPurchasing.Initialize is called below.
            var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

            builder.AddProduct(kProductIDConsumable1, ProductType.Consumable);
            builder.AddProduct(kProductIDConsumable2, ProductType.Consumable);
            builder.AddProduct(kProductIDConsumable3, ProductType.Consumable);
            builder.AddProduct(kProductIDConsumable4, ProductType.Consumable);
            // Non-consumables are owned once; the store can deliver them again through
            // ProcessPurchase, for example on restore, so their branches unlock content rather
            // than add to a count.
            builder.AddProduct(kProductIDNonConsumable1, ProductType.NonConsumable);
            builder.AddProduct(kProductIDNonConsumable2, ProductType.NonConsumable);
            builder.AddProduct(kProductIDNonConsumable3, ProductType.NonConsumable);

            
            // Initialization is asynchronous: it returns at once and later calls OnInitialized or
            // OnInitializeFailed on this listener. Any purchase requested before then only logs
            // "Not initialized." and does nothing.
            UnityPurchasing.Initialize(this, builder);
        }

        private bool IsInitialized()
        {
            return m_StoreController != null && m_StoreExtensionProvider != null;
        }



        /// <summary>
        /// One parameterless wrapper per product, so each UI button can call it without passing an
        /// id.
        /// </summary>
        public void BuyConsumable1()
        {
            BuyProductID(kProductIDConsumable1);
        }
        public void BuyConsumable2()
        {
            BuyProductID(kProductIDConsumable2);
        }
        public void BuyConsumable3()
        {
            BuyProductID(kProductIDConsumable3);
        }
        public void BuyConsumable4()
        {
            BuyProductID(kProductIDConsumable4);
        }


        public void BuyNonConsumable1()
        {
            BuyProductID(kProductIDNonConsumable1);
        }
        public void BuyNonConsumable2()
        {
            BuyProductID(kProductIDNonConsumable2);
        }
        public void BuyNonConsumable3()
        {
            BuyProductID(kProductIDNonConsumable3);
        }





        /// <summary>
        /// Starts a purchase only when the store is initialized and the product is known and on
        /// sale; otherwise it just logs, and the caller gets no result or callback.
        /// </summary>
        void BuyProductID(string productId)
        {

            if (IsInitialized())
            {

                // WithID gives null for an id that was not added to the builder, which the null
                // check below covers.
                Product product = m_StoreController.products.WithID(productId);


                if (product != null && product.availableToPurchase)
                {
                    Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));

                    // The outcome arrives later, through ProcessPurchase on success or
                    // OnPurchaseFailed on failure.
                    m_StoreController.InitiatePurchase(product);
                }
                else
                {
                    Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
                }
            }

            else
            {
                Debug.Log("BuyProductID FAIL. Not initialized.");
            }
        }


        public void RestorePurchases()
        {

            if (!IsInitialized())
            {
                Debug.Log("RestorePurchases FAIL. Not initialized.");
                return;
            }

            // Restore runs only on iPhone and macOS players, through the Apple extension; every
            // other platform just logs.
            if (Application.platform == RuntimePlatform.IPhonePlayer ||
            Application.platform == RuntimePlatform.OSXPlayer)
            {
                Debug.Log("RestorePurchases started ...");

                var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();

                // The callback only reports whether the restore ran; restored products are
                // delivered one by one through ProcessPurchase.
                apple.RestoreTransactions((result) => {

                    Debug.Log("RestorePurchases continuing: " + result + ". If no further messages, no purchases available to restore.");
                });
            }
            else
            {
                Debug.Log("RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
            }
        }



        public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
        {

            Debug.Log("OnInitialized: PASS");
            // Storing both values makes IsInitialized true, which unlocks BuyProductID and
            // RestorePurchases.
            m_StoreController = controller;
            m_StoreExtensionProvider = extensions;
        }


        /// <summary>
        /// The static fields stay null, so every later BuyProductID and RestorePurchases call logs
        /// a failure and returns.
        /// </summary>
        public void OnInitializeFailed(InitializationFailureReason error)
        {

            Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
        }


        /// <summary>
        /// Picks the branch by ordinal id comparison. Consumables add a fixed gem amount (50, 120,
        /// 260 or 450) to both Money.science and Stats.gemsPurchased; for example, gempurchase3
        /// with science at 40 leaves it at 300. GemUpdate runs after the add so the label shows the
        /// new total, then Save stores it. The two bundles unlock animals and disable_ads turns ads
        /// off, each followed by a save.
        /// </summary>
        public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
        {
    
            if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable1, StringComparison.Ordinal))
            {
                Debug.Log(string.Format("ProcessPurchase: PASS. Product1: '{0}'", args.purchasedProduct.definition.id));
                Money.science = Money.science + 50;
                Stats.gemsPurchased = Stats.gemsPurchased + 50;
                money.GemUpdate();
                saveLoad.Save();
                audioUnit.playClip6();
                // Each consumable has its own static counter, raised by one per delivered
                // purchase.
                Stats.gemPurchaseCount1++;
                help.InAppPurchaseCommentStart();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable2, StringComparison.Ordinal))
            {
                Debug.Log(string.Format("ProcessPurchase: PASS. Product2: '{0}'", args.purchasedProduct.definition.id));
                Money.science = Money.science + 120;
                Stats.gemsPurchased = Stats.gemsPurchased + 120;
                money.GemUpdate();
                saveLoad.Save();
                audioUnit.playClip6();
                Stats.gemPurchaseCount2++;
                help.InAppPurchaseCommentStart();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable3, StringComparison.Ordinal))
            {
                Debug.Log(string.Format("ProcessPurchase: PASS. Product3: '{0}'", args.purchasedProduct.definition.id));
                Money.science = Money.science + 260;
                Stats.gemsPurchased = Stats.gemsPurchased + 260;
                money.GemUpdate();
                saveLoad.Save();
                audioUnit.playClip6();
                Stats.gemPurchaseCount3++;
                help.InAppPurchaseCommentStart();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable4, StringComparison.Ordinal))
            {
                Debug.Log(string.Format("ProcessPurchase: PASS. Product4: '{0}'", args.purchasedProduct.definition.id));
                Money.science = Money.science + 450;
                Stats.gemsPurchased = Stats.gemsPurchased + 450;
                money.GemUpdate();
                saveLoad.Save();
                audioUnit.playClip6();
                Stats.gemPurchaseCount4++;
                help.InAppPurchaseCommentStart();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDNonConsumable1, StringComparison.Ordinal))
            {
                Debug.Log(string.Format("ProcessPurchase: PASS. Product5: '{0}'", args.purchasedProduct.definition.id));

                rareAnimals.UnlockRareIAP();
                saveLoad.Save();
                audioUnit.playClip6();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDNonConsumable2, StringComparison.Ordinal))
            {
                Debug.Log(string.Format("ProcessPurchase: PASS. Product6: '{0}'", args.purchasedProduct.definition.id));

                rareAnimals.UnlockTrex();
                saveLoad.Save();
                audioUnit.playClip6();
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDNonConsumable3, StringComparison.Ordinal))
            {
                Debug.Log(string.Format("ProcessPurchase: PASS. Product7: '{0}'", args.purchasedProduct.definition.id));

                stats.DisableAds();
                saveLoad.Save();
                audioUnit.playClip6();
            }

            else
            {
                // An unknown id grants nothing and only logs.
                Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));


            }


            // Complete is returned for every id, the unknown one included, which tells Unity IAP
            // the purchase is finished and need not be delivered again; the grant and save above
            // must therefore already have run.
            return PurchaseProcessingResult.Complete;
        }


        public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
        {

            // Logs the store-specific id rather than the product id used elsewhere in this class.
            Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
        }
    }
}
