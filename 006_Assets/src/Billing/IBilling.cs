using System;
using System.Collections.Generic;

namespace Billing
{
    /// <summary>
    /// The store the bank sells real-money products through (IOSBilling on Unity IAP, AndroidBilling, DebugBilling).
    /// Products come with OnLoadProductsDidFinished; a purchase raises OnPurchaseBegin, then OnPurchaseComplete
    /// (product id, whether it was a sandbox purchase) once the store and the server accept it, or OnPurchaseFail.
    /// </summary>
    public interface IBilling
    {
        Action<List<MarketProduct>> OnLoadProductsDidFinished { get; set; }
        Action<string, bool> OnPurchaseComplete { get; set; }
        Action OnPurchaseFail { get; set; }
        Action OnPurchaseBegin { get; set; }

        void Buy(string id);
        void RestoreTransactions();
        List<MarketProduct> GetProducts();
    }
}
