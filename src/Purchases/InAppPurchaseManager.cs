/*
 * Initialize must run before Instance is used: it replaces any earlier Instance and starts the
 * store with the one remove-ads product, with success and failure going to the delegate.
 * BuyRemoveAd and RestorePurchases then pass the delegate's callbacks to the store. A restore
 * reports each product through OnPurchaseComplete only, since no failure callback is passed for
 * it.
 */
namespace Purchases
{
    using UnityEngine.Purchasing;

    /// <summary>
    /// Joins the app store and the scene's purchase delegate; every answer of the store goes to
    /// the delegate.
    /// </summary>
    public class InAppPurchaseManager
    {
        private const string RemoveAdProductId = "iap.noads";

        public static InAppPurchaseManager Instance { get; private set; }

        private readonly AppStore _store = new AppStore();
        private readonly IPurchaseDelegate _purchaseDelegate;

        private InAppPurchaseManager(IPurchaseDelegate purchaseDelegate)
        {
            _purchaseDelegate = purchaseDelegate;
        }

        public static void Initialize(IPurchaseDelegate purchaseDelegate)
        {
            Instance = new InAppPurchaseManager(purchaseDelegate);
            Instance._store.Initialize(new[] { RemoveAdProductId }, purchaseDelegate.OnInitializeSuccess, purchaseDelegate.OnInitializeFailure);
        }

        public void BuyRemoveAd()
        {
            _store.Purchase(RemoveAdProductId, _purchaseDelegate.OnPurchaseComplete, _purchaseDelegate.OnPurchaseFailure);
        }

        public void RestorePurchases()
        {
            _store.Restore(_purchaseDelegate.OnPurchaseComplete);
        }
    }
}
