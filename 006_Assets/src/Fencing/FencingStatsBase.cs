/*
 * Base class for an analytics sink that turns game module events into log calls, with the actual
 * logging backend left to subclasses. Start injects the [Dependency] field through the container,
 * and InitializeSharedLogicCore stores the logic core. SubscribeToEvents then reads the money,
 * style, item card, campaign, league and card drop modules from the core's Context and attaches
 * the matching abstract handlers to their events. The module references are kept so that OnDestroy
 * can detach the same handlers. The LogExtension helpers send a message, with or without a string
 * dictionary, to one of the two abstract Log overloads.
 */
using System;
using System.Collections.Generic;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Modules;
using UnityDI;
using UnityEngine;

namespace Fencing
{
	public abstract class FencingStatsBase : MonoBehaviour, IFencingStats
	{
#pragma warning disable 649 //Never assigned
		/// <summary>
		/// Set only through InitializeSharedLogicCore, not by injection, and SubscribeToEvents
		/// dereferences it, so it must be assigned first.
		/// </summary>
		protected SharedLogicCore _sharedLogicCore;
		/// <summary>
		/// Filled by the BuildUp call in Start.
		/// </summary>
		[Dependency]
		protected Fencing.FencingStatExtension _fencingStatExtension;
		/// <summary>
		/// These module references are cached by SubscribeToEvents and stay null until it runs,
		/// which is why OnDestroy checks each one before unsubscribing.
		/// </summary>
		StyleModule _styleModule;
		private MoneyModule _moneyModule;
		private ItemCardModule _itemCardModule;
		private CampaignModule _campaignModule;
		private CardDropModule _cardDropModule;
		private LeaguesModule _leaguesModule;
#pragma warning restore 649

		/// <summary>
		/// Overrides should call base.Start so that the container injects the [Dependency] members
		/// of this instance.
		/// </summary>
		protected virtual void Start()
		{
			ContainerHolder.Container.BuildUp(this);
		}

		public virtual void InitializeSharedLogicCore(SharedLogicCore sharedLogicCore)
		{
			_sharedLogicCore = sharedLogicCore;
		}

		/// <summary>
		/// InitializeSharedLogicCore must run first, or _sharedLogicCore is null and the first
		/// Context access throws. Call this once: each += adds another delegate, so a second call
		/// makes every event log twice, while OnDestroy removes only one copy.
		/// </summary>
		public virtual void SubscribeToEvents()
		{
			_moneyModule = _sharedLogicCore.Context.MoneyModule;
			_campaignModule = _sharedLogicCore.Context.CampaignModule;
			_cardDropModule = _sharedLogicCore.Context.CardDropModule;
			_itemCardModule = _sharedLogicCore.Context.ItemCardModule;
			_leaguesModule = _sharedLogicCore.Context.LeaguesModule;

			// The handlers are abstract methods whose signatures must stay compatible with these
			// event delegates; for example, LogBuyMoney and LogSpentMoney both take (MoneyType,
			// int).
			_moneyModule.OnBuyMoneyPackage += LogBuyMoney;
			_moneyModule.OnLogSpentMoney += LogSpentMoney;
			_moneyModule.OnLogChangeMoneyBalance += LogChangeMoneyBalance;

			_styleModule = _sharedLogicCore.Context.StyleModule;
			_styleModule.OnLogStyleChange += LogChangeStyle;

			_itemCardModule.OnLogEquipCard += LogEquipCard;
			_itemCardModule.EventCardStateUpdated += LogUpdateCardState;

			_campaignModule.OnUnlockCampaignEvent += LogUnlockCampaignEvent;
			// LogAmountOfUncompletedFightWon's (int, CampaignTier) parameter list must match this
			// event's delegate.
			_campaignModule.OnFirstTimeLevelPassed += LogAmountOfUncompletedFightWon;

			_leaguesModule.EventRatingNewValue += LogChangeDuelRaiting;
			_cardDropModule.OnLogEventBusterPack += LogEventBusterPack;
		}

		protected virtual void OnDestroy()
		{
			// Each group is checked on its own because the modules stay null if SubscribeToEvents
			// never ran. In C#, removing a handler that was never added leaves the event
			// unchanged.
			if (_moneyModule != null)
			{
				_moneyModule.OnBuyMoneyPackage -= LogBuyMoney;
				_moneyModule.OnLogSpentMoney -= LogSpentMoney;
				_moneyModule.OnLogChangeMoneyBalance -= LogChangeMoneyBalance;
			}

			if (_styleModule != null)
			{
				_styleModule.OnLogStyleChange -= LogChangeStyle;
			}

			if (_itemCardModule != null)
			{
				_itemCardModule.EventCardStateUpdated -= LogUpdateCardState;
				_itemCardModule.OnLogEquipCard -= LogEquipCard;
			}

			if (_campaignModule != null)
			{
				_campaignModule.OnUnlockCampaignEvent -= LogUnlockCampaignEvent;
				_campaignModule.OnFirstTimeLevelPassed -= LogAmountOfUncompletedFightWon;
			}

			if (_leaguesModule != null)
			{
				_leaguesModule.EventRatingNewValue -= LogChangeDuelRaiting;
			}
			if (_cardDropModule != null)
			{
				_cardDropModule.OnLogEventBusterPack -= LogEventBusterPack;
			}
		}

		/// <summary>
		/// These are the backend hooks: one writes a bare message, the other a message with a
		/// payload object, which the LogExtension helpers supply as a Dictionary&lt;string,
		/// string&gt;.
		/// </summary>
		protected abstract void Log(string log);
		protected abstract void Log(string log, object obj);

		/// <summary>
		/// A null or empty message is dropped without logging. A null dictionary selects the
		/// one-argument Log; otherwise the dictionary is passed as the payload object.
		/// </summary>
		protected void LogExtension(string log, Dictionary<string, string> dictionary = null)
		{
			if (string.IsNullOrEmpty(log))
			{
				return;
			}

			if (dictionary == null)
			{
				Log(log);
				return;
			}

			Log(log, dictionary);
		}

		/// <summary>
		/// Each LogModel is dispatched by its HasDictionary flag. Unlike the string overload, empty
		/// messages are not filtered here, and a null list throws at the foreach.
		/// </summary>
		protected void LogExtension(List<LogModel> logModels)
		{
			foreach (var logModel in logModels)
			{
				if (logModel.HasDictionary)
				{
					Log(logModel.Log, logModel.LogDictionary);
				}
				else
				{
					Log(logModel.Log);
				}
			}
		}

		/// <summary>
		/// The abstract members below form the analytics surface that subclasses implement. Those
		/// named in SubscribeToEvents are also event handlers, so their parameter lists cannot
		/// change without changing the module events too.
		/// </summary>
		public abstract void InitializeUserId(int userId);
		public abstract void OnLogPayment(string productName, string productId, int quantity, double price, string currency, string transactionId);
		public abstract void LogFightResult(BattleStatisticsContainer container);
		public abstract void LogChangeStyle(StyleDef styleDef);
		public abstract void LogChangeEquipment();
		public abstract void LogFightTimer(bool isStart);
		public abstract void LogUnlockCampaignEvent(string numberLevel);
		public abstract void LogStartFight(CampaignLevelState levelState);
		public abstract void LogCompletedMission();
		public abstract void LogAmountOfFightTournament();
		public abstract void LogPurchaseCard(int price);
		public abstract void LogBuyCardPackage(CardPackageDef packageDef);
		public abstract void LogSpentMoney(S.MoneyType moneyType, int price);
		public abstract void LogBuyStyle();
		public abstract void LogBuyMoney(S.MoneyType moneyType, int price);
		public abstract void LogUpdatedShopCards();
		public abstract void LogFacebookLogin();
		public abstract void LogFacebookLogout();
		public abstract void LogTransitionInEquipment(Transition transition);
		public abstract void LogTransitionInStyle(Transition transition);
		public abstract void LogTransitionInShop(Transition transition);
		public abstract void LogStartFeatureTutorial();
		public abstract void LogFinishFeatureTutorial();
		public abstract void LogStartSecondFight();
		public abstract void LogPolicyPopupOpenend();
		public abstract void LogAcceptPolicy();
		public abstract void LogStartTutorialIntro();
		public abstract void LogEventMessage(string idMessage);
		public abstract void LogTutorialBasicShowMessage(S.CampaignEventType eventType, string idText, bool isType, int currentRepeats);
		public abstract void LogEnterRegistartionScreen();
		public abstract void LogShowInputNameField();
		public abstract void LogHideInputNameField();
		public abstract void LogPlayerId(int playerId);
		public abstract void LogGoToMenuByTutorial();
		public abstract void LogGoToCampaignByTutorial();
		public abstract void LogFirstEquipedByTutorial();
		public abstract void LogTransitionInShopByTutorial();
		public abstract void LogTransitionInEquipedByTutorial();
		public abstract void LogEquipLightning();
		public abstract void LogBonusDeparture();
		public abstract void LogTransitionStyleByTutorial();
		public abstract void LogBonusCard(string param);
		public abstract void LogSpecialTicket(string param);
		public abstract void LogSpecialBonusCard(string param);
		public abstract void LogTowerReclame(string param);
		public abstract void LogTowerToken(string param);
		public abstract void LogTowerFightStart(int level);
		public abstract void LogTowerFightWin(int level);
		public abstract void LogAmountOfUncompletedFightWon(int level, S.CampaignTier campaignTier);
		public abstract void LogLoginGameService(string param);
		public abstract void LogCustomEvent(string param);
		public abstract void LogChangeMoneyBalance(int soft, int hard, float totalPurchasesToReal);
		public abstract void LogEquipCard(List<ItemCardDef> listCardDef, int powerValue);
		public abstract void LogSessionUid(int uid);
		public abstract void LogChangeDuelRaiting(int raiting);
		public abstract void LogStartFight(GameMode mode, CampaignLevelDef levelDef);
		public abstract void LogEndFight(bool resultScreenSuccess, EndFightType endFightType, S.EloRatingGameResult result);
		public abstract void LogShopPurchase(ProductCategory category, int purchasesToRealCounter, string shopItemName, CurrencyPay currencyPay, float purchaseSum, string userId, string userName);
		public abstract void LogGoToScreen(GoToScreenId analytics);
		public abstract void LogDefaultOrConvertState(List<ItemCardDef> equipCards, float totalAmountPurchasesToReal, int softMoney, int hardMoney, List<S.ItemCardState> ownedCards, int currentPower);
		/// <summary>
		/// Attached to the card drop module's OnLogEventBusterPack; it receives the pack name and a
		/// list of Card entities.
		/// </summary>
		public abstract void LogEventBusterPack(string namePackage, List<DraviBex.SharedLogic.Entity.Card> nameItem);
		public abstract void LogBattleInfo(string battleMod, string battleType, string battleNumber, bool battleSuccess, string battleResult, int battlePower, TimeSpan battleTime, int battleDistance, int battleAttack, int battleSpecial, int battleDefence, string battleStyle, string battleSchool, int playerPowerMax, int playerRating);
		public abstract void LogClubEvent(string clubItemCategory, int clubItemAmount, int clubSoftAmount, int clubHardAmount);
		public abstract void LogEventReclame(String spot);
		public abstract void LogPushEvent(string type);
		public abstract void LogPrivatePolicy(bool success);
		public abstract void LogTutorialBasic(int step);
		public abstract void LogSessionInfo(DateTime start, TimeSpan time);
		/// <summary>
		/// Attached to the item card module's EventCardStateUpdated and detached in OnDestroy.
		/// </summary>
		public abstract void LogUpdateCardState(S.ItemCardState itemCardState);
		public abstract void LogPushEventTrue(string content);
#pragma warning restore 649
	}
}
