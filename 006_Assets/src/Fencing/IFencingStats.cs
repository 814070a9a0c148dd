using System;
using System.Collections.Generic;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Modules;

namespace Fencing
{
	/// <summary>The analytics the game logs to: FencingStatsBase and its services (CompositeFencingStats logs to them all).</summary>
	public interface IFencingStats
	{
		void InitializeSharedLogicCore(SharedLogicCore sharedLogicCore);
		void SubscribeToEvents();
		void InitializeUserId(int userId);
		void OnLogPayment(string productName, string productId, int quantity, double price, string currency, string transactionId);
		void LogFightResult(BattleStatisticsContainer container);
		void LogChangeStyle(StyleDef styleDef);
		void LogChangeEquipment();
		void LogFightTimer(bool isStart);
		void LogUnlockCampaignEvent(string numberLevel);
		void LogStartFight(CampaignLevelState levelState);
		void LogCompletedMission();
		void LogAmountOfFightTournament();
		void LogPurchaseCard(int price);
		void LogBuyCardPackage(CardPackageDef packageDef);
		void LogSpentMoney(S.MoneyType moneyType, int price);
		void LogBuyStyle();
		void LogBuyMoney(S.MoneyType moneyType, int price);
		void LogUpdatedShopCards();
		void LogFacebookLogin();
		void LogFacebookLogout();
		void LogTransitionInEquipment(Transition transition);
		void LogTransitionInStyle(Transition transition);
		void LogTransitionInShop(Transition transition);
		void LogStartFeatureTutorial();
		void LogFinishFeatureTutorial();
		void LogStartSecondFight();
		void LogPolicyPopupOpenend();
		void LogAcceptPolicy();
		void LogStartTutorialIntro();
		void LogEventMessage(string idMessage);
		void LogTutorialBasicShowMessage(S.CampaignEventType eventType, string idText, bool isType, int currentRepeats);
		void LogEnterRegistartionScreen();
		void LogShowInputNameField();
		void LogHideInputNameField();
		void LogPlayerId(int playerId);
		void LogGoToMenuByTutorial();
		void LogGoToCampaignByTutorial();
		void LogFirstEquipedByTutorial();
		void LogTransitionInShopByTutorial();
		void LogTransitionInEquipedByTutorial();
		void LogEquipLightning();
		void LogBonusDeparture();
		void LogTransitionStyleByTutorial();
		void LogBonusCard(string param);
		void LogSpecialTicket(string param);
		void LogSpecialBonusCard(string param);
		void LogTowerReclame(string param);
		void LogTowerToken(string param);
		void LogTowerFightStart(int level);
		void LogTowerFightWin(int level);
		void LogAmountOfUncompletedFightWon(int level, S.CampaignTier campaignTier);
		void LogLoginGameService(string param);
		void LogCustomEvent(string param);
		void LogChangeMoneyBalance(int soft, int hard, float totalPurchasesToReal);
		void LogEquipCard(List<ItemCardDef> listCardDef, int powerValue);
		void LogSessionUid(int uid);
		void LogChangeDuelRaiting(int raiting);
		void LogStartFight(GameMode mode, CampaignLevelDef levelDef);
		void LogEndFight(bool resultScreenSuccess, EndFightType endFightType, S.EloRatingGameResult result);
		void LogShopPurchase(ProductCategory category, int purchasesToRealCounter, string shopItemName, CurrencyPay currencyPay, float purchaseSum, string userId, string userName);
		void LogGoToScreen(GoToScreenId analytics);
		void LogDefaultOrConvertState(List<ItemCardDef> equipCards, float totalAmountPurchasesToReal, int softMoney, int hardMoney, List<S.ItemCardState> ownedCards, int currentPower);
		void LogEventBusterPack(string namePackage, List<DraviBex.SharedLogic.Entity.Card> nameItem);
		void LogBattleInfo(string battleMod, string battleType, string battleNumber, bool battleSuccess, string battleResult, int battlePower, TimeSpan battleTime, int battleDistance, int battleAttack, int battleSpecial, int battleDefence, string battleStyle, string battleSchool, int playerPowerMax, int playerRating);
		void LogClubEvent(string clubItemCategory, int clubItemAmount, int clubSoftAmount, int clubHardAmount);
		void LogEventReclame(String spot);
		void LogPushEvent(string type);
		void LogPrivatePolicy(bool success);
		void LogTutorialBasic(int step);
		void LogSessionInfo(DateTime start, TimeSpan time);
		void LogUpdateCardState(S.ItemCardState itemCardState);
		void LogPushEventTrue(string content);
	}
}
