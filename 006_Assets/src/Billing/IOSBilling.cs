using System.Collections.Generic;
using Fencing;
using UnityEngine.Purchasing;
using System;
using System.Linq;
using Newtonsoft.Json;
using DraviBex.ServerClientUtils;
using DraviBex.ServerShared;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicClient;
using UnityDI;
using UnityEngine;

namespace Billing
{
    public class ProductInfo
    {
        public string Id;
        public string Price;
    }

    public class SKProduct
    {
        public float price;
        public string productIdentifier;
        public string localizedTitle;
        public string localizedDescription;
        public string priceAsString;
        public string priceCurrencyCode;

        public static explicit operator MarketProduct(SKProduct skProduct)
        {
            return new MarketProduct
            {
                price = skProduct.priceAsString,
                sku = skProduct.productIdentifier,
                title = skProduct.localizedTitle,
                description = skProduct.localizedDescription,
                price_currency_code = skProduct.priceCurrencyCode
            };
        }
    }
	
    public class IOSBilling : MonoBehaviour, IBilling, IStoreListener
	{
        private const S.StoreType Store = S.StoreType.IOSAppStore;
        public const string TicketProductId = "ru.mail.ios.fencing.test_ticket";

        [Dependency] private SharedLogicCore _sharedLogicCore;
        [Dependency] private RequestQueue _requestQueue;
        [Dependency] private Definitions _definitions;
        [Dependency] private IFencingStats _fencingStats;
        [Dependency] private CommandProcessor _commandProcessor;
        [Dependency] private NetworkState _networkState;
        [Dependency] private GameSessionData _sessionData;

		private List<SKProduct> _skProducts;
        private readonly List<MarketProduct> _products = new List<MarketProduct>();
        private Dictionary<string, Product> _purchasedProducts;

        static IStoreController _storeController = null;          // The Unity Purchasing system.
		static IExtensionProvider m_StoreExtensionProvider = null; // The store-specific Purchasing subsystems.

        public Action<List<MarketProduct>> OnLoadProductsDidFinished { get; set; }
        public Action<string, bool> OnPurchaseComplete { get; set; }
        public Action OnPurchaseFail { get; set; }
        public Action OnPurchaseBegin { get; set; }

        private void Start()
        {
            _purchasedProducts = new Dictionary<string, Product>();
            ContainerHolder.Container.BuildUp(this);

            if (_storeController == null)
            {
                InitializePurchasing();
            }
        }

        void OnDestroy()
        {
        }

        public void Buy(string id)
        {
            if (OnPurchaseBegin != null) OnPurchaseBegin();
			BuyProductID(id);
        }

        public void RestoreTransactions()
        {
            RestorePurchases();
        }

        public void RestorePurchases()
		{
            if (!IsInitialized())
			{
                Debug.LogError("RestorePurchases FAIL. Not initialized.");
				return;
			}
			
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXPlayer)
			{
				var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();		
				apple.RestoreTransactions((bool result) => {});
			}
			else
			{
				#if UNITY_EDITOR_OSX
				var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();		
				apple.RestoreTransactions((bool result) => {});
				#endif
			}
		}

		public List<MarketProduct> GetProducts()
		{
            return _products;
		}

        public PurchaseProcessingResult PurchaseComplete(PurchaseEventArgs e)
        {
            var validPurchase = true;
            var subscribedToAllProducts = false;

            var validator = new UnityEngine.Purchasing.Security.CrossPlatformValidator(
                UnityEngine.Purchasing.Security.GooglePlayTangle.Data(),
                UnityEngine.Purchasing.Security.AppleTangle.Data(), Application.identifier);
            bool receiptIsGooglePlay = true;
            subscribedToAllProducts = true;
            try
            {
                // On Google Play, result has a single product ID.
                // On Apple stores, receipts contain multiple products.
                var result = validator.Validate(e.purchasedProduct.receipt);
                foreach (var productReceipt in result)
                {
                    var google = productReceipt as UnityEngine.Purchasing.Security.GooglePlayReceipt;
                    if (null != google)
                    {
                        receiptIsGooglePlay = false;
                    }
                }
            } 
            catch (UnityEngine.Purchasing.Security.IAPSecurityException reason) {
                Debug.LogError("Invalid receipt, not unlocking content " + reason);
                validPurchase = false;
            }            
            string productId = e.purchasedProduct.definition.storeSpecificId;

            if (validPurchase)
            {
                if (subscribedToAllProducts)
                {
                    if (_networkState.OfflineMode)
                    {
                        PurchaseFailed();
                    }
                    else
                    {
                        var productGuid = Guid.NewGuid().ToString();
                        _purchasedProducts.Add(productGuid, e.purchasedProduct);
                        var request = new S.Request
                        {
                            ValidatePayment = new S.ValidatePayment
                            {
                                TransactionId = e.purchasedProduct.transactionID,
                                Receipt = e.purchasedProduct.receipt,
                                StoreType = Store,
                                Username = _sharedLogicCore.Context.PlayerIdentity.PlayerName,
                                StoreSpecificId = productId,
                                ProductGuid = productGuid
                            }
                        };
                        _requestQueue.SendRequest(request, ValidatePaymentSuccess, null, null, ValidatePaymentFail);
                        _networkState.OnOffline += OnOfflineMode;
                    }
                    return PurchaseProcessingResult.Pending;
                }
                ApplyPurchase(productId, receiptIsGooglePlay);
            }          
            else
            {
                PurchaseFailed();
            }

            return PurchaseProcessingResult.Complete;
        }

        private void TestJsonSerializer(S.Request request)
        {
            var jsonString = request.ValidatePayment.Receipt;

            var dict_receipt_json = JsonConvert.DeserializeObject<Dictionary<string, string>>(jsonString);
            var dict_payload_json = JsonConvert.DeserializeObject<Dictionary<string, string>>(dict_receipt_json["Payload"]);
            var dict_payload_json_inner = JsonConvert.DeserializeObject<Dictionary<string, string>>(dict_payload_json["json"]);

            Debug.LogError(string.Format("packageName: {0}\n", dict_payload_json_inner["packageName"])
                           + string.Format("productId: {0}\n", dict_payload_json_inner["productId"])
                           + string.Format("packageName: {0}", dict_payload_json_inner["purchaseToken"]));
        }

        private void ValidatePaymentSuccess(S.Response responce, S.DataCollection dataCollection)
        {
            _networkState.OnOffline -= OnOfflineMode;
            var validatePaymentResponse = CommonSerializer.Deserialize<S.ValidatePaymentResponse>(dataCollection.Data);

            if (!_purchasedProducts.ContainsKey(validatePaymentResponse.ProductGuid))
                return;

            var product = _purchasedProducts[validatePaymentResponse.ProductGuid];


            Debug.LogError("VALIDATION PAYMENT SUCCESS.\n "           
                           + string.Format("IsSandbox = {0}\n", validatePaymentResponse.IsSandbox)
                           + string.Format("Validation Result = {0}\n", validatePaymentResponse.ValidationResult.ToString())
                           + string.Format("StoreSpecificId = {0}", product.definition.storeSpecificId));
            if (validatePaymentResponse.ValidationResult == S.ValidationResult.yes)
                ApplyPurchase(product.definition.storeSpecificId, validatePaymentResponse.IsSandbox);
            else
            {
                PurchaseFailed();
            }

            _storeController.ConfirmPendingPurchase(product);
        }

        void ApplyPurchase(string productId, bool isSandbox)
        {
            var product = _products.FirstOrDefault(x => x.sku == productId);
            if (product == null)
            {
                Debug.LogError("Can't find SKProduct with id = " + productId);
                return;
            }
            //Сообщаем бэку о покупке
            var userName = _sharedLogicCore.Context.Queries.PlayerName;
            var paymentAmount = float.Parse(product.price_amount_micros, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.NumberFormatInfo.InvariantInfo);
            var paymentCurrency = product.price_currency_code;

            if(!isSandbox)
            {
                _commandProcessor.ExecuteCommand(new S.CommandAddTotalAmountPurchasesToReal
                {
                    Value = _sharedLogicCore.Defs.BankCards.First(x => x.Id == productId).DollarPrice
                });
            }

            if (productId == TicketProductId)
            {
                _commandProcessor.ExecuteCommand(new S.CommandGiveTicketPackage());
            }
            else
            {
                _commandProcessor.ExecuteCommand(new S.CommandBuyMoney { PacketId = productId });
            }

            if(!isSandbox)
            {
                _requestQueue.SendRequest(new S.Request
                {
                    RegisterPayment = new S.RegisterPayment
                    {
                        userName = userName,
                        paymentAmountLocal = paymentAmount,
                        paymentCurrency = paymentCurrency
                    }
                }, delegate { });

                LogPurchaseStats(product);

                if (_sessionData.BonusCardScreenShowed)
                {
                    _fencingStats.LogSpecialBonusCard("Pay");
                }
            }

            OnPurchaseComplete?.Invoke(productId, isSandbox);
        }

        void OnOfflineMode()
        {
            _networkState.OnOffline -= OnOfflineMode;
            _purchasedProducts.Clear();
            PurchaseFailed();
        }

        void ValidatePaymentFail(S.Response response, Exception exception)
        {
            _networkState.OnOffline -= OnOfflineMode;
            PurchaseFailed();
        }
		
        public void PurchaseFailed()
        {
            if (OnPurchaseFail != null)
                OnPurchaseFail();
        }
		
		public void OnInitializeFailed(InitializationFailureReason error)
		{
			// Purchasing set-up has not succeeded. Check error for reason. Consider sharing this reason with the user.
			Debug.LogError("OnInitializeFailed InitializationFailureReason:" + error);
		}
		
		
		public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
		{
			var processingResult = PurchaseComplete(e);
			return processingResult;
		}			

		
		public void OnPurchaseFailed(Product i, PurchaseFailureReason p) 
		{
			PurchaseFailed();
		}
	
        public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
        {
            _storeController = controller;
            m_StoreExtensionProvider = extensions;
            
            for (int i = 0; i < controller.products.all.Length; i++)
            {
                var product = controller.products.all[i];
                var price = (product.metadata.localizedPrice*(decimal) 1000000).ToString(System.Globalization.CultureInfo.InvariantCulture);
                _products.Add(new MarketProduct
                {
                    description = product.metadata.localizedDescription,
                    price = product.metadata.localizedPriceString,
                    price_currency_code = product.metadata.isoCurrencyCode,
                    sku = product.definition.storeSpecificId,
                    title = product.metadata.localizedTitle,
                    price_amount_micros = product.metadata.localizedPrice.ToString(System.Globalization.CultureInfo.InvariantCulture)
                });
            }
            
            if(OnLoadProductsDidFinished != null)
                OnLoadProductsDidFinished(_products);
        }

        public void InitializePurchasing()
        {
            // If we have already connected to Purchasing ...
            if (IsInitialized())
            {
                // ... we are done here.
                return;
            }

            // Create a builder, first passing in a suite of Unity provided stores.
            var module = StandardPurchasingModule.Instance();
            //Add Mock Store
            module.useFakeStoreUIMode = FakeStoreUIMode.StandardUser;

            var builder = ConfigurationBuilder.Instance(module);
            var productIDs = _definitions.BankCards.Select(x => x.Id).ToArray();
            for (var i = 0; i < productIDs.Length; i++)
            {
                builder.AddProduct(productIDs[i], ProductType.Consumable);
            }

            UnityPurchasing.Initialize(this, builder);
        }

        bool IsInitialized()
        {
            return _storeController != null && m_StoreExtensionProvider != null;
        }

        void BuyProductID(string productId)
        {
            // If Purchasing has been initialized ...
            if (IsInitialized())
            {
                // ... look up the Product reference with the general product identifier and the Purchasing 
                // system's products collection.
                Product product = _storeController.products.WithID(productId);

                // If the look up found a product for this device's store and that product is ready to be sold ... 
                if (product != null && product.availableToPurchase)
                {
                    _storeController.InitiatePurchase(product);
                }
            }
            else
            {
            }
        }

        void LogPurchaseStats(MarketProduct marketProduct)
	    {
	        var user_id_string = string.Empty;
	        var user_nickname = string.Empty;
#if !UNITY_EDITOR
            user_id_string = GooglePlayGames.PlayGamesPlatform.Instance.GetUserId();
            user_nickname = GooglePlayGames.PlayGamesPlatform.Instance.GetUserDisplayName();
#endif

            var price = _sharedLogicCore.Defs.BankCards.First(x => x.Id == marketProduct.sku).DollarPrice;
            var productId = marketProduct.sku;
	        var category = marketProduct.sku == TicketProductId ? ProductCategory.EventTicket : ProductCategory.Money;
	        var currency = CurrencyPay.Real;

            _commandProcessor.ExecuteCommand(new S.CommandIncreasePurchaseToRealCount());

	        _fencingStats.LogShopPurchase(
	            category,
	            _sharedLogicCore.Context.AnalyticsModule.PurchasesToRealCounter,
                productId,
	            currency,
	            price,
	            user_id_string,
	            user_nickname);
	    }

    }
}
