using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DraviBex.FencingSerialization;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicBase;
using Newtonsoft.Json;
using S;
using Xunit;

// Job: a new player's state and the commands applied to it, on the game's definitions file.
public class SharedLogicTests
{
    private static readonly DateTime Now = new DateTime(2026, 12, 10, 12, 0, 0);

    private static Definitions LoadDefs()
    {
        var defs = JsonConvert.DeserializeObject<Definitions>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Definitions.json")));
        defs.PopulateOptimizedCollections();
        return defs;
    }

    private static SharedLogicCore NewCore()
    {
        var defs = LoadDefs();
        return new SharedLogicCore(DefaultState.CreateDefaultState(defs, 7), defs);
    }

    // Wraps the command the way the client does: the next serial number and the time.
    private static Command Next(SharedLogicCore core, Command command)
    {
        command.SerialNumber = core.CommandSerialNumber + 1;
        command.Timestamp = Now.Ticks;
        core.Process(command);
        return command;
    }

    private static SportsmanState State(SharedLogicCore core) => FencingSerializer.Deserialize<SportsmanState>(core.SerializedState);

    [Fact]
    public void NewPlayerStateIsConsistent()
    {
        var core = NewCore();
        var state = State(core);

        Assert.Equal(7, state.UserId);
        Assert.Equal(0, core.CommandSerialNumber);
        Assert.Equal(new[] { "default_head_card", "default_body_card", "default_legs_card", "default_weapon_card", "default_banner_card" },
            state.EquippedCards.Select(x => x.Id));
        Assert.Equal(EventState.Opened, state.Levels.Single(x => x.Id == "test1").EventState);
        Assert.Equal(ItemStyleState.Own, state.StateStyles.Single(x => x.Id == "classic").StateStyle);
        Assert.True(core.PlayerPower > 0);
        Assert.Equal(29, typeof(DraviBex.SharedLogic.Modules.Context).GetFields().Count(f => f.GetValue(core.Context) != null));
        Assert.Equal(0, core.Context.MoneyModule.Ingame);
        Assert.True(core.Context.LockerModule.IsLocked("duel_lock"));
    }

    [Fact]
    public void CommandsApplyInSerialOrderAndReplayToTheSameHash()
    {
        var core = NewCore();
        var first = FencingSerializer.Clone(State(core));
        var commands = new List<object>
        {
            Next(core, new Command { CommandSetMenuVisited = new CommandSetMenuVisited { MenuId = "Club" } }),
            Next(core, new Command { CommandBuyMoney = new CommandBuyMoney { PacketId = "ru.mail.ios.fencing.test_real_3" } }),
            Next(core, new Command { CommandGetRewardCards = new CommandGetRewardCards { setId = "drop_first_win" } }),
        };
        Assert.True(core.Context.PlayerIdentity.IsMenuVisited("Club"));
        Assert.Equal(3, core.CommandSerialNumber);

        // an old command is ignored, a gap is refused
        core.Process(new Command { SerialNumber = 2, CommandSetMenuVisited = new CommandSetMenuVisited { MenuId = "Duel" } });
        Assert.False(core.Context.PlayerIdentity.IsMenuVisited("Duel"));
        var lost = Assert.Throws<SharedLogicException>(() =>
            core.Process(new Command { SerialNumber = 5, CommandSetMenuVisited = new CommandSetMenuVisited { MenuId = "Duel" } }));
        Assert.Equal(SharedLogicException.SharedLogicExceptionType.CommandLost, lost.Type);

        var replay = new SharedLogicCore(first, LoadDefs());
        replay.ApplyCommands(commands);
        Assert.Equal(core.GetStateControlHash(), replay.GetStateControlHash());
        Assert.Equal(core.StateInJson(), replay.StateInJson());

        var wrongOrder = new List<object> { commands[1], commands[0] };
        Assert.Equal(SharedLogicException.SharedLogicExceptionType.WrongCommandsOrder,
            Assert.Throws<SharedLogicException>(() => new SharedLogicCore(FencingSerializer.Clone(first), LoadDefs()).ApplyCommands(wrongOrder)).Type);
    }

    [Fact]
    public void MoneyPacketsAndPropertiesAreBoughtForTheirPrice()
    {
        var core = NewCore();
        var money = core.Context.MoneyModule;
        var realChanged = 0;
        money.OnRealChanged += () => realChanged++;

        Next(core, new Command { CommandBuyMoney = new CommandBuyMoney { PacketId = "ru.mail.ios.fencing.test_real_3" } });
        Assert.Equal((100, 1, true), (money.Real, realChanged, money.IsPackageWasBought("ru.mail.ios.fencing.test_real_3")));

        // an ingame packet is paid with real money
        Next(core, new Command { CommandBuyMoney = new CommandBuyMoney { PacketId = "soft_1000" } });
        Assert.Equal((90, 1000), (money.Real, money.Ingame));

        Next(core, new Command { CommandBuyProperty = new CommandBuyProperty { PropertyId = "banner_pirate" } });
        Assert.Equal(900, money.Ingame);
        Assert.Contains("banner_pirate", State(core).OwnedProperty);

        string styleBought = null;
        core.Context.PropertyModule.OnBuyStyle += id => styleBought = id;
        Next(core, new Command { CommandBuyProperty = new CommandBuyProperty { PropertyId = "style_attack" } });
        Assert.Equal(("style_attack", 80), (styleBought, money.Real));
    }

    [Fact]
    public void CardPackageIsRefusedWithoutMoneyAndOpensWhenPaid()
    {
        var core = NewCore();
        var buy = new Command { BuyCardsPackage = new BuyCardsPackage { PackageId = "pack_hard" } };
        Assert.Throws<Exception>(() => Next(core, buy));
        Assert.Equal((0, 0), (core.Context.MoneyModule.Real, core.Context.MoneyModule.Ingame));

        Next(core, new Command { CommandBuyMoney = new CommandBuyMoney { PacketId = "ru.mail.ios.fencing.test_real_3" } });
        Next(core, new Command { BuyCardsPackage = new BuyCardsPackage { PackageId = "pack_hard" } });
        Assert.Equal((80, 50), (core.Context.MoneyModule.Real, core.Context.MoneyModule.Ingame));
    }

    [Fact]
    public void DuelResultsMoveTheLeagueRatingAndCountInStatistics()
    {
        var core = NewCore();
        var leagues = core.Context.LeaguesModule;
        var wins = 0;
        core.Context.DuelModule.EventDuelWin += _ => wins++;

        Next(core, Duel(EloRatingGameResult.GameResultWin, PowerEquals.Weak));
        Next(core, Duel(EloRatingGameResult.GameResultWin, PowerEquals.Weak));
        Next(core, Duel(EloRatingGameResult.GameResultWin, PowerEquals.Weak));
        Next(core, Duel(EloRatingGameResult.GameResultWin, PowerEquals.Weak));
        Assert.Equal((120, "league_2", 4), (leagues.Rating, leagues.CurrentLeague.Id, wins));

        Next(core, Duel(EloRatingGameResult.GameResultLoose, PowerEquals.Strong));
        Assert.Equal((105, 4), (leagues.Rating, wins));

        var stats = core.Context.PlayerStatisticsModule.WinStatistics;
        Assert.Equal((5, 4, 4, 0), (stats.TotalPVPBattles, stats.WinsInPVP, stats.MaxWinStreak, stats.CurrentWinStreak));
    }

    private static Command Duel(EloRatingGameResult result, PowerEquals power) => new Command
    {
        CommandPvpProcessResults = new CommandPvpProcessResults { CurrentLevel = "duel", Result = result, PowerEquals = power, PlayerPoints = 1 },
    };

    [Fact]
    public void CampaignBattleResultCountsInStatistics()
    {
        var core = NewCore();
        Next(core, new Command { CommandPvpProcessResults = new CommandPvpProcessResults { CurrentLevel = "test1", Result = EloRatingGameResult.GameResultWin } });
        Next(core, new Command { CommandPvpProcessResults = new CommandPvpProcessResults { CurrentLevel = "test1", Result = EloRatingGameResult.GameResultLoose } });

        var module = core.Context.PlayerStatisticsModule;
        Assert.Equal((2, 1, 1, 0), (module.WinStatistics.TotalPVEBattles, module.WinStatistics.WinsInPVE, module.WinStatistics.MaxWinStreak, module.WinStatistics.CurrentWinStreak));
        Assert.Equal("foil_05", module.GetNameStructWithMaxCount(module.PlayerStatistics.Weapons));
        Assert.Equal(("classic", 1), (module.WinStatistics.WinsWithStyleGroup.Single().StyleGroupId, module.WinStatistics.WinsWithStyleGroup.Single().Amount));
        Assert.Equal(module.TotalMoney, core.Context.MoneyModule.Ingame);
    }

    [Fact]
    public void CampaignWinsTellEachLockerUnlockedOnceAndTheDuelsOpenWithTheRatingBlocker()
    {
        var core = NewCore();
        // Heard as the client's unlock notifications hear them: the campaign's and the player's lockers.
        var unlocked = new List<string>();
        core.Context.CampaignModule.OnLockerUnlocked += unlocked.Add;
        core.Context.PlayerIdentity.OnLockerUnlocked += unlocked.Add;

        foreach (var level in new[] { "test1", "test1c", "test1d", "test5b" })
            Next(core, new Command { CommandPvpProcessResults = new CommandPvpProcessResults { CurrentLevel = level, Result = EloRatingGameResult.GameResultWin } });
        Assert.Equal(unlocked.Distinct(), unlocked);
        Assert.Contains("customizationlocker", unlocked);
        Assert.True(core.Context.LockerModule.IsLocked("duel_lock"));

        // The tier's last event: the next tier waits for a rating that the duels give.
        Next(core, new Command { CommandPvpProcessResults = new CommandPvpProcessResults { CurrentLevel = "ladder1_group", Result = EloRatingGameResult.GameResultWin } });
        Assert.False(core.Context.LockerModule.IsLocked("duel_lock"));
        Assert.Equal("test2", core.Context.LockerModule.LastActivatedBlockerCampaignId);

        // The debug menu's unblock opens it without the rating.
        Next(core, new Command { CommandUnblockLastBlockedLevel = new CommandUnblockLastBlockedLevel() });
        Assert.Equal(EventState.Opened, State(core).Levels.Single(x => x.Id == "test2").EventState);
    }

    [Fact]
    public void CampaignWinsRaiseThePveSkillAndTheAiBehaviourFollows()
    {
        var core = NewCore();
        var skill = core.Context.PlayerSkillModule;
        var ai = core.Defs.AISettingsDefsById["ai_regular"];
        Assert.Equal((1, "behavior_easy"), (skill.CurrentPveSkillLevel, skill.GetPveAiBehaviorBySkill(ai).Id));

        for (var i = 0; i < 4; i++)
            Next(core, new Command { CommandPvpProcessResults = new CommandPvpProcessResults { CurrentLevel = "test1", Result = EloRatingGameResult.GameResultWin } });

        Assert.Equal((2, 49f), (skill.CurrentPveSkillLevel, State(core).DifficultySkillPoints));
        Assert.Equal(("behavior_normal", "behavior_hard"), (skill.GetPveAiBehaviorBySkill(ai).Id, skill.GetPveAiBehavior(ai, 5).Id));
    }

    [Fact]
    public void TheTowerTokensAreFullOnceEachMissingOneIsRefilled()
    {
        var defs = LoadDefs();
        var state = DefaultState.CreateDefaultState(defs, 7);
        state.MkEnergy = new EnergyState { Amount = 0, LastSpentTimestamp = Now.Ticks };
        var core = new SharedLogicCore(state, defs);
        var energy = core.Context.EnergyModule;
        var refill = TimeSpan.FromSeconds(core.ConstantSettings.OnePointRefillDurationSeconds);

        // A token and a half refilled: the next one comes in half a refill, then one refill each for the rest.
        var later = Now + refill * 1.5;
        Assert.Equal(1, energy.Amount(later));
        Assert.Equal(refill * 0.5 + refill * (energy.MaxEnergy - 2), energy.TimeToFullTank(later));
    }

    [Fact]
    public void TheShopsRefreshPutsItsRareCardInAnyPaidSlot()
    {
        var core = NewCore();
        var shop = core.Context.ShopCardsModule;
        var slotsOfRares = new HashSet<int>();
        for (var i = 0; i < 20; i++)
        {
            Next(core, new Command { CommandRefreshShopCards = new CommandRefreshShopCards() });
            for (var slot = 1; slot < shop.ShopSlots.Count; slot++) // the first is the free slot
                if (shop.IsSlotAvailable(slot) && core.Defs.ItemCardsById[shop.ShopSlots[slot].CardId].Rarity == CardRarity.Rare)
                    slotsOfRares.Add(slot);
        }
        Assert.Equal(new[] { 1, 2 }, slotsOfRares.OrderBy(x => x));
    }

    [Fact]
    public void RegistrationSetsNameAndCountries()
    {
        var core = NewCore();
        var identity = core.Context.PlayerIdentity;
        var changes = new List<string>();
        identity.OnChangePlayerName += () => changes.Add("name");
        identity.OnChangePlayerCountry += () => changes.Add("country");
        identity.OnChangePlayerHomeCountry += () => changes.Add("home");

        Next(core, new Command { CommandRegistration = new CommandRegistration { Name = "Anna", Country = "italy", SetHomeCountry = true } });
        Next(core, new Command { CommandRegistration = new CommandRegistration { Name = null, Country = "france" } });

        Assert.Equal(("Anna", "france", "italy"), (identity.PlayerName, identity.PlayerCountry, identity.HomeCountry));
        Assert.Equal(new[] { "name", "country", "home", "country" }, changes);
    }

    [Fact]
    public void NotificationsAreQueuedAndRemovedByIndex()
    {
        var core = NewCore();
        var queue = core.Context.NotificationModule.GetNotifications();
        Next(core, new Command { CommandAddNewNotification = new NotificationContainer { CommandShowRatingScreenNotification = new CommandShowRatingScreenNotification() } });
        Next(core, new Command { CommandAddNewNotification = new NotificationContainer { CommandShowLeaguePopupNotification = new CommandShowLeaguePopupNotification { LeagueId = "league_2" } } });
        Assert.Equal(2, queue.Count);

        Next(core, new Command { CommandRemoveNotificationToIndex = new CommandRemoveNotificationToIndex { index = 0 } });
        Assert.Equal("league_2", State(core).ActiveNotifications.Single().CommandShowLeaguePopupNotification.LeagueId);
    }
}
