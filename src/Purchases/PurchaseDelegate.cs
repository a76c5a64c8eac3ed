/*
 * Registers itself with InAppPurchaseManager on Awake and then handles its callbacks.
 * Initialization results are only logged. Each purchase completion or failure closes the wait
 * popup and broadcasts a PurchaseEvent through GameEvents.
 */
namespace Purchases
{
    using UnityEngine;
    using UnityEngine.Purchasing;
    using Events;
    using UI;

    public class PurchaseDelegate : MonoBehaviour, IPurchaseDelegate
    {
        public string removeAdProductId;

        void Awake()
        {
            InAppPurchaseManager.Initialize(this);
        }

        public void OnInitializeSuccess()
        {
            Debug.Log("Purchases initialized successfully.");
        }

        public void OnInitializeFailure(InitializationFailureReason reason)
        {
            Debug.Log("Failed to initialize purchases.");
        }

        public void OnPurchaseComplete(string productId)
        {
            WaitPopUp.Hide();

            // Only the literal id "iap.noads" removes ads; any other product goes straight to the
            // success event.
            if (productId.Equals("iap.noads"))
            {
                RemoveAds();
            }		

            GameEvents.DispatchEvent(new PurchaseEvent(PurchaseEvent.Success, productId));
        }

        private void RemoveAds()
        {
            // Looks for a RemoveAdsPurchase object in the scene; if none is found, the purchase
            // still counts as a success.
            RemoveAdsPurchase removeAdsPurchase = FindObjectOfType<RemoveAdsPurchase>();
            if (removeAdsPurchase != null)
            {
                removeAdsPurchase.OnAdsRemoved();
            }
        }

        public void OnPurchaseFailure(string productId, PurchaseFailureReason reason)
        {
            GameEvents.DispatchEvent(new PurchaseEvent(PurchaseEvent.Failure, productId));
            WaitPopUp.Hide();
        }
    }
}
