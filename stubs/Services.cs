// Stand-ins for the outside services: the app store's billing service (UnityEngine.Purchasing), the
// ad service (AdManager) and the phone's "more games" service (AndroidMM). None is reached from here.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace UnityEngine.Purchasing
{
    public enum InitializationFailureReason
    {
        NoProductsAvailable
    }

    public enum PurchaseFailureReason
    {
        PaymentDeclined
    }

    /// <summary>
    /// Answers unpaid: a purchase is declined and a restore finds nothing, unless a test's own call
    /// has marked the product paid.
    /// </summary>
    public class AppStore
    {
        private static readonly HashSet<string> PaidProducts = new HashSet<string>();
        private string[] _products = new string[0];

        public static void MarkPaid(string productId)
        {
            PaidProducts.Add(productId);
        }

        public void Initialize(string[] productIds, Action onSuccess, Action<InitializationFailureReason> onFailure)
        {
            _products = productIds;
            if (_products.Length == 0)
            {
                onFailure(InitializationFailureReason.NoProductsAvailable);
                return;
            }
            onSuccess();
        }

        public void Purchase(string productId, Action<string> onComplete, Action<string, PurchaseFailureReason> onFailure)
        {
            if (!PaidProducts.Contains(productId))
            {
                onFailure(productId, PurchaseFailureReason.PaymentDeclined);
            }
            else
            {
                onComplete(productId);
            }
        }

        public void Restore(Action<string> onRestored)
        {
            foreach (string productId in _products.Where(PaidProducts.Contains))
            {
                onRestored(productId);
            }
        }
    }
}

public class AdManager
{
    public static AdManager Instance { get; } = new AdManager();

    public void RequestBanner()
    {
        Debug.Log("AdManager: banner requested.");
    }
}

public static class AndroidMM
{
    public static void OrderSDK(string order, string target, string argument)
    {
        Debug.Log($"AndroidMM: {order} {target} {argument}");
    }
}
