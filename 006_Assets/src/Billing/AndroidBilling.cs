/*
 * Connects a Java plugin object to the IBilling events so the game can list and buy store products
 * on Android. Start fills the injected fields, gets the plugin singleton and, if the plugin
 * reports initDone, asks it for products. OnInitComplete passes the BankCards ids to the plugin's
 * GetProducts. LoadProductsDidFinished, PurchaseComplete and PurchaseFail each receive a JSON
 * string and raise the matching event. A completed purchase is also reported to the server as a
 * RegisterPayment request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fencing;
using Newtonsoft.Json;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using DraviBex.ServerShared;
using DraviBex.SharedLogic.Defs;
using UnityDI;
using UnityEngine;

namespace Billing
{
    public class AndroidBilling : MonoBehaviour, IBilling
    {
        [Dependency] private SharedLogicCore _sharedLogicCore;
        [Dependency] private RequestQueue _requestQueue;
        [Dependency] private Definitions _definitions;
        [Dependency] private IFencingStats fencingStats;

        private AndroidJavaObject _prinevanTestInstance;
        private List<MarketProduct> _products;

        public Action<List<MarketProduct>> OnLoadProductsDidFinished { get; set; }
        public Action<string, bool> OnPurchaseComplete { get; set; }
        public Action OnPurchaseFail { get; set; }
        public Action OnPurchaseBegin { get; set; }
		
        private void Start()
        {
            // BuildUp fills the [Dependency] fields, and OnInitComplete reads _definitions, so
            // this call has to come first.
            ContainerHolder.Container.BuildUp(this);

            using (var pluginClass = new AndroidJavaClass("ru.mail.mrgservicetest.PRINEVANTest"))
            {
                _prinevanTestInstance = pluginClass.CallStatic<AndroidJavaObject>("getInstance");

                // If the plugin is not ready yet, no product request is made here. OnInitComplete
                // takes a string that it never reads, so it can also be called later.
                if (_prinevanTestInstance.Get<bool>("initDone"))
                {
                    OnInitComplete(string.Empty);
                }
            }
        }

        public void Buy(string id)
        {
            if (OnPurchaseBegin != null) OnPurchaseBegin();
        }

        public void RestoreTransactions()
        {
            Debug.LogError("RestoreTransactions doesn't implemented on Android");
        }

        public List<MarketProduct> GetProducts()
        {
            // This sends a product request, but it does not wait for the reply. _products stays
            // null until LoadProductsDidFinished runs.
            if (_products == null)
            {
                OnInitComplete(String.Empty);
            }
            return _products;
        }

        public void OnInitComplete(string s)
        {
            // The ids go out in the same order as the BankCards definitions.
            var arrProductId = _definitions.BankCards.Select(x => x.Id).ToArray();

            var jniArray = AndroidJNIHelper.ConvertToJNIArray(arrProductId);

            jvalue[] args = new jvalue[1];
            // The l member of jvalue holds the object reference, here the Java string array.
            args[0].l = jniArray;

            var methodId = AndroidJNIHelper.GetMethodID(_prinevanTestInstance.GetRawClass(), "GetProducts");
            AndroidJNI.CallVoidMethod(_prinevanTestInstance.GetRawObject(), methodId, args);
        }

        public void LoadProductsDidFinished(string productsJson)
        {
            // The JSON keys must match MarketProduct's field names, such as sku and
            // price_amount_micros, to be filled.
            _products = JsonConvert.DeserializeObject<List<MarketProduct>>(productsJson);
            if (OnLoadProductsDidFinished != null) OnLoadProductsDidFinished(_products);
        }

        public void PurchaseComplete(string productJson)
        {
            var product = JsonConvert.DeserializeObject<MarketProduct>(productJson);
            if (OnPurchaseComplete != null)
                OnPurchaseComplete(product.sku, false);

            //Сообщаем бэку о покупке
            var userName = _sharedLogicCore.Context.Queries.PlayerName;
            // The price is in micro-units, so "1990000" becomes 1.99f. int.Parse throws on
            // non-integer text or on values above int.MaxValue. A throw here comes after
            // OnPurchaseComplete has already fired, so the payment request is not sent.
            var paymentAmount = int.Parse(product.price_amount_micros) / 1000000.0f;
            var paymentCurrency = product.price_currency_code;

            // The empty delegate means the server's reply is ignored.
            _requestQueue.SendRequest(new S.Request
            {
                RegisterPayment = new S.RegisterPayment
                {
                    userName = userName,
                    paymentAmountLocal = paymentAmount,
                    paymentCurrency = paymentCurrency
                }
            }, delegate { });
        }

        public void PurchaseFail(string productJson)
        {
            // The parsed product is not passed on, because OnPurchaseFail takes no arguments.
            var product = JsonConvert.DeserializeObject<MarketProduct>(productJson);
            if (OnPurchaseFail != null)
                OnPurchaseFail();
        }
    }
}
