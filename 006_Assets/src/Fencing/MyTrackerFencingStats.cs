/*
 * Forwards the game's analytics calls from FencingStatsBase to the MyTracker SDK. Each game event
 * becomes a MyTracker event name, with an optional string-to-string parameter dictionary. Start,
 * or the first LogCustomEvent, injects dependencies and sets up the SDK once, guarded by
 * _initialized. After that, simple events send a fixed name and parameterized ones wrap a single
 * value in a dictionary. The richer events ask the inherited _fencingStatExtension to build the
 * payload and hand it to LogExtension.
 */
using System;
using System.Collections.Generic;
using Mycom.Tracker.Unity;
using DraviBex.Localization;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entity;
using UnityDI;

namespace Fencing
{
	public class MyTrackerFencingStats : FencingStatsBase
	{
		/// <summary>
		/// SDK key handed to MyTracker.Create during the one-time setup.
		/// </summary>
		private const string TrackerId = "YOUR_MYTRACKER_SDK_KEY";

		/// <summary>
		/// Filled by ContainerHolder.Container.BuildUp in InitializeIfNotInitialized, so it stays
		/// null until Start or LogCustomEvent has run; LogBuyCardPackage reads it.
		/// </summary>
		[Dependency]
		private LocalizationData _localizationData;
		
#pragma warning restore 649
		/// <summary>
		/// Guards setup so the SDK is created and initialized at most once, even when Start and
		/// LogCustomEvent both reach it.
		/// </summary>
		private bool _initialized;

		protected override void Start()
		{
			InitializeIfNotInitialized();
		}

		/// <summary>
		/// Dependencies are injected first, then the SDK is created and configured, and Init comes
		/// last, so debug mode and the attribution listener are set before Init is called.
		/// </summary>
		private void InitializeIfNotInitialized()
		{
			if (!_initialized)
			{
				_initialized = true;
				ContainerHolder.Container.BuildUp(this);
				
				MyTracker.Create(TrackerId);
				MyTracker.IsDebugMode = false;
				// Whenever the SDK reports attribution, its deeplink is echoed back as a
				// "Deeplink" event carrying the deeplink under the same key.
				MyTracker.SetAttributionListener((attribution) =>
				{
					MyTracker.TrackEvent("Deeplink", new Dictionary<string, string> {{"Deeplink", attribution.Deeplink}});
				});
				MyTracker.Init();
			}
		}

		/// <summary>
		/// Converts the id to its decimal string, e.g. 4521 becomes "4521", and stores it as
		/// CustomUserId on the object returned by MyTracker.MyTrackerParams; no event is sent by
		/// this call.
		/// </summary>
		public override void InitializeUserId(int userId)
		{
			var trackerParams = MyTracker.MyTrackerParams;
			trackerParams.CustomUserId = userId.ToString();
		}

		protected override void Log(string log)
		{
			MyTracker.TrackEvent(log);
		}

		/// <summary>
		/// obj must be a Dictionary&lt;string, string&gt;; any other non-null type makes the cast
		/// throw InvalidCastException.
		/// </summary>
		protected override void Log(string log, object obj)
		{
			MyTracker.TrackEvent(log, (Dictionary<string, string>) obj);
		}
		
		/// <summary>
		/// Price goes through double.ToString with the current culture, so 4.99 can be sent as
		/// "4,99" on locales that use a comma decimal separator.
		/// </summary>
		public override void OnLogPayment(string productName, string productId, int quantity, double price, string currency, string transactionId)
		{
			Log("Flurry.purchase", new Dictionary<string, string>
			{
				{"fl.ProductName", productName},
				{"fl.ProductID", productId},
				{"fl.Quantity", quantity.ToString()},
				{"fl.Price", price.ToString()},
				{"fl.Currency", currency},
				{"fl.TransactionIdentifier", transactionId}
			});
		}

		/// <summary>
		/// A null container is rejected here with a generic Exception instead of reaching the
		/// extension.
		/// </summary>
		public override void LogFightResult(BattleStatisticsContainer container)
		{
			if (container == null)
			{
				throw new Exception("LogFightResult, argument is null!");
			}
			LogExtension(_fencingStatExtension.GetLogBattleResult(container));
		}

		/// <summary>
		/// styleDef is not read; every style change is counted as the same event.
		/// </summary>
		public override void LogChangeStyle(StyleDef styleDef)
		{
			Log("AmountOfChangeStyle");
		}

		public override void LogChangeEquipment()
		{
			Log("AmountOfChangeEquipment");
		}

		/// <summary>
		/// isStart is not read, so starting and stopping the timer produce identical FightTimer
		/// events.
		/// </summary>
		public override void LogFightTimer(bool isStart)
		{
			Log("FightTimer");
		}

		public override void LogUnlockCampaignEvent(string numberLevel)
		{
			Log("UnlockEvent", new Dictionary<string, string>{{ "number", numberLevel.ToString() }});
		}

		/// <summary>
		/// Sends two extension-built events: one from the current level alone, then one from shared
		/// logic state, the event state, the level and the tier of the level definition.
		/// </summary>
		public override void LogStartFight(CampaignLevelState levelState)
		{
			LogExtension(_fencingStatExtension.GetLogStartFight(levelState.CurrentLevel));
			LogExtension(_fencingStatExtension.GetStateStartFight(_sharedLogicCore, levelState.EventState, levelState.CurrentLevel, levelState.Def.Tier));
		}

		public override void LogCompletedMission()
		{
			Log("AmountOfCompletedMissions");
		}

		public override void LogAmountOfFightTournament()
		{
			Log("StartFightInTournament");
		}

		/// <summary>
		/// Sends a bare counter event, then one carrying the price, e.g. price 150 gives {"price":
		/// "150"}.
		/// </summary>
		public override void LogPurchaseCard(int price)
		{
			Log("AmountOfCardsPurchased");
			Log("AmountOfCardsPurchaseForIngame", new Dictionary<string, string>{{"price", price.ToString()}});
		}

		/// <summary>
		/// The event name embeds the text LocalizationData.Get returns for packageDef.Name,
		/// appended after "AmountOfCardPackage_", so setup must have injected _localizationData
		/// first.
		/// </summary>
		public override void LogBuyCardPackage(CardPackageDef packageDef)
		{
			Log("AmountOfCardPackage_" + _localizationData.Get(packageDef.Name));
		}

		/// <summary>
		/// Only in-game currency spending is logged; other money types send nothing.
		/// </summary>
		public override void LogSpentMoney(S.MoneyType moneyType, int price)
		{
			if (moneyType == S.MoneyType.MoneyTypeIngame)
			{
				Log("AmountOfSpentIngame", new Dictionary<string, string>{{"price", price.ToString()}});
			}
		}

		public override void LogBuyStyle()
		{
			Log("AmountOfBuyStyle");
		}

		/// <summary>
		/// Sends the extension's per-money-type event with the price, then a second event joining
		/// the enum name and price, e.g. MoneyTypeIngame at 300 gives "MoneyTypeIngame_300".
		/// </summary>
		public override void LogBuyMoney(S.MoneyType moneyType, int price)
		{
			LogExtension(_fencingStatExtension.GetLogBuyMoney(moneyType), new Dictionary<string, string>{{"price", price.ToString()}});
			Log("AmountOfButMoneyForSlot", new Dictionary<string, string>
			{
				{"moneyTypeAndPrice", moneyType + "_" + price}
			});
		}

		public override void LogUpdatedShopCards()
		{
			Log("AmountOfUpdatedShopCards");
		}

		public override void LogFacebookLogin()
		{
			Log("AmountOfFacebookLogin");
		}

		public override void LogFacebookLogout()
		{
			Log("AmountOfFacebookLogout");
		}

		public override void LogTransitionInEquipment(Transition transition)
		{
			LogExtension(_fencingStatExtension.GetLogTransitionEquipment(transition));
		}

		public override void LogTransitionInStyle(Transition transition)
		{
			LogExtension(_fencingStatExtension.GetLogTransitionStyle(transition));
		}

		public override void LogTransitionInShop(Transition transition)
		{
			LogExtension(_fencingStatExtension.GetLogTransitionShop(transition));
		}

		public override void LogStartFeatureTutorial()
		{
			Log("StartFeatureTutorial");
		}

		public override void LogFinishFeatureTutorial()
		{
			Log("EndFeatureTutorial");
		}

		public override void LogStartSecondFight()
		{
			Log("StartSecondFight");
		}

		public override void LogPolicyPopupOpenend()
		{
			Log("PolicyPopupOpenend");
		}

		public override void LogAcceptPolicy()
		{
			Log("AcceptPolicyNew");
		}

		public override void LogStartTutorialIntro()
		{
			Log("StartTutorialIntro");
		}

		/// <summary>
		/// A null message id is dropped rather than passed to the extension.
		/// </summary>
		public override void LogEventMessage(string idMessage)
		{
			if (idMessage == null)
			{
				return;
			}
			LogExtension(_fencingStatExtension.GetLogMessageByPhase(idMessage));
		}
		
		/// <summary>
		/// Fires only on the first showing (currentRepeats 0) of the basics attack text, in a
		/// basics tutorial event, with isType set; any other combination sends nothing.
		/// </summary>
		public override void LogTutorialBasicShowMessage(S.CampaignEventType eventType, string idText, bool isType, int currentRepeats)
		{
			if (eventType == S.CampaignEventType.CampaignEventTypeTutorialBasics && idText == "tutorial_fight_basics_attack_obj" && isType && currentRepeats == 0)
			{
				Log("MessageInCornerOfScreen");
			}
		}

		public override void LogEnterRegistartionScreen()
		{
			Log("EnterRegistartionScreen");
		}

		public override void LogShowInputNameField()
		{
			Log("ShowInputNameField");
		}
		
		public override void LogHideInputNameField()
		{
			Log("HideInputNameField");
		}

		/// <summary>
		/// The event name includes the colon and trailing space exactly as written.
		/// </summary>
		public override void LogPlayerId(int playerId)
		{
			Log("RegistrationId: ", new Dictionary<string, string> {{"playerId", playerId.ToString()}});
		}

		public override void LogGoToMenuByTutorial()
		{
			Log("GoToMenuByTutorial");
		}

		public override void LogGoToCampaignByTutorial()
		{
			Log("GoToCampaignByTutorial");
		}

		public override void LogFirstEquipedByTutorial()
		{
			Log("FirstEquipByTutorial");
		}

		public override void LogTransitionInShopByTutorial()
		{
			Log("TransitionInShopByTutorial");
		}

		public override void LogTransitionInEquipedByTutorial()
		{
			Log("TransitionInEquipedByTutorial");
		}

		public override void LogEquipLightning()
		{
			Log("EquipLightning");
		}

		public override void LogBonusDeparture()
		{
			Log("BonusDeparture");
		}

		public override void LogTransitionStyleByTutorial()
		{
			Log("TransitionStyleByTutorial");
		}
		
		public override void LogBonusCard(string param)
		{
			Log("BonusCard", new Dictionary<string, string> {{"bonusCardParam", param}});
		}

		public override void LogSpecialTicket(string param)
		{
			Log("SpecialTicket", new Dictionary<string, string> {{"specialTicketParam", param}});
		}

		public override void LogSpecialBonusCard(string param)
		{
			Log("SpecialBonusCard", new Dictionary<string, string>
			{
				{"specialBonusCardParam", param}
			});
		}

		public override void LogTowerReclame(string param)
		{
			Log("TowerReclame", new Dictionary<string, string>
			{
				{"towerReclameParam", param}
			});
		}

		public override void LogTowerToken(string param)
		{
			Log("TowerToken", new Dictionary<string, string>
			{
				{"towerTokenParam", param}
			});
		}

		public override void LogTowerFightStart(int level)
		{
			Log("TowerFightStart", new Dictionary<string, string>
			{
				{"towerFightStartParam", level.ToString()}
			});
		}

		public override void LogTowerFightWin(int level)
		{
			Log("TowerFightWin", new Dictionary<string, string>
			{
				{"towerFightWinParam", level.ToString()}
			});
		}

		public override void LogAmountOfUncompletedFightWon(int level, S.CampaignTier campaignTier)
		{
			LogExtension(_fencingStatExtension.GetLogAmountOfUncompletedFightWon(_sharedLogicCore, level, campaignTier));
		}

		public override void LogLoginGameService(string param)
		{
			Log("LoginGameService", new Dictionary<string, string>
			{
				{"loginGameServiceParam", param}
			});
		}

		/// <summary>
		/// This is the only logging method that runs setup itself, so a custom event sent before
		/// Start still reaches an initialized SDK.
		/// </summary>
		public override void LogCustomEvent(string param)
		{
			InitializeIfNotInitialized();
			Log(param);
		}

		public override void LogChangeMoneyBalance(int soft, int hard, float totalPurchasesToReal)
		{
		}

		public override void LogEquipCard(List<ItemCardDef> listCardDef, int powerValue)
		{
			
		}

		public override void LogSessionUid(int value)
		{
			
		}

		public override void LogChangeDuelRaiting(int raiting)
		{
			
		}

		public override void LogStartFight(GameMode mode, CampaignLevelDef levelDef)
		{
			
		}

		public override void LogEndFight(bool resultScreenSuccess, EndFightType endFightType, S.EloRatingGameResult result)
		{
			
		}

		public override void LogShopPurchase(ProductCategory category, int purchasesToRealCounter, string shopItemName, CurrencyPay currencyPay, float purchaseSum, string userId, string userName)
		{
		}

		public override void LogGoToScreen(GoToScreenId analytics)
		{
			
		}

		public override void LogDefaultOrConvertState(List<ItemCardDef> equipCards, float TotalAmountPurchasesToReal, int soft, int hard, List<S.ItemCardState> ownedCards, int power)
		{
			
		}

		public override void LogEventBusterPack(string namePackage, List<Card> nameItem)
		{
			
		}

		public override void LogBattleInfo(string battleMod, string battleType, string battleNumber, bool battleSuccess, string battleResult, int battlePower, TimeSpan battleTime, int battleDistance, int battleAttack, int battleSpecial, int battleDefence, string battleStyle, string battleSchool, int playerPowerMax, int playerRating)
		{
		}

		public override void LogClubEvent(string clubItemCategory, int clubItemAmount, int clubSoftAmount, int clubHardAmount)
		{
			
		}

		public override void LogEventReclame(String spot)
		{
		}

		public override void LogPushEvent(string type)
		{
		}

		public override void LogPrivatePolicy(bool success)
		{
		}

		public override void LogTutorialBasic(int step)
		{ 
		}

		public override void LogSessionInfo(DateTime start, TimeSpan time)
		{
		}

		public override void LogUpdateCardState(S.ItemCardState itemCardState)
		{
		}

		public override void LogPushEventTrue(string content)
		{
		}
	}
}
