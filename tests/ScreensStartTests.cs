using System;
using System.Linq;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.TaskQueueLib;
using DraviBex.UI;
using Fencing;
using S;
using UiData;
using UnityEngine;
using Xunit;
using static NDataBindings;
using Object = UnityEngine.Object;

// Jobs: the game's other screens from the game's start (the start scene and the start's tasks, the container as
// TaskInitDependencyInjection sets it), each opened as its caller opens it, its buttons tapped through NData's
// bindings, the work done through CommandProcessor into the state.
[Collection("Engine")]
public class ScreensStartTests : ClientStartTests
{
    public ScreensStartTests()
    {
        PlayerPrefs.DeleteAll();
        LoadStartScene();
    }

    // TaskInitPlayerState on the state as the test set it, then the start's other tasks; the queue's end takes the
    // FSM through the main menu to Menu.
    private void Start()
    {
        _core = new SharedLogicCore(_state, _container.Resolve<Definitions>());
        var stats = _container.Resolve<IFencingStats>();
        PlayerLoop.RunFrame(); // the state comes from the server frames later
        stats.InitializeSharedLogicCore(_core);
        stats.SubscribeToEvents();
        RunStartTasks();
    }

    // A screen the bank shows as its tab (the tabs' classes are the bank's own).
    private static Component Tab(string name)
    {
        return Object.FindObjectsOfType<Component>().First(c => c.GetType().Name == name && c.gameObject.activeSelf);
    }

    // Selects the item on its object, as a tap on an item of NData's items-source binding does.
    private static void Select(Transform item)
    {
        item.parent.GetComponent<UIItemsSourceBinding>().OnSelectionChange(item.gameObject);
    }

    [Fact]
    public void ACardEquippedAndTheWeaponChangedShowInTheState()
    {
        _state.OwnedCards.Add(new ItemCardState {Id = "head_common_1", Quantity = 1});
        _state.OwnedCards.Add(new ItemCardState {Id = "weapon_common_1", Quantity = 1});
        _state.Ingame = 500;
        Start();

        // The customization screen (the main menu's upgrades): the head slot's card bought in the shop is put on.
        var customization = _gui.Show<CustomizationScreen>(GuiScreenType.Screen, false, true);
        PlayerLoop.RunFrames(2);
        var head = Items(customization, "Slots").Single(slot => Bound<ItemCardType>(slot, "CardType").GetValue() == ItemCardType.Head);
        Select(head);
        var card = Items(head, "Cards").Single(c => Bound<string>(c, "Name").GetValue() == "head_common_1_name");
        Select(card);
        Tap(customization, "EquipSelectedCard");
        Assert.Equal("head_common_1", _core.Context.ItemCardModule.GetEquippedCardIdByType(ItemCardType.Head));
        Assert.True(Bound<bool>(card, "IsEquipped").GetValue());

        // The weapon screen: the sabre's property bought, the sabre is the weapon.
        var weapons = _gui.Show<ChangeWeaponScreen>();
        PlayerLoop.RunFrames(2);
        var sabre = Items(weapons, "Objects")[1];
        Assert.False(Bound<bool>(sabre, "Equipped").GetValue());
        Tap(sabre, "Property.Buy");
        Assert.IsAssignableFrom<MessageBoxScreen>(_gui.TopScreen).OnPressA();
        Assert.Equal(200, _core.Context.MoneyModule.Ingame);
        Assert.Equal("sabre1", _core.Context.ItemCardModule.GetEquippedCardDefByType(ItemCardType.Weapon).ItemId);
        Assert.True(Bound<bool>(sabre, "Equipped").GetValue());
    }

    private GameBBMediator Mediator
    {
        get { return _container.Resolve<GameBBMediator>(); }
    }

    private void RunUntil(Func<bool> done, int maxFrames = 600)
    {
        for (var i = 0; i < maxFrames && !done(); i++)
            PlayerLoop.RunFrame();
        Assert.True(done());
    }

    [Fact]
    public void TheTowersModeIsSetAndItsFightSpendsATowerToken()
    {
        _state.MkTowerStates.TowerModes.First(m => m.MkTowerMode == MkTowerMode.Expert).UnlockedMode = true;
        Start();
        var tower = _gui.Show<LeaderboardScreen>(GuiScreenType.Screen, false, true);
        PlayerLoop.RunFrames(2);
        var now = _container.Resolve<SharedTime>().GetNowDateTime(false);
        var tokens = _core.Context.EnergyModule.Amount(now);
        Assert.True(tokens > 0);

        // The modes' list: the active one first, the expert mode chosen.
        var modes = Items(tower, "MkTowerState.MkTowerModes");
        Assert.Equal(MkTowerMode.Normal, Bound<MkTowerMode>(modes[0], "MkTowerMode").GetValue());
        Select(modes[1]);
        Assert.Equal(MkTowerMode.Expert, _core.Context.MkTowerModule.MkModeActive);

        // The next contest: a token spent, the tower's fight started.
        Tap(tower, "ProceedMkTowerContest");
        RunUntil(() => Mediator.CurrentGameMode == GameMode.MkTower);
        Assert.Equal(tokens - 1, _core.Context.EnergyModule.Amount(now));
        Assert.Equal(_core.Context.MkTowerModule.CurrentLevelId, Mediator.CurrentLevelId);
    }

    [Fact]
    public void ADuelWithNoOpponentFromTheServerIsFoughtAgainstAGeneratedBot()
    {
        var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        listener.Start();
        var port = ((System.Net.IPEndPoint) listener.LocalEndpoint).Port;
        listener.Stop();
        var server = new GameServer.GameServer(port, _container.Resolve<Definitions>());
        server.Start();
        try
        {
            _container.Resolve<DraviBex.ClientConfig.Config>().ServerUrl = "http://127.0.0.1:" + port + "/";
            Start();
            var bots = _core.Defs.PvpBotNameDefs.Select(d => d.NameMan).ToList();

            // The duel screen asks the server for an opponent; the server has none: a bot is made for the player.
            _gui.Show<DuelScreen>();
            RunUntil(() => Mediator.CurrentGameMode == GameMode.Duel);
            Assert.False(_container.Resolve<NetworkState>().OfflineMode);
            Assert.Contains(_container.Resolve<AISportsman>("Opponent").ViewModel.Name, bots);
            Assert.Equal(CampaignEventType.CampaignEventTypeDuel, Mediator.BattleMode);
        }
        finally
        {
            server.Dispose();
        }
    }

    [Fact]
    public void ACampaignEventsFightStartsAtTheMediatorWithItsLevelAndEventType()
    {
        Start();
        var campaign = _gui.Show<CampaignMMXScreen>(GuiScreenType.Screen, false, true);
        PlayerLoop.RunFrames(5);

        // The first city's open event.
        var tier = Items(campaign, "Tiers")[0];
        var opened = Items(tier, "Events").First(e => Bound<bool>(e, "Opened").GetValue());
        var id = Bound<string>(opened, "Id").GetValue();
        Tap(opened, "StartFight");
        Assert.Equal(id, Mediator.CurrentLevelId);
        Assert.Equal(GameMode.Campaign, Mediator.CurrentGameMode);
        Assert.Equal(_core.Defs.LevelDefsById[id].EventType, Mediator.BattleMode);
    }

    [Fact]
    public void ARevealOfAPackagesCardsAddsTheBonusCardForAnAdWatched()
    {
        _state.Ingame = 300;
        Start();
        // The booster's reveal and its list of cards, as its prefab holds it: the reward cards' binding on the
        // cards, each shown in the reward card's prefab.
        var canvas = _gui.MainCanvas.transform;
        var reveal = Enumerable.Range(0, canvas.childCount).Select(canvas.GetChild).First(t => t.name == "BoosterRewardScreen");
        var list = UnityPlayer.Host.AddRewardCardsList(reveal.gameObject);
        list.UpdateBinding();

        // A package bought in the bank: its cards (the package's money) revealed, then its bonus card.
        BankScreen.Show(BankScreenSubType.PackageShopScreen);
        Tap(Items(Tab("PackageShopScreen"), "Packages")[0], "OnStartBuy");
        Assert.IsAssignableFrom<MessageBoxScreen>(_gui.TopScreen).OnPressA();
        RunUntil(() => reveal.gameObject.activeSelf);
        RunUntil(() => Bound<CardRewardScreenAnimationState>(reveal, "Animated").GetValue() == CardRewardScreenAnimationState.Waiting);
        var owned = _core.Context.ItemCardModule.OwnedCards.Sum(c => c.Quantity);

        // The bonus card tapped: the ad is watched and the card it gives is the player's.
        var bonus = list.transform.GetChild(list.transform.childCount - 1).gameObject;
        Assert.True(Bound<bool>(bonus.transform, "ShowAsBonus").GetValue());
        list.OnSelectionChange(bonus);
        RunUntil(() => _core.Context.ItemCardModule.OwnedCards.Sum(c => c.Quantity) > owned);
        RunUntil(() => Bound<CardRewardScreenAnimationState>(reveal, "Animated").GetValue() == CardRewardScreenAnimationState.Waiting);
        Assert.False(Bound<bool>(bonus.transform, "ShowAsBonus").GetValue());
    }
}
