using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DraviBex.ClientConfig;
using DraviBex.FencingSerialization;
using DraviBex.Localization;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicClient;
using DraviBex.Utils;
using Fencing;
using FlurrySDK;
using Mycom.Tracker.Unity;
using Newtonsoft.Json;
using S;
using UnityDI;
using UnityEngine;
using Xunit;

// Jobs: analytics events, bank (unpaid), sign-in, local push. The client's services with the container set up
// as TaskInitDependencyInjection sets it, against the game server stand-in on a free 127.0.0.1 port.
[Collection("Engine")]
public class ServicesTests : IDisposable
{
    private readonly Definitions _defs;
    private readonly int _port;
    private GameServer.GameServer _server;
    private readonly Container _container;
    private SharedLogicCore _core;

    public ServicesTests()
    {
        _defs = JsonConvert.DeserializeObject<Definitions>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Definitions.json")));
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        _port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        _server = new GameServer.GameServer(_port, _defs);
        _server.Start();

        PlayerPrefs.DeleteAll();
        var config = new Config("configAndroidRelease") { ServerUrl = "http://127.0.0.1:" + _port + "/" };
        _container = ContainerHolder.Container = new Container();
        _container.RegisterInstance(_defs);
        _container.RegisterCustom(() => config);
        _container.RegisterUnitySingleton<NetworkState>();
        _container.RegisterUnitySingleton<SharedTime>();
        _container.RegisterUnitySingleton<UpdateProvider>();
        _container.RegisterUnitySingleton<CommandProcessor>();
        var requestQueue = new RequestQueue();
        _container.RegisterCustom(() => requestQueue);
        var localizationData = new LocalizationData();
        _container.RegisterCustom(() => localizationData);
        _container.RegisterInstance(new GameSessionData());
        _container.RegisterSingleton<FencingStatExtension>();
        _container.RegisterSingleton<CustomExtension>();
        _container.RegisterUnitySingleton<MyTrackerFencingStats>();
        _container.RegisterUnitySingleton<FencingStats>();
        _container.RegisterUnitySingleton<CustomFencingStats>();
        _container.RegisterUnitySingleton<IFencingStats, CompositeFencingStats>();
        _container.BuildUp(requestQueue);
        _container.BuildUp(localizationData);
    }

    public void Dispose()
    {
        _server.Dispose();
        foreach (var gameObject in UnityEngine.Object.FindObjectsOfType<Component>().Select(c => c.gameObject).Distinct().ToList())
            UnityEngine.Object.DestroyImmediate(gameObject);
    }

    // The player's state from the server and the shared logic on it, as TaskInitPlayerState starts them;
    // the analytics get the core and the player's id.
    private IFencingStats StartPlayer()
    {
        var requestQueue = _container.Resolve<RequestQueue>();
        byte[] state = null;
        requestQueue.SendRequest(new Request { InitRequest = new InitRequest() }, (response, collection) => state = collection.Data);
        RunUntil(() => state != null);
        _core = new SharedLogicCore(FencingSerializer.Deserialize<SportsmanState>(state), _defs);
        _container.RegisterInstance(_core);
        _container.Resolve<NetworkState>().BaseStateRecieved = true;

        var stats = _container.Resolve<IFencingStats>();
        PlayerLoop.RunFrames(2);
        stats.InitializeSharedLogicCore(_core);
        stats.SubscribeToEvents();
        stats.InitializeUserId(requestQueue.PlayerId);
        return stats;
    }

    [Fact]
    public void FightResultIsLoggedToEachBackendAndKeptOfflineUntilTheServerIsBack()
    {
        var stats = StartPlayer();
        Flurry.Events.Clear();
        MyTracker.Events.Clear();

        stats.LogFightResult(FightResult());
        Assert.Contains("AmountOfFight", Flurry.Events);
        Assert.Contains(MyTracker.Events, e => e.Key == "AmountOfFight");
        Assert.Contains("AmountOfFight", CachedLogs());
        // The server took the events (it answers with those it got): they leave the cache.
        RunUntil(() => CachedLogs().Length == 0);

        _server.Dispose();
        var networkState = _container.Resolve<NetworkState>();
        RunUntil(() => networkState.OfflineMode, () => SendRequest(new Request { SyncTime = new SyncTime() }));
        stats.LogFightResult(FightResult());
        PlayerLoop.RunFrames(3);
        Assert.Contains("AmountOfFight", CachedLogs());
        Assert.Contains("AmountOfAttackAction", CachedLogs());

        _server = new GameServer.GameServer(_port, _defs);
        _server.Start();
        SendRequest(new Request { SyncTime = new SyncTime() });
        RunUntil(() => CachedLogs().Length == 0);
    }

    private void SendRequest(Request request)
    {
        _container.Resolve<RequestQueue>().SendRequest(request, (response, collection) => { });
    }

    private BattleStatisticsContainer FightResult()
    {
        var container = new BattleStatisticsContainer(_core.Context.StyleModule.CurrentStyleDef, DateTime.UtcNow);
        container.IncreaseAttack();
        container.SetBattleResult(EloRatingGameResult.GameResultWin, new Fencing.CampaignLevelState(_core.Context.CampaignModule.GetLevelState("test1")));
        return container;
    }

    // The analytics events kept for sending (CustomExtension's offline cache, in PlayerPrefs).
    private static string[] CachedLogs()
    {
        return new CachDataController().CachedEvents.AnalyticsEvents.Select(e => e.LogName).ToArray();
    }

    // Runs frames until done, doing the step (if any) each frame that it is not.
    private static void RunUntil(Func<bool> done, Action step = null)
    {
        var deadline = DateTime.UtcNow.AddSeconds(10);
        while (!done())
        {
            Assert.True(DateTime.UtcNow < deadline, "timed out");
            step?.Invoke();
            PlayerLoop.RunFrame();
            Thread.Sleep(1);
        }
    }
}
