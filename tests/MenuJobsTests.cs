using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using DraviBex.ClientConfig;
using DraviBex.FencingSerialization;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using Fencing;
using Newtonsoft.Json;
using S;
using UiData;
using UnityDI;
using UnityEngine;
using UnityPlayer;
using Xunit;
using Object = UnityEngine.Object;

// Jobs of the menu's side: the top bar, the energy refill, profile and achievements, settings, the rating, the
// character and country change, the leagues. The Player's Host starts the game against the game server stand-in
// from a save file (a player past the first tutorial fight), to the main menu; the test taps as the player does.
[Collection("Engine")]
public class MenuJobsTests : IDisposable
{
    private readonly StringWriter _seen = new StringWriter();
    private readonly GameServer.GameServer _server;
    private readonly int _port;
    private readonly SportsmanState _saved;
    private Host _host;

    public MenuJobsTests()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        _port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        var defs = JsonConvert.DeserializeObject<Definitions>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Definitions.json")));
        _server = new GameServer.GameServer(_port, defs);
        _server.Start();

        _saved = DefaultState.CreateDefaultState(defs, 0);
        _saved.Name = "Anna";
        _saved.TutorialSteps |= (int)(TutorialFlags.IntroSequenceShow | TutorialFlags.LisenceInfo);
    }

    public void Dispose()
    {
        _host?.Unload();
        _server.Dispose();
        PlayerPrefs.DeleteAll();
    }

    // The game started in a new process (no object of an earlier run left, the static caches empty) from the save
    // file that holds the prepared state, to the main menu.
    private void Start()
    {
        foreach (var go in Object.FindObjectsOfType<GameObject>().Where(go => go.transform.parent == null))
            Object.DestroyImmediate(go);
        PlayerPrefs.DeleteAll();
        File.WriteAllBytes(TaskInitPlayerState.SavePath, FencingSerializer.Serialize(_saved));
        PlayerPrefs.SetInt("SaveVersion", TaskInitPlayerState.SaveVersion);
        foreach (var field in typeof(TaskInitDependencyInjection).GetFields(BindingFlags.NonPublic | BindingFlags.Static))
            field.SetValue(null, field.FieldType == typeof(Config) ? new Config("configAndroidRelease") {ServerUrl = "http://127.0.0.1:" + _port + "/"} : null);
        ((System.Collections.IDictionary)typeof(DraviBex.Utils.PlayerPrefsCached).GetField("Ints", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
        SceneLoader.ActiveLoaders.Clear();
        GameInitState.InitComplete = false;
        GameInitState.UIPreloadedFinish = false;
        _host = new Host(_seen);
        _host.LoadStartScene();
        RunUntil(() => _host.Gui.TopScreen is MainMenuScreen);
        PlayerLoop.RunFrames(10);
    }

    private SharedLogicCore Core
    {
        get { return ContainerHolder.Container.Resolve<SharedLogicCore>(); }
    }

    // Frames run while the server's answers come (in real time).
    private void RunUntil(Func<bool> done, int maxFrames = 3000)
    {
        for (var i = 0; i < maxFrames && !done(); i++)
        {
            _host.RunFrame();
            Thread.Sleep(1);
        }
        Assert.True(done(), _seen.ToString());
    }

    // A tap on the last shown screen's button bound to the method, then the frames that show what it opens.
    private void Tap(string method)
    {
        Assert.True(_host.Tap(method), method);
        PlayerLoop.RunFrames(2);
    }

    private static Property<T> Bound<T>(Component owner, string path)
    {
        return owner.GetComponentsInParent<UIRootContext>().First().FindProperty<T>(path, null);
    }

    // A tap on the button bound to the path under the object's context, as NData's button binding makes it.
    private static void Tap(Component owner, string path)
    {
        var button = new GameObject(path).AddComponent<UIButtonBinding>();
        button.transform.SetParent(owner.transform, false);
        button.Path = path;
        button.OnClick();
        Object.DestroyImmediate(button.gameObject);
    }

    // The items of the collection at the path, each on its object, as NData's items-source binding lays them out.
    private static Transform[] Items(Component screen, string path)
    {
        var list = new GameObject(path).AddComponent<UIItemsSourceBinding>();
        list.transform.SetParent(screen.transform, false);
        list.Path = path;
        list.UpdateBinding();
        return Enumerable.Range(0, list.transform.childCount).Select(list.transform.GetChild).ToArray();
    }

    private bool Shown(string line)
    {
        return _seen.ToString().Split('\n').Any(l => l.StartsWith(line));
    }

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

        Tap("OnClickLevel");
        Assert.True(Shown("dialog: Rating |"), _seen.ToString());
        Tap("OnPressA");

        // The bank: soft money bought with hard shows in the top bar.
        Tap("OpenBank");
        var bank = _host.Gui.Get<BankScreen>();
        Assert.Same(bank, _host.Gui.TopScreen);
        Tap(bank, "SwitchToMoney");
        var money = Object.FindObjectsOfType<Component>().Single(c => c.GetType().Name == "MoneyShopScreen" && c.gameObject.activeInHierarchy);
        Tap(Items(money, "SoftMoney").Last(), "OnClick");
        Tap("OnPressA");
        Assert.Equal(1040, Bound<int>(topBar, "Money.Ingame").GetValue());
        Assert.Equal(Core.Context.MoneyModule.Real, Bound<int>(topBar, "Money.Real").GetValue());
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
        Tap(row, "GetRevenue");
        Assert.Equal(5, Core.Context.MoneyModule.Real);
        Assert.True(Core.Context.QuestModule.AchievementStates.Single(q => q.Id == won.Id).RevenueUsed);
        Assert.False(tabs.HasUnusedAchievements);
        Assert.False(Bound<bool>(topBar, "HasUnusedAchievements").GetValue());
    }
}
