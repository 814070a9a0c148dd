using System;
using System.Collections.Generic;
using System.Linq;
using DraviBex.SharedLogic.Defs;
using FlurrySDK;

namespace Fencing
{
	/// <summary>The analytics backend on Flurry: each event with its parameters as Flurry's event parameters.</summary>
	public class FencingStats : FencingStatsBase
	{
		/// <summary>What became of a rewarded video offered in the tower (LogTowerReclame).</summary>
		public enum ReclameState
		{
			Show,
			Play,
			Received,
			Hard,
		}

		protected override void Log(string log)
		{
			Flurry.LogEvent(log);
		}

		protected override void Log(string log, object obj)
		{
			Flurry.LogEvent(log, (Dictionary<string, string>) obj);
		}

		/// <summary>Event parameters from name and value pairs.</summary>
		private static Dictionary<string, string> Params(params object[] namesAndValues)
		{
			var parameters = new Dictionary<string, string>();
			for (var i = 0; i < namesAndValues.Length; i += 2)
			{
				parameters[(string) namesAndValues[i]] = Convert.ToString(namesAndValues[i + 1], System.Globalization.CultureInfo.InvariantCulture);
			}
			return parameters;
		}

		public override void InitializeUserId(int userId)
		{
			Flurry.SetUserId(userId.ToString());
		}

		public override void OnLogPayment(string productName, string productId, int quantity, double price, string currency, string transactionId)
		{
			Log("Payment", Params("productName", productName, "productId", productId, "quantity", quantity, "price", price, "currency", currency, "transactionId", transactionId));
		}

		public override void LogFightResult(BattleStatisticsContainer container)
		{
			LogExtension(_fencingStatExtension.GetLogBattleResult(container));
		}

		public override void LogChangeStyle(StyleDef styleDef)
		{
			Log("ChangeStyle", Params("Style", styleDef.Id));
		}

		public override void LogChangeEquipment()
		{
			Log("ChangeEquipment");
		}

		public override void LogFightTimer(bool isStart)
		{
			Log("FightTimer", Params("isStart", isStart));
		}

		public override void LogUnlockCampaignEvent(string numberLevel)
		{
			Log("UnlockCampaignEvent", Params("numberLevel", numberLevel));
		}

		public override void LogStartFight(CampaignLevelState levelState)
		{
			LogExtension(_fencingStatExtension.GetLogStartFight(levelState.CurrentLevel));
			LogExtension(_fencingStatExtension.GetStateStartFight(_sharedLogicCore, levelState.EventState, levelState.CurrentLevel, levelState.Def.Tier));
		}

		public override void LogCompletedMission()
		{
			Log("CompletedMission");
		}

		public override void LogAmountOfFightTournament()
		{
			Log("AmountOfFightTournament");
		}

		public override void LogPurchaseCard(int price)
		{
			Log("PurchaseCard", Params("price", price));
		}

		public override void LogBuyCardPackage(CardPackageDef packageDef)
		{
			Log("BuyCardPackage", Params("Package", packageDef.Id));
		}

		public override void LogSpentMoney(S.MoneyType moneyType, int price)
		{
			Log("SpentMoney", Params("moneyType", moneyType, "price", price));
		}

		public override void LogBuyStyle()
		{
			Log("BuyStyle");
		}

		public override void LogBuyMoney(S.MoneyType moneyType, int price)
		{
			LogExtension(_fencingStatExtension.GetLogBuyMoney(moneyType), Params("price", price));
		}

		public override void LogUpdatedShopCards()
		{
			Log("UpdatedShopCards");
		}

		public override void LogFacebookLogin()
		{
			Log("FacebookLogin");
		}

		public override void LogFacebookLogout()
		{
			Log("FacebookLogout");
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
			Log("FinishFeatureTutorial");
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
			Log("AcceptPolicy");
		}

		public override void LogStartTutorialIntro()
		{
			Log("StartTutorialIntro");
		}

		public override void LogEventMessage(string idMessage)
		{
			LogExtension(_fencingStatExtension.GetLogMessageByPhase(idMessage));
		}

		public override void LogTutorialBasicShowMessage(S.CampaignEventType eventType, string idText, bool isType, int currentRepeats)
		{
			Log("TutorialBasicShowMessage", Params("eventType", eventType, "idText", idText, "isType", isType, "currentRepeats", currentRepeats));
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

		public override void LogPlayerId(int playerId)
		{
			Log("PlayerId", Params("playerId", playerId));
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
			Log("FirstEquipedByTutorial");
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
			Log("BonusCard", Params("param", param));
		}

		public override void LogSpecialTicket(string param)
		{
			Log("SpecialTicket", Params("param", param));
		}

		public override void LogSpecialBonusCard(string param)
		{
			Log("SpecialBonusCard", Params("param", param));
		}

		public override void LogTowerReclame(string param)
		{
			Log("TowerReclame", Params("param", param));
		}

		public override void LogTowerToken(string param)
		{
			Log("TowerToken", Params("param", param));
		}

		public override void LogTowerFightStart(int level)
		{
			Log("TowerFightStart", Params("level", level));
		}

		public override void LogTowerFightWin(int level)
		{
			Log("TowerFightWin", Params("level", level));
		}

		public override void LogAmountOfUncompletedFightWon(int level, S.CampaignTier campaignTier)
		{
			LogExtension(_fencingStatExtension.GetLogAmountOfUncompletedFightWon(_sharedLogicCore, level, campaignTier));
		}

		public override void LogLoginGameService(string param)
		{
			Log("LoginGameService", Params("param", param));
		}

		public override void LogCustomEvent(string param)
		{
			Log(param);
		}

		public override void LogChangeMoneyBalance(int soft, int hard, float totalPurchasesToReal)
		{
			Log("ChangeMoneyBalance", Params("soft", soft, "hard", hard, "totalPurchasesToReal", totalPurchasesToReal));
		}

		public override void LogEquipCard(List<ItemCardDef> listCardDef, int powerValue)
		{
			Log("EquipCard", Params("Cards", string.Join(",", listCardDef.Select(x => x.Id)), "powerValue", powerValue));
		}

		public override void LogSessionUid(int uid)
		{
			Log("SessionUid", Params("uid", uid));
		}

		public override void LogChangeDuelRaiting(int raiting)
		{
			Log("ChangeDuelRaiting", Params("raiting", raiting));
		}

		public override void LogStartFight(GameMode mode, CampaignLevelDef levelDef)
		{
			Log("StartFight", Params("mode", mode, "Level", levelDef.Id));
		}

		public override void LogEndFight(bool resultScreenSuccess, EndFightType endFightType, S.EloRatingGameResult result)
		{
			Log("EndFight", Params("resultScreenSuccess", resultScreenSuccess, "endFightType", endFightType, "result", result));
		}

		public override void LogShopPurchase(ProductCategory category, int purchasesToRealCounter, string shopItemName, CurrencyPay currencyPay, float purchaseSum, string userId, string userName)
		{
			Log("ShopPurchase", Params("category", category, "purchasesToRealCounter", purchasesToRealCounter, "shopItemName", shopItemName, "currencyPay", currencyPay, "purchaseSum", purchaseSum, "userId", userId, "userName", userName));
		}

		public override void LogGoToScreen(GoToScreenId analytics)
		{
			Log("GoToScreen", Params("analytics", analytics));
		}

		public override void LogDefaultOrConvertState(List<ItemCardDef> equipCards, float totalAmountPurchasesToReal, int softMoney, int hardMoney, List<S.ItemCardState> ownedCards, int currentPower)
		{
			LogEquipCard(equipCards, currentPower);
			LogChangeMoneyBalance(softMoney, hardMoney, totalAmountPurchasesToReal);
			ownedCards.ForEach(LogUpdateCardState);
		}

		public override void LogEventBusterPack(string namePackage, List<DraviBex.SharedLogic.Entity.Card> nameItem)
		{
			Log("EventBusterPack", Params("namePackage", namePackage, "Items", FencingStatExtension.GetBusterPackInfo(nameItem)));
		}

		public override void LogBattleInfo(string battleMod, string battleType, string battleNumber, bool battleSuccess, string battleResult, int battlePower, TimeSpan battleTime, int battleDistance, int battleAttack, int battleSpecial, int battleDefence, string battleStyle, string battleSchool, int playerPowerMax, int playerRating)
		{
			Log("BattleInfo", Params("battleMod", battleMod, "battleType", battleType, "battleNumber", battleNumber, "battleSuccess", battleSuccess, "battleResult", battleResult, "battlePower", battlePower, "battleTime", battleTime, "battleDistance", battleDistance, "battleAttack", battleAttack, "battleSpecial", battleSpecial, "battleDefence", battleDefence, "battleStyle", battleStyle, "battleSchool", battleSchool, "playerPowerMax", playerPowerMax, "playerRating", playerRating));
		}

		public override void LogClubEvent(string clubItemCategory, int clubItemAmount, int clubSoftAmount, int clubHardAmount)
		{
			Log("ClubEvent", Params("clubItemCategory", clubItemCategory, "clubItemAmount", clubItemAmount, "clubSoftAmount", clubSoftAmount, "clubHardAmount", clubHardAmount));
		}

		public override void LogEventReclame(String spot)
		{
			Log("EventReclame", Params("spot", spot));
		}

		public override void LogPushEvent(string type)
		{
			Log("PushEvent", Params("type", type));
		}

		public override void LogPrivatePolicy(bool success)
		{
			Log("PrivatePolicy", Params("success", success));
		}

		public override void LogTutorialBasic(int step)
		{
			Log("TutorialBasic", Params("step", step));
		}

		public override void LogSessionInfo(DateTime start, TimeSpan time)
		{
			Log("SessionInfo", Params("start", start, "time", time));
		}

		public override void LogUpdateCardState(S.ItemCardState itemCardState)
		{
			Log("UpdateCardState", Params("CardTag", itemCardState.Id, "Quantity", itemCardState.Quantity));
		}

		public override void LogPushEventTrue(string content)
		{
			Log("PushEventTrue", Params("content", content));
		}
	}
}
