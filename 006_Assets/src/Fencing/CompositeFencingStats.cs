/*
 * Fans each analytics call out to three injected statistics sinks, in the fixed order
 * _fencingStats, _myTrackerFencingStats, _customFencingStats. The sink list does not exist until
 * InitializeIfNotInitialized runs, and that happens from Start or from LogCustomEvent. Every other
 * forwarding method, and InitializeSharedLogicCore, reads the list directly, so they must be
 * called after one of those. Initialization first injects the [Dependency] fields through
 * ContainerHolder.Container and then builds the list from them. The composite's own Log overloads
 * do nothing, so all output comes from the sinks. On quit it works out the session length and
 * reports it through the same fan-out.
 */
using System;
using System.Collections.Generic;
using S;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entity;

using UnityDI;

namespace Fencing
{
    /// <summary>
    /// Each overridden logging method passes its arguments unchanged to every sink. List.ForEach
    /// stops at the first sink that throws, so a failure in an earlier sink keeps the later sinks
    /// from receiving that event.
    /// </summary>
    public class CompositeFencingStats : FencingStatsBase
    {
        /// <summary>
        /// Filled by BuildUp inside InitializeIfNotInitialized rather than by a constructor.
        /// </summary>
        [Dependency]
        private FencingStats _fencingStats;

        [Dependency]
        private MyTrackerFencingStats _myTrackerFencingStats;

        [Dependency]
        private CustomFencingStats _customFencingStats;

        /// <summary>
        /// Read only by OnApplicationQuit to get the current time.
        /// </summary>
        [Dependency]
        private SharedTime _sharedTime;

        /// <summary>
        /// Null until InitializeIfNotInitialized builds it. Its order decides which sink receives
        /// each event first.
        /// </summary>
        private List<IFencingStats> _fencingStatList;
        /// <summary>
        /// Stops the list from being rebuilt when both Start and LogCustomEvent trigger
        /// initialization.
        /// </summary>
        private bool _initialized = false;

        protected override void Start()
        {
            // Base setup runs before the sinks are gathered.
            base.Start();
            InitializeIfNotInitialized();
        }

        /// <summary>
        /// Applies the core to the base first and then to each sink. This fails if the sink list
        /// has not been built yet.
        /// </summary>
        public override void InitializeSharedLogicCore(SharedLogicCore sharedLogicCore)
        {
            base.InitializeSharedLogicCore(sharedLogicCore);
            _fencingStatList.ForEach(x => x.InitializeSharedLogicCore(sharedLogicCore));
        }

        private void InitializeIfNotInitialized()
        {
            if (_initialized)
                return;

            // The flag is set before injection, so a call that re-enters during BuildUp returns at
            // once instead of building a second time.
            _initialized = true;
            // Fills this instance's [Dependency] fields from the shared container. The list below
            // takes whatever those fields hold at this point.
            ContainerHolder.Container.BuildUp<CompositeFencingStats>(this);

            // Built after injection so that it holds the injected sinks rather than unset fields.
            _fencingStatList = new List<IFencingStats>();
            _fencingStatList.Add(_fencingStats);
            _fencingStatList.Add(_myTrackerFencingStats);
            _fencingStatList.Add(_customFencingStats);
        }

        /// <summary>
        /// Reports the current session's length when SessionStartOrEnd yields a start time. For
        /// example, if now is 12:30 and it returns 12:00, LogSessionInfo receives 12:00 and a
        /// 30-minute span. When it returns null, nothing is logged.
        /// </summary>
        public void OnApplicationQuit()
        {
            // A single time reading serves both as the input to SessionStartOrEnd and as the end
            // point of the duration.
            DateTime now = _sharedTime.GetNowDateTime(true);
            var startEndTime = now.SessionStartOrEnd();
            if (startEndTime != null)
            {
                // The cast unwraps the nullable value that was checked against null just above.
                TimeSpan time = now.Subtract((DateTime)startEndTime);
                LogSessionInfo((DateTime)startEndTime, time);
            }
        }

        /// <summary>
        /// Passes the id only to the sinks; the base implementation is not called here.
        /// </summary>
        public override void InitializeUserId(int userId)
        {
            foreach (var fencingStats in _fencingStatList)
            {
                fencingStats.InitializeUserId(userId);
            }
        }

        /// <summary>
        /// Both Log overloads are empty, so the composite produces no output of its own.
        /// </summary>
        protected override void Log(string log)
        {
        }

        protected override void Log(string log, object obj)
        {
        }

        /// <summary>
        /// Price, currency and the transaction id are passed through as given; nothing is converted
        /// or checked here.
        /// </summary>
        public override void OnLogPayment(string productName, string productId, int quantity, double price, string currency, string transactionId)
        {
            _fencingStatList.ForEach(x => x.OnLogPayment(productName, productId, quantity, price, currency, transactionId));
        }

        /// <summary>
        /// Every sink receives the same container object, so any change a sink makes to it is
        /// visible to the sinks after it.
        /// </summary>
        public override void LogFightResult(BattleStatisticsContainer container)
        {
            _fencingStatList.ForEach(x => x.LogFightResult(container));
        }

        public override void LogChangeStyle(StyleDef styleDef)
        {
            _fencingStatList.ForEach(x => x.LogChangeStyle(styleDef));
        }

        public override void LogChangeEquipment()
        {
            _fencingStatList.ForEach(x => x.LogChangeEquipment());
        }

        public override void LogFightTimer(bool isStart)
        {
            _fencingStatList.ForEach(x => x.LogFightTimer(isStart));
        }

        public override void LogUnlockCampaignEvent(string numberLevel)
        {
            _fencingStatList.ForEach(x => x.LogUnlockCampaignEvent(numberLevel));
        }

        /// <summary>
        /// This overload takes a campaign level state. The overload taking a game mode and a level
        /// definition is forwarded separately, so a sink sees only the overload the caller used.
        /// </summary>
        public override void LogStartFight(CampaignLevelState levelState)
        {
            _fencingStatList.ForEach(x => x.LogStartFight(levelState));
        }

        public override void LogCompletedMission()
        {
            _fencingStatList.ForEach(x => x.LogCompletedMission());
        }

        public override void LogAmountOfFightTournament()
        {
            _fencingStatList.ForEach(x => x.LogAmountOfFightTournament());
        }

        public override void LogPurchaseCard(int price)
        {
            _fencingStatList.ForEach(x => x.LogPurchaseCard(price));
        }

        public override void LogBuyCardPackage(CardPackageDef packageDef)
        {
            _fencingStatList.ForEach(x => x.LogBuyCardPackage(packageDef));
        }

        /// <summary>
        /// LogSpentMoney and LogBuyMoney take the same argument types. The caller picks which one
        /// to use, and the composite forwards each one to its own sink method.
        /// </summary>
        public override void LogSpentMoney(MoneyType moneyType, int price)
        {
            _fencingStatList.ForEach(x => x.LogSpentMoney(moneyType, price));
        }

        public override void LogBuyStyle()
        {
            _fencingStatList.ForEach(x => x.LogBuyStyle());
        }

        public override void LogBuyMoney(MoneyType moneyType, int price)
        {
            _fencingStatList.ForEach(x => x.LogBuyMoney(moneyType, price));
        }

        public override void LogUpdatedShopCards()
        {
            _fencingStatList.ForEach(x => x.LogUpdatedShopCards());
        }

        public override void LogFacebookLogin()
        {
            _fencingStatList.ForEach(x => x.LogFacebookLogin());
        }

        public override void LogFacebookLogout()
        {
            _fencingStatList.ForEach(x => x.LogFacebookLogout());
        }

        public override void LogTransitionInEquipment(Transition transition)
        {
            _fencingStatList.ForEach(x => x.LogTransitionInEquipment(transition));
        }

        public override void LogTransitionInStyle(Transition transition)
        {
            _fencingStatList.ForEach(x => x.LogTransitionInStyle(transition));
        }

        public override void LogTransitionInShop(Transition transition)
        {
            _fencingStatList.ForEach(x => x.LogTransitionInShop(transition));
        }

        public override void LogStartFeatureTutorial()
        {
            _fencingStatList.ForEach(x => x.LogStartFeatureTutorial());
        }

        public override void LogFinishFeatureTutorial()
        {
            _fencingStatList.ForEach(x => x.LogFinishFeatureTutorial());
        }

        public override void LogStartSecondFight()
        {
            _fencingStatList.ForEach(x => x.LogStartSecondFight());
        }

        public override void LogPolicyPopupOpenend()
        {
            _fencingStatList.ForEach(x => x.LogPolicyPopupOpenend());
        }

        public override void LogAcceptPolicy()
        {
            _fencingStatList.ForEach(x => x.LogAcceptPolicy());
        }

        public override void LogStartTutorialIntro()
        {
            _fencingStatList.ForEach(x => x.LogStartTutorialIntro());
        }

        public override void LogEventMessage(string idMessage)
        {
            _fencingStatList.ForEach(x => x.LogEventMessage(idMessage));
        }

        /// <summary>
        /// The four tutorial message values reach each sink in the same order they were received.
        /// </summary>
        public override void LogTutorialBasicShowMessage(CampaignEventType eventType, string idText, bool isType, int currentRepeats)
        {
            _fencingStatList.ForEach(x => x.LogTutorialBasicShowMessage(eventType, idText, isType, currentRepeats));
        }

        public override void LogEnterRegistartionScreen()
        {
            _fencingStatList.ForEach(x => x.LogEnterRegistartionScreen());
        }

        public override void LogShowInputNameField()
        {
            _fencingStatList.ForEach(x => x.LogShowInputNameField());
        }

        public override void LogHideInputNameField()
        {
            _fencingStatList.ForEach(x => x.LogHideInputNameField());
        }

        public override void LogPlayerId(int playerId)
        {
            _fencingStatList.ForEach(x => x.LogPlayerId(playerId));
        }

        public override void LogGoToMenuByTutorial()
        {
            _fencingStatList.ForEach(x => x.LogGoToMenuByTutorial());
        }

        public override void LogGoToCampaignByTutorial()
        {
            _fencingStatList.ForEach(x => x.LogGoToCampaignByTutorial());
        }

        public override void LogFirstEquipedByTutorial()
        {
            _fencingStatList.ForEach(x => x.LogFirstEquipedByTutorial());
        }

        public override void LogTransitionInShopByTutorial()
        {
            _fencingStatList.ForEach(x => x.LogTransitionInShopByTutorial());
        }

        public override void LogTransitionInEquipedByTutorial()
        {
            _fencingStatList.ForEach(x => x.LogTransitionInEquipedByTutorial());
        }

        public override void LogEquipLightning()
        {
            _fencingStatList.ForEach(x => x.LogEquipLightning());
        }

        public override void LogBonusDeparture()
        {
            _fencingStatList.ForEach(x => x.LogBonusDeparture());
        }

        public override void LogTransitionStyleByTutorial()
        {
            _fencingStatList.ForEach(x => x.LogTransitionStyleByTutorial());
        }

        public override void LogBonusCard(string param)
        {
            _fencingStatList.ForEach(x => x.LogBonusCard(param));
        }

        public override void LogSpecialTicket(string param)
        {
            _fencingStatList.ForEach(x => x.LogSpecialTicket(param));
        }

        public override void LogSpecialBonusCard(string param)
        {
            _fencingStatList.ForEach(x => x.LogSpecialBonusCard(param));
        }

        public override void LogTowerReclame(string param)
        {
            _fencingStatList.ForEach(x => x.LogTowerReclame(param));
        }

        public override void LogTowerToken(string param)
        {
            _fencingStatList.ForEach(x => x.LogTowerToken(param));
        }

        public override void LogTowerFightStart(int level)
        {
            _fencingStatList.ForEach(x => x.LogTowerFightStart(level));
        }

        public override void LogTowerFightWin(int level)
        {
            _fencingStatList.ForEach(x => x.LogTowerFightWin(level));
        }

        public override void LogAmountOfUncompletedFightWon(int level, CampaignTier campaignTier)
        {
            _fencingStatList.ForEach(x => x.LogAmountOfUncompletedFightWon(level, campaignTier));
        }

        public override void LogLoginGameService(string param)
        {
            _fencingStatList.ForEach(x => x.LogLoginGameService(param));
        }

        /// <summary>
        /// The only forwarding method that initializes on demand, so it can be called before Start
        /// has run.
        /// </summary>
        public override void LogCustomEvent(string param)
        {
            InitializeIfNotInitialized();
            _fencingStatList.ForEach(x => x.LogCustomEvent(param));
        }

        /// <summary>
        /// The float total of real purchases is forwarded unchanged alongside the two integer
        /// balances.
        /// </summary>
        public override void LogChangeMoneyBalance(int soft, int hard, float totalPurchasesToReal)
        {
            _fencingStatList.ForEach(x => x.LogChangeMoneyBalance(soft, hard, totalPurchasesToReal));
        }

        /// <summary>
        /// The card list is shared by reference across the sinks, as are the other list arguments
        /// below.
        /// </summary>
        public override void LogEquipCard(List<ItemCardDef> listCardDef, int power)
        {
            _fencingStatList.ForEach(x => x.LogEquipCard(listCardDef, power));
        }

        public override void LogSessionUid(int uid)
        {
            _fencingStatList.ForEach(x => x.LogSessionUid(uid));
        }

        public override void LogChangeDuelRaiting(int raiting)
        {
            _fencingStatList.ForEach(x => x.LogChangeDuelRaiting(raiting));
        }

        public override void LogStartFight(GameMode mode, CampaignLevelDef levelDef)
        {
            _fencingStatList.ForEach(x => x.LogStartFight(mode, levelDef));
        }

        public override void LogEndFight(bool resultScreenSuccess, EndFightType endFightType, EloRatingGameResult result)
        {
            _fencingStatList.ForEach(x => x.LogEndFight(resultScreenSuccess, endFightType, result));
        }

        /// <summary>
        /// All seven values are passed through by position. Keeping the order the same as in
        /// IFencingStats.LogShopPurchase matters because several of them are strings that the
        /// compiler cannot tell apart.
        /// </summary>
        public override void LogShopPurchase(ProductCategory category, int purchasesToRealCounter, string shopItemName, CurrencyPay currencyPay, float purchaseSum, string userId, string userName)
        {
            _fencingStatList.ForEach(x => x.LogShopPurchase(category, purchasesToRealCounter, shopItemName, currencyPay, purchaseSum, userId, userName));
        }

        public override void LogGoToScreen(GoToScreenId analytics)
        {
            _fencingStatList.ForEach(x => x.LogGoToScreen(analytics));
        }

        /// <summary>
        /// Passes the equipped definitions, the owned card states and the balances together; the
        /// composite does not combine or check them.
        /// </summary>
        public override void LogDefaultOrConvertState(List<ItemCardDef> equipCards, float totalAmountPurchasesToReal, int softMoney, int hardMoney, List<ItemCardState> ownedCards, int currentPower)
        { 
            _fencingStatList.ForEach(x => x.LogDefaultOrConvertState(equipCards, totalAmountPurchasesToReal, softMoney, hardMoney, ownedCards, currentPower));
        }

        public override void LogEventBusterPack(string namePackage, List<Card> nameItem)
        {
            _fencingStatList.ForEach(x => x.LogEventBusterPack(namePackage, nameItem));
        }

        /// <summary>
        /// Fifteen values go through in one call. battleTime is a TimeSpan, the others keep the
        /// caller's units, and none of them is computed here.
        /// </summary>
        public override void LogBattleInfo(string battleMod, string battleType, string battleNumber, bool battleSuccess, string battleResult, int battlePower, TimeSpan battleTime, int battleDistance, int battleAttack, int battleSpecial, int battleDefence, string battleStyle, string battleSchool, int playerPowerMax, int playerRating)
        { 
            _fencingStatList.ForEach(x => x.LogBattleInfo(battleMod, battleType, battleNumber, battleSuccess, battleResult, battlePower, battleTime, battleDistance, battleAttack, battleSpecial, battleDefence, battleStyle, battleSchool, playerPowerMax, playerRating));
        }

        public override void LogClubEvent(string clubItemCategory, int clubItemAmount, int clubSoftAmount, int clubHardAmount)
        {
            _fencingStatList.ForEach(x => x.LogClubEvent(clubItemCategory, clubItemAmount, clubSoftAmount, clubHardAmount));
        }

        public override void LogEventReclame(string spot)
        {
            _fencingStatList.ForEach(x => x.LogEventReclame(spot));
        }

        public override void LogPushEvent(string type)
        {
            _fencingStatList.ForEach(x => x.LogPushEvent(type));
        }

        public override void LogPrivatePolicy(bool success)
        {
            _fencingStatList.ForEach(x => x.LogPrivatePolicy(success));
        }
        public override void LogTutorialBasic(int step)
        {
            _fencingStatList.ForEach(x => x.LogTutorialBasic(step));
        }

        /// <summary>
        /// Also reached from OnApplicationQuit with the derived start time and duration.
        /// </summary>
        public override void LogSessionInfo(DateTime start, TimeSpan time)
        {
            _fencingStatList.ForEach(x => x.LogSessionInfo(start, time));
        }

        public override void LogUpdateCardState(ItemCardState itemCardState)
        {
            _fencingStatList.ForEach(x => x.LogUpdateCardState(itemCardState));
        }
        /// <summary>
        /// The content string is forwarded as is, apart from LogPushEvent's type string.
        /// </summary>
        public override void LogPushEventTrue(string content)
        {
            _fencingStatList.ForEach(x => x.LogPushEventTrue(content));
        }
    }
}
