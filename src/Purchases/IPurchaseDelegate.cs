/*
 * Callbacks that InAppPurchaseManager hands to the store for initialization and purchase results,
 * each failure carrying the store's reason.
 */
namespace Purchases
{
    using UnityEngine.Purchasing;

    public interface IPurchaseDelegate
    {
        void OnInitializeSuccess();
        void OnInitializeFailure(InitializationFailureReason reason);
        void OnPurchaseComplete(string productId);
        void OnPurchaseFailure(string productId, PurchaseFailureReason reason);
    }
}
