/*
 * A processor validates SKUs, supplies an Android public key and handles completed purchase
 * results.
 */
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    public interface IDefaultInAppPurchaseProcessor
    {
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);
        bool IsValidPurchase(string sku);
        string AndroidPublicKey { get; }
    }
}
