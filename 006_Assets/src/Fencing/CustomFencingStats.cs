/*
 * Turns game, shop, tutorial and fight happenings into named analytics events, each with an
 * optional LogOption payload, and hands them to an injected CustomExtension through LogRequest.
 * Start, or the first LogCustomEvent call, runs a one-time setup: the UnityDI container injects
 * the extension, and then the extension gets a TryInitialize call. The other methods never run
 * that setup, so they expect it to have happened already. Most overrides send a fixed event name.
 * Fight, start-fight, transition and message logging instead get event names or LogModel lists
 * from _fencingStatExtension or the static FencingStatExtension helpers, and LogModel lists go out
 * through LogExtension.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityDI;

namespace Fencing
{
    /// <summary>
    /// Every override chooses an event name and payload and reaches the extension only through the
    /// two Log overloads, or through LogExtension for LogModel lists.
    /// </summary>
    public class CustomFencingStats : FencingStatsBase
    {
        /// <summary>
        /// Set by ContainerHolder.Container.BuildUp in InitializeIfNotInitialized and unset before
        /// that, so no Log call may come before Start or LogCustomEvent has run the setup.
        /// </summary>
        [Dependency]
        private CustomExtension _customExtension;
        /// <summary>
        /// Keeps the injection and TryInitialize to a single run, however many times Start or
        /// LogCustomEvent reach InitializeIfNotInitialized.
        /// </summary>
        private bool _initialized;
        
        protected override void Start()
        {
            InitializeIfNotInitialized();
        }
        
        private void InitializeIfNotInitialized()
        {
            if (!_initialized)
            {
                // The flag is raised before the work, so if BuildUp or TryInitialize throws, later
                // calls do not try again.
                _initialized = true;
                ContainerHolder.Container.BuildUp(this);
                // TryInitialize uses the injected field, so it must follow BuildUp.
                _customExtension.TryInitialize();
            }
        }

        public override void InitializeUserId(int userId)
        {
            // The user id goes to the extension before SendCachedRequests, so the flush runs with
            // the id already known.
            _customExtension.UserIdInitialized(userId);
            _customExtension.SendCachedRequests();
        }
        
        /// <summary>
        /// Events with no payload reach LogRequest with null as the object.
        /// </summary>
        protected override void Log(string log) 
            => _customExtension.LogRequest(log, null);

        /// <summary>
        /// Every payload in this class goes through here as a plain object, whether it is a single
        /// LogOption or a List&lt;LogOption&gt;.
        /// </summary>
        protected override void Log(string log, object obj) 
            => _customExtension.LogRequest(log, obj);
        
        public override void OnLogPayment(string productName, string productId, int quantity, double price, string currency, string transactionId)
        {
            // Convert.ToInt32 rounds price to the nearest whole number, with ties going to the
            // even one. For example, 4.99 becomes 5 and 2.5 becomes 2. A price outside the int
            // range throws OverflowException.
            var splitsInfo = new List<LogOption>
            {
                new LogOption("ProductName", productName),
                new LogOption("ProductId", productId),
                new LogOption("Currency", currency),
                new LogOption("TransactionId", transactionId),
                new LogOption("Quantity", quantity),
                new LogOption("Price", Convert.ToInt32(price))
            };

            Log("Payment", splitsInfo);
        }

        /// <summary>
        /// Only builds a LogModel and does not log it. LogFightResult collects three of these and
        /// sends them through LogExtension.
        /// </summary>
        public LogModel GetLogFightAction(S.BattleActionSlot slot, int count)
        {
            string type;
            // Parry is reported under the Defend name and Feint under the Special name, matching
            // the counters LogFightResult reads from the container.
            switch (slot)
            {
                case S.BattleActionSlot.SlotAttack: type = "AmountOfAttackAction"; break;
                case S.BattleActionSlot.SlotParry: type = "AmountOfDefendAction"; break;
                case S.BattleActionSlot.SlotFeint: type = "AmountOfSpecialAction"; break;
                // Any slot other than these three stops LogFightResult with an exception before
                // the action list is logged.
                default: throw new Exception("try to log bad type of action");
            }

            // The count is sent as text. For example, count 7 gives the option "count" = "7".
            return new LogModel(type, new LogOption("count", string.Format("{0}", count)));
        }
        
        public override void LogFightResult(BattleStatisticsContainer container)
        {
            // Every fight first sends the total counter, a per-style counter, the three action
            // counts, an optional per-school counter and the distance. After that come the
            // win-level event and the result counters.
            Log("AmountOfFight");
            // The style id is part of the event name itself, so each style gets its own event.
            Log("AmountFightWithStyle_" + container.StyleDef.Id);
            var list = new List<LogModel>();
            list.Add(GetLogFightAction(S.BattleActionSlot.SlotAttack, container.AmountOfAttackAction));
            list.Add(GetLogFightAction(S.BattleActionSlot.SlotParry, container.AmountOfDefendAction));
            list.Add(GetLogFightAction(S.BattleActionSlot.SlotFeint, container.AmountOfSpecialAction));
            LogExtension(list);
            // An empty or null school name means no per-school event is sent.
            string schoolName = _fencingStatExtension.GetSchoolName(container.StyleDef.SchoolGroupId);
            if (!string.IsNullOrEmpty(schoolName))
            {
                Log("AmountFightWithSchool_" + schoolName);
            }
            
            // Distance is rounded to an int in the same way as the payment price, so 12.5 becomes
            // 12 and 13.5 becomes 14.
            Log("DistanceTraveled", new LogOption("distance", Convert.ToInt32(container.GetDistanceTraveled)));

            // IsWin and GameResult are checked separately. The level-won event depends only on
            // IsWin, and it is sent only when the extension returns a name for NumberLevel.
            if (container.IsWin)
            {
                var logEvent = _fencingStatExtension.GetLogWonLevel(container.NumberLevel);
                if (!string.IsNullOrEmpty(logEvent))
                {
                    Log(logEvent);
                }
            }
            
            // Only a win or a loss sends result counters. Any other GameResult value falls through
            // the switch and adds nothing after the distance event.
            switch (container.GameResult)
            {
                case S.EloRatingGameResult.GameResultWin:
                    // A win can add the tournament counter, the completed-fight pair, or both, and
                    // it always ends with AmountOfFightWon.
                    if (container.IsPvpSection)
                    {
                        Log("AmountOfTournamentFightWon");
                    }
                    
                    if (container.IsPassedEvent)
                    {
                        Log("AmountOfCompletedFightWon");
                        Log("WonCompletedFight", new LogOption("number", container.NumberLevel));
                    }
                    
                    Log("AmountOfFightWon");
                    break;
                case S.EloRatingGameResult.GameResultLoose:
                    // A loss sends one of two level-tagged events depending on IsPassedEvent, then
                    // always sends AmountOfFightLoose.
                    if (!container.IsPassedEvent)
                    {
                        Log("AmountOfUncompletedFightLoose", new LogOption("number", container.NumberLevel));
                    }
                    else
                    {
                        Log("AmountOfCompletedFightLoose");
                        Log("LooseCompletedFight", new LogOption("number", container.NumberLevel));
                    }
                    
                    Log("AmountOfFightLoose");
                    break;
            }
        }

        /// <summary>
        /// The school group id is sent as text next to the style id.
        /// </summary>
        public override void LogChangeStyle(DraviBex.SharedLogic.Defs.StyleDef styleDef)
        {
            var splitsInfo = new List<LogOption>
            {
                new LogOption("Style", styleDef.Id),
                new LogOption("School", styleDef.SchoolGroupId.ToString())
            };
            
            Log("ChangeStyle", splitsInfo);
        }
        
        public override void LogChangeEquipment()
        {
            Log("ChangeEquipment");
        }

        public override void LogFightTimer(bool isStart)
        {
        }

        public override void LogStartFight(CampaignLevelState levelState)
        {
            // The level's LogModel list from the extension is sent before the state-specific
            // events.
            var logDataList = _fencingStatExtension.GetLogStartFight(levelState.CurrentLevel);
            LogExtension(logDataList);

            // Only the Opened and Passed states add events. Any other state logs just the
            // extension list.
            switch (levelState.EventState)
            {
                case S.EventState.Opened:
                    Log("StartUncompletedFight", new LogOption("level", levelState.CurrentLevel));
                    break;
                case S.EventState.Passed:
                    Log("StartCompletedFight", new LogOption("level", levelState.CurrentLevel));
                    Log("AmountOfStartCompletedFight");
                    break;
            }
        }

        public override void LogCompletedMission()
        {
            Log("CompletedMission");
        }

        public override void LogAmountOfFightTournament()
        {
            Log("AmountOfFightTournament");
        }

        /// <summary>
        /// Each card purchase sends two events: a plain counter and a second event that carries the
        /// price.
        /// </summary>
        public override void LogPurchaseCard(int price)
        {
            Log("AmountOfCardsPurchased");
            Log("AmountOfCardsPurchaseForIngame", new LogOption("Price", price));
        }
        
        public override void LogBuyCardPackage(DraviBex.SharedLogic.Defs.CardPackageDef packageDef)
        {
            // Each package name becomes its own event name.
            Log("AmountOfCardPackage_" + packageDef.Name);
        }
        
        /// <summary>
        /// Only MoneyTypeIngame produces an event. Any other money type is dropped with nothing
        /// logged.
        /// </summary>
        public override void LogSpentMoney(S.MoneyType moneyType, int price)
        {
            //soft
            if (moneyType == S.MoneyType.MoneyTypeIngame)
            {
                Log("AmountOfSpentIngame", new LogOption("Price", price));
            }
        }

        public override void LogBuyStyle()
        {
            Log("BuyStyle");
        }

        public override void LogBuyMoney(S.MoneyType moneyType, int price)
        {
            // The money-type-specific event is optional. The slot event below is always sent.
            var logEvent = _fencingStatExtension.GetLogBuyMoney(moneyType);
            if (!string.IsNullOrEmpty(logEvent))
            {
                Log(logEvent, new LogOption("price", price));
            }
            
            // The enum name and the price are joined with an underscore. For example,
            // MoneyTypeIngame with price 100 gives "MoneyTypeIngame_100".
            Log("AmountOfButMoneyForSlot", new LogOption("moneyTypeAndPrice", moneyType.ToString() + "_" + price));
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
            // For a transition into equipment, the extension chooses the events and LogExtension
            // sends them. The style and shop versions below work the same way with their own
            // extension lookups.
            var logModelList = _fencingStatExtension.GetLogTransitionEquipment(transition);
            LogExtension(logModelList);
        }

        public override void LogTransitionInStyle(Transition transition)
        {
            var logModelList = _fencingStatExtension.GetLogTransitionStyle(transition);
            LogExtension(logModelList);
        }

        public override void LogTransitionInShop(Transition transition)
        {
            var logModelList = _fencingStatExtension.GetLogTransitionShop(transition);
            LogExtension(logModelList);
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
            // The message id is turned into phase events by the extension, and those are sent as a
            // list.
            var logModelList = _fencingStatExtension.GetLogMessageByPhase(idMessage);
            LogExtension(logModelList);
        }

        public override void LogTutorialBasicShowMessage(S.CampaignEventType eventType, string idText, bool isType, int currentRepeats)
        {
            // Fires only for the basics tutorial's attack objective, and only when isType is true
            // and currentRepeats is 0. Every other message or repeat is ignored.
            if (eventType == S.CampaignEventType.CampaignEventTypeTutorialBasics && idText == "tutorial_fight_basics_attack_obj")
            {
                if (isType && currentRepeats == 0)
                {
                    Log("MessageInCornerOfScreen");
                }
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

        public override void LogPlayerId(int playerId)
        {
            Log("RegistrationId", new LogOption("playerId", playerId));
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
            Log("BonusCard", new LogOption("bonusCardParam", param));
        }

        public override void LogSpecialTicket(string param)
        {
            Log("SpecialTicket", new LogOption("specialTicketParam", param));
        }

        public override void LogSpecialBonusCard(string param)
        {
            Log("SpecialBonusCard", new LogOption("specialBonusCardParam", param));
        }

        public override void LogTowerReclame(string param)
        {
            Log("TowerReclame", new LogOption("towerReclameParam", param));
        }

        public override void LogTowerToken(string param)
        {
            Log("TowerToken", new LogOption("towerTokenParam", param));
        }

        /// <summary>
        /// The tower level is sent as text, both here and in LogTowerFightWin.
        /// </summary>
        public override void LogTowerFightStart(int level)
        {
            Log("TowerFightStart", new LogOption("towerFightStartParam", level.ToString()));
        }

        public override void LogTowerFightWin(int level)
        {
            Log("TowerFightWin", new LogOption("towerFightWinParam", level.ToString()));
        }

        public override void LogUnlockCampaignEvent(string numberLevel)
        {
            Log("UnlockEvent", new LogOption("NumberLevel", numberLevel.ToString()));
        }
        
        public override void LogAmountOfUncompletedFightWon(int level, S.CampaignTier campaignTier)
        {
            // The campaign tier becomes a city index through _sharedLogicCore. The index and the
            // fight level are both sent as strings.
            var cityNumber = FencingStatExtension.GetTierIndex(_sharedLogicCore, campaignTier);
            var idEvent = "AmountOfUncompletedFightWon";
            var splitsInfo = new List<LogOption>
            {
                new LogOption("cityNumber", cityNumber.ToString()),
                new LogOption("fightNumber", level.ToString()),
            };

            Log(idEvent, splitsInfo);
        }

        public override void LogLoginGameService(string param)
        {
            Log("LoginGameService", new LogOption("loginGameServiceParam", param));
        }

        public override void LogCustomEvent(string param)
        {
            // This is the only logging path that runs the one-time setup itself, so it can be
            // called before Start.
            InitializeIfNotInitialized();
            // The caller's text is used directly as the event name, with no payload.
            Log(param);
        }

        /// <summary>
        /// The total of real purchases is sent as a float alongside the two int balances.
        /// </summary>
        public override void LogChangeMoneyBalance(int soft, int hard, float totalPurchasesToReal)
        {
            var splitsInfo = new List<LogOption>
            {
                new LogOption("Soft", soft),
                new LogOption("Hard", hard),
                new LogOption("CurrentTotalPurchasesToReal", totalPurchasesToReal),
            };
            
            Log("ChangeMoneysBalance", splitsInfo);
        }

        public override void LogEquipCard(List<DraviBex.SharedLogic.Defs.ItemCardDef> listCardDef, int powerValue)
        {
            // For each slot, the first card of that type supplies its Id. If no card of that type
            // is present, the value is null. If several are present, the ones after the first are
            // not reported.
            var splitsInfo = new List<LogOption>
            {
                new LogOption("Head", listCardDef.FirstOrDefault(x => x.Type == S.ItemCardType.Head)?.Id),
                new LogOption("Body", listCardDef.FirstOrDefault(x => x.Type == S.ItemCardType.Body)?.Id),
                new LogOption("Legs", listCardDef.FirstOrDefault(x => x.Type == S.ItemCardType.Legs)?.Id),
                new LogOption("Weapon", listCardDef.FirstOrDefault(x => x.Type == S.ItemCardType.Weapon)?.Id),
                new LogOption("Banner", listCardDef.FirstOrDefault(x => x.Type == S.ItemCardType.Banner)?.Id),
                new LogOption("CurrentPower", powerValue)
            };
            
            Log("EquipCards", splitsInfo);
        }
        
        public override void LogSessionUid(int uid)
        {
            Log("SessionUid", new LogOption("Uid", uid));
        }

        public override void LogChangeDuelRaiting(int raiting)
        {
            Log("ChangeDuelRaiting", new LogOption("DuelRaiting", raiting));
        }

        public override void LogStartFight(GameMode mode, DraviBex.SharedLogic.Defs.CampaignLevelDef levelDef)
        {
            // The mode and event type are passed as objects, so how they are written out is left
            // to LogOption and LogRequest.
            var splitsInfo = new List<LogOption>
            {
                new LogOption("BattleMod", mode),
                new LogOption("BattleType", levelDef.EventType),
                new LogOption("BattleNumber", levelDef.Level),
                new LogOption("BattlePower", levelDef.BotPower)
            };
            
            Log("StartFight", splitsInfo);
        }

        public override void LogEndFight(bool resultScreenSuccess, EndFightType endFightType, S.EloRatingGameResult result)
        {
            // The result enum is passed as an object next to the screen-success flag.
            var splitsInfo = new List<LogOption>
            {
                new LogOption("BattleSuccess", resultScreenSuccess),
                new LogOption("BattleResult", result)
            };

            Log("EndFight", splitsInfo);
        }

        public override void LogShopPurchase(ProductCategory category, int purchasesToRealCounter, string shopItemName, CurrencyPay currencyPay, float purchaseSum, string userId, string userName)
        {
            // The same shopItemName value is sent under both ShopItemName and ShopItemContent.
            var splitsInfo = new List<LogOption>
            {
                new LogOption("ShopItemCategory", category),
                new LogOption("ShopItemName", shopItemName),
                new LogOption("Currency", currencyPay),
                new LogOption("PurchaseSum", purchaseSum),
                new LogOption("RealPurchaseNumber", purchasesToRealCounter),
                new LogOption("ShopItemContent", shopItemName),
                new LogOption("UserId", userId),
                new LogOption("UserName", userName)
            };

            Log("ShopPurchase", splitsInfo);
        }

        public override void LogGoToScreen(GoToScreenId screenId)
        {
            // FencingStatExtension maps the screen enum to the id string that is sent as
            // ButtonActive.
            string idScreen = FencingStatExtension.GetIdScreen(screenId);
            
            Log("GoToScreen", new LogOption("ButtonActive", idScreen));
        }

        public override void LogDefaultOrConvertState(List<DraviBex.SharedLogic.Defs.ItemCardDef> equipCards, float totalAmountPurchasesToReal, int softMoney, 
                                                        int hardMoney, List<S.ItemCardState> ownedCards, int currentPower)
        {
            // Sends one EquipCards event, then one balance event, then one CardStates event for
            // every owned card, in list order. An empty ownedCards list yields only the first two
            // events.
            LogEquipCard(equipCards, currentPower);
            LogChangeMoneyBalance(softMoney, hardMoney, totalAmountPurchasesToReal);
            foreach (var state in ownedCards)
            {
                LogUpdateCardState(state);
            }
        }

        public override void LogEventBusterPack(string namePackage, List<DraviBex.SharedLogic.Entity.Card> nameItem)
        {
            var correctNamePackage = FencingStatExtension.GetNameBusterPack(namePackage);
            // If the helper does not recognise the package name, it returns null or empty, and
            // nothing is logged at all.
            if (string.IsNullOrEmpty(correctNamePackage))
            {
                return;
            }
            // The card list is turned into an Items value by the static helper before the payload
            // is built.
            var possibleItemInPackage = FencingStatExtension.GetBusterPackInfo(nameItem);
            var splitsInfo = new List<LogOption>
            {
                new LogOption("NamePackage", correctNamePackage),
                new LogOption("Items", possibleItemInPackage)
            };

            Log("EventBusterPack", splitsInfo);
        }

        public override void LogBattleInfo(string battleMod, string battleType, string battleNumber, bool battleSuccess, string battleResult, int battlePower, 
                                            TimeSpan battleTime, int battleDistance, int battleAttack, int battleSpecial, int battleDefence, string battleStyle, 
                                            string battleSchool, int playerPowerMax, int playerRating)
        {
            // The options are sent in this list order, not in parameter order. BattleTimeInterval
            // is placed after PlayerPowerMax and carries the raw TimeSpan.
            var splitsInfo = new List<LogOption>
            {
                new LogOption("BattleMod", battleMod),
                new LogOption("BattleType", battleType),
                new LogOption("BattleNumber", battleNumber),
                new LogOption("BattleSuccess", battleSuccess),
                new LogOption("BattleResult", battleResult),
                new LogOption("BattlePower", battlePower),
                new LogOption("BattleDistance", battleDistance),
                new LogOption("BattleAttack", battleAttack),
                new LogOption("BattleSpecial", battleSpecial),
                new LogOption("BattleDefence", battleDefence),
                new LogOption("BattleStyle", battleStyle),
                new LogOption("BattleSchool", battleSchool),
                new LogOption("PlayerPowerMax", playerPowerMax),
                new LogOption("BattleTimeInterval", battleTime),
                new LogOption("PlayerRating", playerRating)
            };
            Log("BattleInfo", splitsInfo);
        }

        public override void LogClubEvent(string clubItemCategory, int clubItemAmount, int clubSoftAmount, int clubHardAmount)
        {
            // The category string comes last, after the three amounts.
            var splitsInfo = new List<LogOption>
            {
                new LogOption("ClubItemAmount", clubItemAmount),
                new LogOption("ClubSoftAmount", clubSoftAmount),
                new LogOption("ClubHardAmount", clubHardAmount),
                new LogOption("ClubItemCategory", clubItemCategory)
            };
            Log("ClubEvent", splitsInfo);
        }

        public override void LogEventReclame(string spot)
        {
            Log("EventReclame", new LogOption("Spot", spot));
        }

        public override void LogPushEvent(string type)
        {
            Log("PushEvent", new LogOption("Type", type));
        }

        public override void LogPrivatePolicy(bool success)
        {
            Log("PrivatePolicy", new LogOption("Success", success));
        }

        public override void LogTutorialBasic(int step)
        {
            // Step 0 is skipped, so only steps from 1 onward, or negative values, reach the log.
            if (step == 0)
            {
                return;
            }
            
            Log("TutorialBasic", new LogOption("Step", step));
        }

        public override void LogSessionInfo(DateTime startDateTime, TimeSpan time)
        {
            // The start time and duration are passed as raw DateTime and TimeSpan values inside
            // the options.
            var splitsInfo = new List<LogOption>
            {
                new LogOption("SessionStart", startDateTime),
                new LogOption("SessionTimeInterval", time)
            };
            Log("SessionInfo", splitsInfo);
        }

        public override void LogUpdateCardState(S.ItemCardState itemCardState)
        {
            // Each card state becomes one event holding its Id and Quantity.
            // LogDefaultOrConvertState calls this once per owned card.
            var splitsInfo = new List<LogOption>
            {
                new LogOption("CardTag", itemCardState.Id),
                new LogOption("Quantity", itemCardState.Quantity)
            };
            Log("CardStates", splitsInfo);
        }

        public override void LogPushEventTrue(string content)
        {
            // The push content goes out unchanged as the PushContent option.
            Log("PushEventTrue", new LogOption("PushContent", content));
        }
    }
}
