/*
 * Start deactivates its own object right away, and Restore forwards the call to
 * InAppPurchaseManager.RestorePurchases.
 */
namespace Purchases
{
    using UnityEngine;
    
    public class RestorePurchases : MonoBehaviour
    {
        private void Start()
        {
            gameObject.SetActive(false);
        }

		public void Restore()
		{
            InAppPurchaseManager.Instance.RestorePurchases();
		}
	}
}
