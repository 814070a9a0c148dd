using System;
using System.Linq;
using System.Threading;
using DraviBex.Localization;
using DraviBex.ServerClientUtils;
using Fencing;
using S;
using TMPro;
using UiData;
using UnityDI;
using UnityEngine;
using Xunit;
using static NDataBindings;
using Object = UnityEngine.Object;

// Jobs of the menu's side: the top bar, the energy refill, profile and achievements, settings and the language, the
// rating, the character and country change, the leagues, the card shop, the styles, the club's missions, the tower
// (its win, its steps, its first visit), the bank's tabs, the first campaign win's cutscene and the coach's free pack,
// the campaign map's ticket. The Player's Host starts the game against the game server stand-in from a save file (a
// player past the first tutorial fight), to the main menu; the test taps as the player does.
[Collection("Engine")]
public class MenuJobsTests : HostGameTests
{
    [Fact]
    public void TheTopBarShowsTheStatesMoneyAndItsButtonsOpenTheRatingAndTheBank()
    {
        _saved.Ingame = 40;
        _saved.Real = 30;
        Start();
        var topBar = _host.Gui.Get<PlayerStatsScreen>();
        Assert.True(topBar != null && topBar.gameObject.activeInHierarchy, _seen.ToString());
        Assert.Equal(40, Bound<int>(topBar, "Money.Ingame").GetValue());
        Assert.Equal(30, Bound<int>(topBar, "Money.Real").GetValue());
        Assert.Equal("Anna", Bound<string>(topBar, "Player.Name").GetValue());

        // The rating's button, then the bank's.
        Tap("OnClickLevel");
        Assert.True(Shown("dialog: Rating |"), _seen.ToString());
        Tap("OnPressA");

        // Soft money bought with hard in the bank shows in the top bar.
        Tap("OpenBank");
        var bank = _host.Gui.Get<BankScreen>();
        Assert.Same(bank, _host.Gui.TopScreen);
        NDataBindings.Tap(bank, "SwitchToMoney");
        var money = Object.FindObjectsOfType<Component>().Single(c => c.GetType().Name == "MoneyShopScreen" && c.gameObject.activeInHierarchy);
        NDataBindings.Tap(Items(money, "SoftMoney").Last(), "OnClick");
        Tap("OnPressA");
        Assert.Equal(1040, Bound<int>(topBar, "Money.Ingame").GetValue());
        Assert.Equal(20, Bound<int>(topBar, "Money.Real").GetValue());
        Assert.Equal(20, Core.Context.MoneyModule.Real);
    }

    [Fact]
    public void TheTowersEnergyIsRefilledForItsPriceAndRefusedWithoutTheMoney()
    {
        _saved.Real = 15;
        _saved.MkEnergy = new EnergyState {Amount = 0, LastSpentTimestamp = DateTime.UtcNow.Ticks};
        Start();
        Tap("LeaderboardScreen");
        RunUntil(() => _host.Gui.TopScreen is LeaderboardScreen);
        var tower = (LeaderboardScreen)_host.Gui.TopScreen;
        PlayerLoop.RunFrames(2);
        Assert.Equal(0, Bound<int>(tower, "MkEnergy.Amount").GetValue());

        // No token for the next contest: the energy popup; the refill bought for its price (10 hard).
        Tap("ProceedMkTowerContest");
        Assert.True(Bound<bool>(tower, "ShowPopup").GetValue());
        Tap("OnBuy");
        Assert.True(Shown("dialog: BUY |"), _seen.ToString());
        Tap("OnPressA");
        Assert.Equal(5, Core.Context.MoneyModule.Real);
        Assert.Equal(5, Core.Context.EnergyModule.Amount(DateTime.UtcNow));
        RunUntil(() => Bound<int>(tower, "MkEnergy.Amount").GetValue() == 5);

        // Short of the price: refused, the bank opens at the money.
        Tap("OnBuy");
        Assert.True(Shown("dialog: Warning"), _seen.ToString());
        Tap("OnPressA");
        Assert.Equal(5, Core.Context.MoneyModule.Real);
        Assert.IsType<BankScreen>(_host.Gui.TopScreen);
    }

    [Fact]
    public void ACompletedAchievementsRewardIsTakenFromTheProfilesAchievementsTab()
    {
        var won = _saved.QuestState.Single(q => q.Id == "achievement_win_duel_1");
        won.Completed = 1;
        won.CompleteRegistred = true;
        Start();
        var topBar = _host.Gui.Get<PlayerStatsScreen>();
        Assert.True(Bound<bool>(topBar, "HasUnusedAchievements").GetValue());

        // The top bar's profile, its achievements tab: the duel's achievement takes its reward (5 hard).
        Tap("OpenProfile");
        var tabs = _host.Gui.Get<ProfileTabsScreen>();
        Assert.True(tabs.HasUnusedAchievements);
        Tap("ShowAchievements");
        var achievements = _host.Gui.Get<AchievementsScreen>();
        Assert.True(achievements.gameObject.activeInHierarchy);
        var row = Items(achievements, "Achievements").Single(r => Bound<string>(r, "Id").GetValue() == won.Id);
        Assert.True(Bound<bool>(row, "RevenueReady").GetValue());
        NDataBindings.Tap(row, "GetRevenue");
        Assert.Equal(5, Core.Context.MoneyModule.Real);
        Assert.True(Core.Context.QuestModule.AchievementStates.Single(q => q.Id == won.Id).RevenueUsed);
        Assert.False(tabs.HasUnusedAchievements);
        Assert.False(Bound<bool>(topBar, "HasUnusedAchievements").GetValue());
    }

    [Fact]
    public void SettingsKeepTheSoundOpenTheCreditsSendFeedbackAndDeleteTheAccount()
    {
        Start();
        Tap("Settings");
        var settings = _host.Gui.Get<SettingsScreen>();
        settings.transform.Find("_soundSlider").GetComponent<UnityEngine.UI.Slider>().value = 0.25f;
        Tap("SetHitSoundOn");
        Tap("ShowCredits");
        Assert.IsType<CreditsScreen>(_host.Gui.TopScreen);
        Tap("Close");

        // The sound as set at the next start.
        PlayerLoop.Quit();
        Launch();
        RunUntil(() => _host.Gui.TopScreen is MainMenuScreen);
        Tap("Settings");
        settings = _host.Gui.Get<SettingsScreen>();
        Assert.Equal(0.25f, settings.transform.Find("_soundSlider").GetComponent<UnityEngine.UI.Slider>().value);
        Assert.False(Bound<bool>(settings, "HitSound").GetValue());

        // Feedback: refused while a field is empty, then sent to the server.
        Tap("SendFeedback");
        var feedback = _host.Gui.Get<FeedbackScreen>();
        Bound<string>(feedback, "Subject").SetValue("Sabre");
        Bound<string>(feedback, "Message").SetValue("More sabre bouts, please.");
        Tap("Send");
        Assert.Same(feedback, _host.Gui.TopScreen);
        Bound<string>(feedback, "Email").SetValue("anna@example.com");
        Tap("Send");
        Assert.Same(settings, _host.Gui.TopScreen);
        RunUntil(() => _server.Feedback.Any());
        Assert.Equal("More sabre bouts, please.", _server.Feedback.Single().description);

        // The account deleted on the server: the next start is a new player's.
        Tap("DeleteAccount");
        Assert.True(Shown("dialog: Delete account"), _seen.ToString());
        Tap("OnPressB");
        RunUntil(() => !PlayerPrefs.HasKey("SaveVersion"));
        Launch();
        RunUntil(() => Shown("dialog: Terms of use"));
    }

    [Fact]
    public void TheRatingNotificationShowsTheRatingScreenAndARatingIsKept()
    {
        Start();
        // The main menu's rate button queues the rating notification; the campaign map, as it shows, shows it.
        Tap("RateThisApp");
        Tap("ToCampaign");
        RunUntil(() => _host.Gui.TopScreen is RatingScreen);
        var rating = (RatingScreen)_host.Gui.TopScreen;
        PlayerLoop.RunFrames(2);
        Assert.True(Bound<bool>(rating, "IsFirstStep").GetValue());

        // Rated in the store: the store's page opens, and the rating is kept (the rate scheduler asks no more).
        Tap("ShowRateStep");
        Assert.True(Bound<bool>(rating, "IsRateStep").GetValue());
        Tap("RedirectToStore");
        Assert.Equal(GameReferences.MarketUri, Application.LastOpenedUrl);
        Assert.Null(_host.Gui.Get<RatingScreen>());
        Assert.Equal(1, PlayerPrefs.GetInt(RatingScreen.IsShowId));
    }

    [Fact]
    public void TheCharacterAndTheCountryChangedShowInTheState()
    {
        Start();
        // The main menu's character change: the woman's page set active.
        Tap("ChangeCharacter");
        var characters = _host.Gui.Get<ChangeCharacterScreen>();
        var woman = Items(characters, "Objects")[1];
        NDataBindings.Tap(woman, "SetAsActive");
        Assert.Equal(PlayerChar.Woman, Core.Context.Queries.Gender);
        Assert.True(Bound<bool>(woman, "Activated").GetValue());
        Tap("GoBack");

        // The profile's country change: Italy chosen and applied.
        Tap("OpenProfile");
        Tap("ChangeCountry");
        var countries = _host.Gui.Get<ChangeCountryScreen>();
        var italy = Items(countries, "Countries").Single(c => Bound<string>(c, "Id").GetValue() == "italy");
        italy.parent.GetComponent<UIItemsSourceBinding>().OnSelectionChange(italy.gameObject);
        Tap("Apply");
        Assert.Equal("italy", Core.Context.Queries.Country);
        Assert.Null(_host.Gui.Get<ChangeCountryScreen>());
        Assert.Equal("italy", Bound<string>(_host.Gui.Get<PlayerStatsScreen>(), "CountryId").GetValue());
    }

    [Fact]
    public void ADuelWonIntoTheNextLeagueShowsTheLeaguePopupWithItsRewardAndTheLeaguesScreenTheRating()
    {
        _saved.DuelState.LeagueRating = 99;
        Start();
        RunUntil(() => _host.Gui.TopScreen is MessageBoxEventScreen); // the manager's word on the duels fought
        _host.Touch();
        Tap("ToLeaguesScreen");
        RunUntil(() => _host.Gui.TopScreen is LeaguesScreenViewModel);
        var leagues = (LeaguesScreenViewModel)_host.Gui.TopScreen;
        PlayerLoop.RunFrames(2);
        Assert.Equal("99 / 100", leagues.CurrentRating.Value);
        Tap("GoBack");
        RunUntil(() => _host.Gui.TopScreen is MainMenuScreen);

        // A duel against the bot (the server has no opponent), won by the player's touches.
        Tap("Duel");
        WinTheFight(() => _host.Gui.Get<RewardPVPScreen>() != null && _host.Gui.Get<RewardPVPScreen>().gameObject.activeSelf);

        // The reward screen: the duel's achievement, then the new league's popup.
        RunUntil(() => _host.Gui.TopScreen is AchievementsPopUp);
        Tap("Close");
        RunUntil(() => _host.Gui.TopScreen is LeaguePopupViewModel);
        Assert.True(Core.Context.LeaguesModule.Rating >= 100);
        Assert.Equal("league_2", Core.Context.LeaguesModule.CurrentLeague.Id);
        var popup = _host.Gui.Get<LeaguePopupViewModel>();
        Assert.Equal("League 2", popup.League.Value.Name.Value);
        Assert.True(popup.CurrentRewardValue.Value > 0);

        // Closed: the league's reward drop is the player's.
        var money = Core.Context.MoneyModule.Ingame;
        Tap("Close");
        Assert.True(Core.Context.MoneyModule.Ingame > money);

        // The server took the commands (the result's own ones after it, in order).
        for (var i = 0; i < 100; i++)
        {
            _host.RunFrame();
            Thread.Sleep(1);
        }
        Assert.False(Shown("dialog: Error"), _seen.ToString());
    }

    // The fight just started is won by the player's touches (the opponent stands), until the result is shown.
    private void WinTheFight(Func<bool> resultShown)
    {
        UnityEngine.Random.InitState(1);
        RunUntil(() => _host.Mediator.IsInFight);
        var opponent = ContainerHolder.Container.Resolve<AISportsman>("Opponent");
        opponent.BrainMode = AIMode.Off;
        var player = ContainerHolder.Container.Resolve<Player>("Player");
        RunUntil(() =>
        {
            if (_host.Mediator.IsInFight)
            {
                var near = Mathf.Abs(opponent.transform.position.x - player.transform.position.x) <= 2f;
                _host.Tap(near ? "ReleaseForward" : "PressForward");
                if (near)
                    _host.Tap("Attack");
            }
            _host.Tap("Skip");
            return resultShown();
        });
    }

    [Fact]
    public void ATowerFightWonGivesItsCardAndItsTokenAndGoesBackToTheTower()
    {
        _saved.TutorialSteps |= (int)TutorialFlags.LeaderboardsTutor;
        _saved.MkTowerStates.TowerModes.First(m => m.MkTowerMode == MkTowerMode.Normal).TotalWins = 9;
        Start();
        Tap("LeaderboardScreen");
        RunUntil(() => _host.Gui.TopScreen is LeaderboardScreen);
        PlayerLoop.RunFrames(2);
        Assert.Equal(10, Bound<int>(_host.Gui.TopScreen, "TotalWins").GetValue()); // the top floor's second contest
        var tokens = Core.Context.EnergyModule.Amount(DateTime.UtcNow);
        var money = Core.Context.MoneyModule.Ingame;

        // The next contest won: a token spent on it, the win's token and the level's drop (its cards shown) given on Continue.
        Tap("ProceedMkTowerContest");
        WinTheFight(() => _host.Gui.TopScreen is MkTowerRewardScreen);
        Tap("Continue");
        RunUntil(() => _host.Gui.TopScreen.name == "CardRewardScreen");
        Assert.Equal(10, Core.Context.MkTowerModule.TotalWins);
        Assert.Equal(tokens, Core.Context.EnergyModule.Amount(DateTime.UtcNow));
        Assert.True(Core.Context.MoneyModule.Ingame > money);
        RunUntil(() => _host.Gui.TopScreen is LeaderboardScreen, eachFrame: () => _host.Tap("OnContinue"));
    }

    [Fact]
    public void ATowerStepPassedGivesItsRewardFromItsPopup()
    {
        _saved.TutorialSteps |= (int)TutorialFlags.LeaderboardsTutor;
        var step = _saved.MkTowerStates.TowerModes.First(m => m.MkTowerMode == MkTowerMode.Normal).Steps[0];
        step.IsPassed = true;
        Start();
        Tap("LeaderboardScreen");
        RunUntil(() => _host.Gui.TopScreen is LeaderboardScreen);
        PlayerLoop.RunFrames(2);
        var tower = (LeaderboardScreen)_host.Gui.TopScreen;
        var money = Core.Context.MoneyModule.Ingame;

        // The passed step's popup, its reward taken: the step's package (its drop) is the player's.
        Tap("TowerSteps.0.OpenPopup");
        Assert.True(Bound<bool>(tower, "Popup.IsRevenueReady").GetValue());
        Tap("Popup.GiveRevenue");
        Assert.True(Core.Context.MkTowerModule.CurrentTowerState.Steps[0].IsRevenueGetted);
        Assert.True(Core.Context.MoneyModule.Ingame > money);
        RunUntil(() => _host.Gui.TopScreen.name == "BoosterRewardScreen");
    }

    [Fact]
    public void TheTowersFirstVisitShowsItsMessageOnce()
    {
        Start();
        Tap("LeaderboardScreen");
        RunUntil(() => Shown("dialog: The tower |"));
        Assert.True(_host.Touch());
        Assert.IsType<LeaderboardScreen>(_host.Gui.TopScreen);

        // The next visit: no message.
        Tap("GoBack");
        RunUntil(() => _host.Gui.TopScreen is MainMenuScreen);
        Tap("LeaderboardScreen");
        RunUntil(() => _host.Gui.TopScreen is LeaderboardScreen);
        PlayerLoop.RunFrames(10);
        Assert.Single(_seen.ToString().Split('\n'), l => l.StartsWith("dialog: The tower |"));
    }

    [Fact]
    public void TheFirstCampaignWinsCutsceneShowsItsResultAndTheCoachsFreePackIsTakenFromTheShopForNothing()
    {
        Start();
        // The campaign's first event won: its arena's victory cutscene (the meta tutorial's first win), then its
        // result, whose first-win cards come on the map.
        Tap("ToCampaign");
        RunUntil(() => _host.Gui.TopScreen is MessageBoxEventScreen);
        _host.Touch();
        RunUntil(() => _host.Gui.TopScreen is CampaignMMXScreen);
        Tap("OnCupClick");
        Tap("SelectedEvent.StartFight");
        WinTheFight(() => Core.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.PVEFirstWin_));
        Assert.NotNull(GameObject.FindGameObjectWithTag("CutsceneController"));
        RunUntil(() => _host.Gui.TopScreen is AchievementsPopUp);
        Tap("Close");
        Tap("Continue");
        RunUntil(() => _host.Gui.TopScreen.name == "CardRewardScreen");
        RunUntil(() => _host.Gui.TopScreen is CampaignMMXScreen, eachFrame: () => _host.Tap("OnContinue"));
        Assert.True(Core.Context.CampaignModule.IsEventPassed("test1"));

        // On the main menu the coach's gift, and the top bar points at the styles. The gift opens the bank at the
        // packages, where the free one shows once the styles are entered.
        Tap("GoBack");
        RunUntil(() => Shown("dialog: Coach | A gift for you: a free card pack is waiting in the shop. [OnPressA: Get it]"));
        Assert.True(Bound<bool>(_host.Gui.Get<PlayerStatsScreen>(), "IsStylesPanelHighlighted").GetValue());
        Tap("OnPressA");
        var shop = Object.FindObjectsOfType<Component>().Single(c => c.GetType().Name == "PackageShopScreen" && c.gameObject.activeInHierarchy);
        Assert.DoesNotContain(Items(shop, "Packages"), p => Bound<bool>(p, "Free").GetValue());
        Tap("Close");
        Tap("GoToStyleGroupScreen");

        // A style too dear sends to the bank's money, which opens without the packages' hint; the packages show it.
        Tap("Groups.2.Property.Buy");
        Tap("OnPressA");
        Assert.True(Bound<bool>(_host.Gui.Get<BankScreen>(), "IsMoneyTab").GetValue());
        Assert.False(Shown("dialog: Coach | Open your free pack"), _seen.ToString());
        Tap("SwitchToPackages");
        Assert.True(Shown("dialog: Coach | Open your free pack"), _seen.ToString());
        var free = Items(shop, "Packages").FindIndex(p => Bound<bool>(p, "IsPackageHighlighted").GetValue());
        Assert.True(Bound<bool>(Items(shop, "Packages")[free], "Free").GetValue());

        // Taken: the step is passed, the packages on sale show again (the free one no more).
        Tap("Packages." + free + ".OnStartBuy");
        Tap("OnPressA");
        Assert.True(Core.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.PackageFreeGetted_));
        Assert.DoesNotContain(Items(shop, "Packages"), p => Bound<bool>(p, "Free").GetValue());
    }

    [Fact]
    public void TheCampaignMapOffersItsTicketAtTheStoresPrice()
    {
        _saved.Levels.First(l => l.Id == "test1").EventState = EventState.Passed;
        _saved.Levels.First(l => l.Id == "test1c").EventState = EventState.Passed;
        _saved.Levels.First(l => l.Id == "test1d").EventState = EventState.Opened;
        _saved.TicketActivateTimestamp = DateTime.UtcNow.Ticks;
        Start();
        Tap("ToCampaign");
        var map = _host.Gui.Get<CampaignMMXScreen>();
        RunUntil(() => map.gameObject.activeInHierarchy && Bound<bool>(map, "IsTicketPopupOpened").GetValue());
        PlayerLoop.RunFrames(2);
        Assert.Equal("$0.99", Bound<string>(map, "TicketRewardPrice").GetValue());
    }

    [Fact]
    public void TheMainMenusPackagesOpenTheBankAtThePackagesAfterItsCards()
    {
        Start();
        Tap("ToCards");
        var bank = _host.Gui.Get<BankScreen>();
        Assert.True(Bound<bool>(bank, "IsCardsTab").GetValue());
        Tap("Close");
        Tap("ToPackages");
        Assert.Same(bank, _host.Gui.TopScreen);
        Assert.True(Bound<bool>(bank, "IsPackagesTab").GetValue());
        Assert.False(_host.Gui.Get<ShopCardsScreen>().gameObject.activeSelf);
    }

    [Fact]
    public void AShopCardTooDearIsRefusedAndOnceAffordedIsBoughtFromItsRow()
    {
        _saved.Real = 20;
        Start();
        Tap("ToCards");
        var slot = Items(_host.Gui.Get<ShopCardsScreen>(), "Slots")[1];
        var price = Bound<int>(slot, "Price").GetValue();
        var card = Core.Context.ShopCardsModule.ShopSlots[1];
        Assert.True(price > 0);

        // The first paid slot's button with no soft money: refused, the bank opens at the money.
        Tap("Slots.1.PurchaseCard");
        Assert.True(Shown("dialog: Warning | Not enough money."), _seen.ToString());
        Tap("OnPressA");
        Assert.Equal(ShopCardSlotPurchaseState.Available, Core.Context.ShopCardsModule.ShopSlots[1].PurchaseState);

        // Soft money bought with hard from the money tab's first pack; the card bought at its price.
        Tap("SoftMoney.0.OnClick");
        Tap("OnPressA");
        var ingame = Core.Context.MoneyModule.Ingame;
        Assert.True(ingame > price);
        Tap("SwitchToCards");
        Tap("Slots.1.PurchaseCard");
        Tap("OnPressA");
        Assert.Equal(ingame - price, Core.Context.MoneyModule.Ingame);
        Assert.Equal(card.Quantity, Core.Context.ItemCardModule.GetCardStateById(card.CardId).Quantity);
        Assert.Equal(ShopCardSlotPurchaseState.Purchased, Core.Context.ShopCardsModule.ShopSlots[1].PurchaseState);
    }

    [Fact]
    public void AStyleGroupPickedFromItsRowIsBoughtThenFencedWith()
    {
        _saved.Real = 15;
        Start();
        Tap("GoToStyleGroupScreen");
        var screen = _host.Gui.Get<StylesGroupsScreen>();

        // The Power school's first style is on sale for its property (10 hard).
        Tap("Groups.2");
        Assert.Equal("attack", screen.StyleContext.StyleId);
        Tap("Groups.2.Property.Buy");
        Tap("OnPressA");
        Assert.Equal(5, Core.Context.MoneyModule.Real);
        Assert.Equal(ItemStyleState.Own, Core.Context.StyleModule.GetStateStyles.First(s => s.Id == "attack").StateStyle);

        Tap("Groups.2.Style.SetActive");
        Assert.Equal("attack", Core.Context.StyleModule.CurrentStyleId);
        Assert.True(Bound<bool>(Items(screen, "Groups")[2], "Style.Activated").GetValue());
    }

    [Fact]
    public void AClubMissionStartsWithAFencerPickedFromItsRowAndCompletesOnItsTime()
    {
        _saved.Levels.First(l => l.Id == "ladder1_group").EventState = EventState.Passed;
        Start();
        Tap("ToClub");
        var missionId = Core.Context.ClubModule.GetMissionsClone().Single(m => m.Id == "mission_1" || m.Id == "mission_3").Id;

        // The first slot's mission with no fencer sent yet: the coach refuses.
        Tap("Slots.0.Mission.StartMission");
        Assert.True(Shown("dialog: No fencers"), _seen.ToString());
        _host.Touch();
        Assert.False(Core.Context.ClubModule.GetMissionsClone().Single(m => m.Id == missionId).WasStarted);

        // The opponent beaten in the campaign goes.
        Tap("Friends.0.Toggle");
        Tap("Slots.0.Mission.StartMission");
        var started = Core.Context.ClubModule.GetMissionsClone().Single(m => m.Id == missionId);
        Assert.True(started.WasStarted);
        Assert.Equal(new[] {"ladder1_group"}, started.Friends);
        Assert.True(Core.Context.ClubModule.IsFriendOccupied("ladder1_group"));

        // The mission's time passes (the server's clock two hours on): the screen completes it; its revenue taken,
        // the slot gets a new mission of its slot.
        var club = _host.Gui.Get<ClubScreen>();
        Action later = () => ContainerHolder.Container.Resolve<SharedTime>().Sync((DateTime.UtcNow + TimeSpan.FromHours(2)).Ticks);
        RunUntil(() => Bound<bool>(Items(club, "Slots")[0], "Mission.Finished").GetValue(), 60, later);
        Assert.True(Core.Context.ClubModule.GetMissionsClone().Single(m => m.Id == missionId).Completed);
        var ingame = Core.Context.MoneyModule.Ingame;
        later();
        Tap("Slots.0.Mission.GetRevenue");
        var missions = Core.Context.ClubModule.GetMissionsClone();
        Assert.DoesNotContain(missions, m => m.WasStarted);
        Assert.Contains(missions, m => m.Id == "mission_1" || m.Id == "mission_3");
        Assert.Equal(ingame + (started.Result ? 80 : 0), Core.Context.MoneyModule.Ingame);
        Assert.False(Core.Context.ClubModule.IsFriendOccupied("ladder1_group"));
    }

    [Fact]
    public void ALanguagePickedFromTheSettingsListRelocalizesTheSettingsAndTheDialogsPrintInIt()
    {
        Start();
        Tap("Settings");
        var settings = _host.Gui.Get<SettingsScreen>();
        var qualityLabel = new GameObject("quality").AddComponent<TextMeshProUGUI>();
        qualityLabel.transform.SetParent(settings.transform, false);
        var binding = qualityLabel.gameObject.AddComponent<UiTmpBinding>();
        binding.Path = "QualityLevel";
        binding.Localize = true;
        PlayerLoop.RunFrame();
        Assert.Equal("English", Bound<string>(settings, "CurrentLanguage.Name").GetValue());
        var english = qualityLabel.text;

        // The picker's second row, Russian.
        Tap("PickLanguage");
        Assert.IsType<LanguagePickerScreen>(_host.Gui.TopScreen);
        Tap("Languages.1");
        Tap("Apply");
        Assert.Equal("ru_RU", ContainerHolder.Container.Resolve<LocalizationData>().CurrentLocale);
        Assert.Equal("ru_RU", PlayerPrefs.GetString("CurrentLocale"));
        Assert.Same(settings, _host.Gui.TopScreen);
        Assert.Equal("Русский", Bound<string>(settings, "CurrentLanguage.Name").GetValue());
        Assert.NotEqual(english, qualityLabel.text);
        Assert.Equal(ContainerHolder.Container.Resolve<LocalizationData>().Get("quality_level_" + QualitySettings.GetQualityLevel()), qualityLabel.text);

        Tap("GoBack");
        Tap("OnClickLevel");
        Assert.True(Shown("dialog: Рейтинг |"), _seen.ToString());
    }
}
