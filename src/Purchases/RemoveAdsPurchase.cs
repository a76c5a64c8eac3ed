/*
 * Drives the remove-ads button. Start requests a banner, and Purchase shows the wait popup before
 * buying through InAppPurchaseManager. PurchaseDelegate later deactivates this object when the
 * purchase completes.
 */
namespace Purchases
{ 
    using UnityEngine;
    using UI;

    public class RemoveAdsPurchase : MonoBehaviour
    {
        void Awake()
        {
        }

        private void Start()
        {
            AdManager.Instance.RequestBanner();
        }
        public void Purchase()
        {
	        WaitPopUp.Show();
		
			InAppPurchaseManager.Instance.BuyRemoveAd();
        }

        public void OnAdsRemoved()
        {
            gameObject.SetActive(false);
        }

        public void moreGame()
        {		
			AndroidMM.OrderSDK("moregame", "obj", "more");
        }
    }
}
