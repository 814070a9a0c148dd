/*
 * Fakes a store for testing. One second after Start, it builds products from BankCards with prices
 * tagged "DBG" and announces them. Each Buy succeeds one second later and then reports a fixed
 * payment to the server.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using UnityDI;
using UnityEngine;

namespace Billing
{
    public class DebugBilling : MonoBehaviour, IBilling
    {
        [Dependency] private SharedLogicCore _sharedLogicCore;
        [Dependency] private RequestQueue _requestQueue;
        [Dependency] private Definitions _definitions;

        private int _buyNumber;
        private List<MarketProduct> _productList;
        public Action<List<MarketProduct>> OnLoadProductsDidFinished { get; set; }
        public Action<string, bool> OnPurchaseComplete { get; set; }
        public Action OnPurchaseFail { get; set; }
        public Action OnPurchaseBegin { get; set; }

        /// <summary>
        /// Start runs as a coroutine, so GetProducts returns null during the first second.
        /// </summary>
        private IEnumerator Start()
        {
            ContainerHolder.Container.BuildUp(this);
            yield return new WaitForSeconds(1f);
            _productList = new List<MarketProduct>();
            foreach (var bankCardsDef in _definitions.BankCards)
            {
                // A Price of 100 becomes "100DBG". The currency and micros fields stay null.
                _productList.Add(new MarketProduct()
                {
                    sku = bankCardsDef.Id,
                    price = bankCardsDef.Price + "DBG"
                });
            }
            if (OnLoadProductsDidFinished != null)
                OnLoadProductsDidFinished(_productList);
        }

        public void Buy(string id)
        {
            if (OnPurchaseBegin != null) OnPurchaseBegin();
            // The coroutine runs on this component, so it stops if the component is destroyed.
            StartCoroutine(DebugBuy(id));
        }

        private IEnumerator DebugBuy(string id)
        {
            yield return new WaitForSeconds(1f);
            // The second argument has the same place as IOSBilling's isSandbox flag. Passing false
            // marks the purchase as real.
            OnPurchaseComplete(id, false);
            // The amount 155 in "RUR" is sent for every product, whatever the id.
            _requestQueue.SendRequest(new S.Request
            {
                RegisterPayment = new S.RegisterPayment
                {
                    userName = _sharedLogicCore.Context.Queries.PlayerName,
                    paymentAmountLocal = 155,
                    paymentCurrency = "RUR"
                }
            }, delegate {});
        }

        public void RestoreTransactions()
        {
        }

        public List<MarketProduct> GetProducts()
        {
            return _productList;
        }
    }
}
