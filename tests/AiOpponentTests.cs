using System;
using System.IO;
using DraviBex.Localization;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entities;
using Fencing;
using Newtonsoft.Json;
using S;
using UnityDI;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

// The AI opponent's make-up, which builds before the fight does (AiTests waits for it): a duel's generated bot and
// the opponents' names.
[Collection("Engine")]
public class AiOpponentTests : IDisposable
{
    private readonly Definitions _defs;
    private readonly SportsmanState _state;
    private readonly SharedLogicCore _core;

    public AiOpponentTests()
    {
        _defs = JsonConvert.DeserializeObject<Definitions>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Definitions.json")));
        // A second rating zone, whose bots fight with the regular AI preset.
        _defs.RatingZones.Add(new RatingZonesDef {RateId = "zone_2", MinRating = 10001, MaxRating = 100000});
        _defs.PvpBotSettingsDef.Add(new PvpBotSettingsDef {BotSettingsId = "bot_2", AiSettingsId = "ai_regular", RateId = "zone_2"});
        _defs.PopulateOptimizedCollections();
        _state = DefaultState.CreateDefaultState(_defs, 1);
        _core = new SharedLogicCore(_state, _defs);

        // The container as TaskInitDependencyInjection and TaskInitPlayerState set it, for what these use.
        var container = ContainerHolder.Container = new Container();
        container.RegisterCustom(() => _defs);
        container.RegisterInstance(_core);
        container.RegisterUnitySingleton<BotGenerator>();
        var localization = new LocalizationData();
        container.BuildUp(localization);
        container.RegisterInstance(localization);
        var names = new AINames();
        container.BuildUp(names);
        container.RegisterInstance(names);
    }

    public void Dispose()
    {
        Object.DestroyImmediate(ContainerHolder.Container.Resolve<BotGenerator>().gameObject);
    }

    [Fact]
    public void AGeneratedBotsLevelAndCardsFollowThePlayersRating()
    {
        var generator = ContainerHolder.Container.Resolve<BotGenerator>();

        _state.DuelState.LeagueRating = 100;
        var weak = generator.GenerateBot(PlayerChar.Man);
        _state.DuelState.LeagueRating = 20000;
        var strong = generator.GenerateBot(PlayerChar.Woman);

        // The rating's zone picks the AI preset; the power is about twice the rating, plus the duel constant.
        Assert.Equal("ai_bot", weak.AiSettingsDef.Id);
        Assert.Equal("ai_regular", strong.AiSettingsDef.Id);
        var constant = _core.ConstantSettings.DuelPowerConstant;
        var range = _core.ConstantSettings.MatchmakingSearchParameter + 9;
        Assert.InRange(weak.CardEffectsContainer.Power, 200 + constant - range, 200 + constant + range);
        Assert.InRange(strong.CardEffectsContainer.Power, 40000 + constant - range, 40000 + constant + range);

        // Its cards are the defs' droppable ones, and its name is one of the bots' for its gender.
        Assert.False(_defs.ItemCardsById[weak.PresetDef.WeaponCardId].IsDefault);
        Assert.Contains(weak.Name, _defs.PvpBotNameDefs.ConvertAll(def => def.NameMan));
        Assert.Contains(strong.Name, _defs.PvpBotNameDefs.ConvertAll(def => def.NameWoman));
    }

    [Fact]
    public void AnOpponentsNameIsTheOneForThePlayersCountry()
    {
        // A random name of the country's opponents; a first city's opponent by its own name there; else the key's text.
        for (var i = 0; i < 20; i++)
            Assert.Equal("Luca", AINames.Localize("RandomName", "italy"));
        Assert.Equal("Marco", AINames.Localize("test1", "zentano"));
        Assert.Equal("Player", AINames.Localize("default_player_name", "zentano"));
    }
}
