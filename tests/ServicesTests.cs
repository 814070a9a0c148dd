using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DraviBex.ClientConfig;
using DraviBex.FencingSerialization;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using DraviBex.SharedLogicClient;
using DraviBex.Utils;
using Billing;
using Fencing;
using FlurrySDK;
using Mycom.Tracker.Unity;
using S;
using UnityDI;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.SocialPlatforms;
using Xunit;

// Jobs: analytics events, bank (unpaid), sign-in. The client's services with the container set up
// as TaskInitDependencyInjection sets it, against the game server stand-in on a free 127.0.0.1 port.
[Collection("Engine")]
public class ServicesTests : ContainerTests
{
    private readonly int _port;
    private GameServer.GameServer _server;
    private SharedLogicCore _core;

    public ServicesTests()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        _port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        _server = new GameServer.GameServer(_port, _defs);
        _server.Start();

        // A new process: the store is not connected yet (the billing keeps its connection in statics).
        foreach (var field in typeof(IOSBilling).GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static))
            if (!field.IsLiteral)
                field.SetValue(null, null);
        NewContainer(new Config("configAndroidRelease") { ServerUrl = "http://127.0.0.1:" + _port + "/" });
        RegisterStatsAndPush();
        _container.RegisterUnitySingleton<PRINEVAN>();
        _container.RegisterUnitySingleton<FacebookIntegration.FacebookLogin>();
        _container.RegisterUnitySingleton<PlayGamesIntegration.PlayGamesController>();
        _container.RegisterUnitySingleton<AchievementsHolder>();
        _container.RegisterCustom<IBilling>(() => ContainerHolder.Container.Resolve<PRINEVAN>().Billing);
        BuildUpServices();
    }

    public override void Dispose()
    {
        _server.Dispose();
        base.Dispose();
    }

    // The player's state from the server and the shared logic on it, as TaskInitPlayerState starts them;
    // the analytics get the core (and later, from TaskPlayerId, the player's id).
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
        // Once the player's id is known, the events go to the server; it answers with those it got: they leave the cache.
        stats.InitializeUserId(_container.Resolve<RequestQueue>().PlayerId);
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

    [Fact]
    public void PurchaseIsAnsweredUnpaidAndGrantsMoneyOnlyWhenTheTestApprovesIt()
    {
        StartPlayer();
        var billing = _container.Resolve<IBilling>();
        RunUntil(() => billing.GetProducts().Count > 0);
        var money = _defs.BankCards.Find(x => x.Id == "ru.mail.ios.fencing.test_real_3");
        int failed = 0, completed = 0;
        billing.OnPurchaseFail += () => failed++;
        billing.OnPurchaseComplete += (id, isSandbox) => completed++;
        var real = _core.Context.MoneyModule.Real;

        billing.Buy(money.Id);
        RunUntil(() => failed == 1);
        Assert.Equal(real, _core.Context.MoneyModule.Real);

        // The store lets it through, but the game server answers the payment unpaid.
        UnityPurchasing.ApproveNextPurchase();
        billing.Buy(money.Id);
        RunUntil(() => failed == 2);
        Assert.Equal(0, completed);
        Assert.Equal(real, _core.Context.MoneyModule.Real);

        // The test's own server validates the payment: the money comes as the code grants it.
        using (new PaymentValidatingProxy(_container.Resolve<Config>(), _port))
        {
            UnityPurchasing.ApproveNextPurchase();
            billing.Buy(money.Id);
            RunUntil(() => completed == 1);
        }
        Assert.Equal(real + money.Amount, _core.Context.MoneyModule.Real);
        Assert.True(_core.Context.MoneyModule.IsPackageWasBought(money.Id));
        Assert.Equal(money.DollarPrice, _core.Context.AnalyticsModule.TotalAmountPurchasesToReal, 3);
    }

    [Fact]
    public void SignInReachesTheLocalTestUserAndKeepsTheFacebookIdInTheState()
    {
        StartPlayer();
        // The start's game service task signs in and loads the achievements.
        var gameService = new TaskGameServiceInitialize();
        var completed = false;
        gameService.OnComplete += t => completed = true;
        gameService.Run();
        Assert.True(completed);
        var playGames = _container.Resolve<PlayGamesIntegration.PlayGamesController>();
        Assert.True(playGames.IsAuthenticated);
        Assert.Equal("Play Games Test User", Social.localUser.userName);
        Assert.Contains(Flurry.EventsWithParameters, e => e.Key == "LoginGameService" && e.Value["param"] == "Success");

        // Achievements go to the service; progress below what it holds is not reported again.
        var achievements = _container.Resolve<AchievementsHolder>();
        achievements.LoadAchievements();
        achievements.ReportProgress("achievement_first_win", 100);
        achievements.ReportProgress("achievement_first_win", 50);
        IAchievement reported = null;
        Social.LoadAchievements(all => reported = all.Single());
        Assert.Equal("achievement_first_win", reported.id);
        Assert.Equal(100, reported.percentCompleted);
        playGames.Logout();
        Assert.False(playGames.IsAuthenticated);

        var task = new FacebookIntegration.TaskInitFacebook();
        var initialized = false;
        task.OnComplete += t => initialized = true;
        task.Run();
        Assert.True(initialized);
        var facebook = _container.Resolve<FacebookIntegration.FacebookLogin>();
        int logins = 0, results = 0;
        facebook.OnLogin += () => logins++;
        facebook.FBLogin(() => results++, () => { });
        Assert.True(FacebookIntegration.FacebookWrapper.IsLoggedIn);
        Assert.Equal(new[] {1, 1}, new[] {logins, results});
        Assert.Equal(Facebook.Unity.AccessToken.CurrentAccessToken.UserId, FencingSerializer.Deserialize<SportsmanState>(_core.SerializedState).FacebookId);
        facebook.FBLogout();
        Assert.False(FacebookIntegration.FacebookWrapper.IsLoggedIn);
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

    // Stands between the client and the game server stand-in: answers a payment's validation as paid, and passes
    // every other request on to the server.
    private sealed class PaymentValidatingProxy : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Config _config;
        private readonly string _serverUrl;

        public PaymentValidatingProxy(Config config, int serverPort)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            _config = config;
            _serverUrl = config.ServerUrl;
            _config.ServerUrl = "http://127.0.0.1:" + port + "/";
            _listener.Prefixes.Add(_config.ServerUrl);
            _listener.Start();
            System.Threading.Tasks.Task.Run(Serve);
        }

        private async System.Threading.Tasks.Task Serve()
        {
            var http = new System.Net.Http.HttpClient();
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await _listener.GetContextAsync(); }
                catch (Exception) { return; }
                var body = new MemoryStream();
                context.Request.InputStream.CopyTo(body);
                var incoming = DraviBex.ServerShared.CommonSerializer.Deserialize<DataCollection>(body.ToArray());
                var request = DraviBex.ServerShared.CommonSerializer.Deserialize<Request>(incoming.Request);
                byte[] answer;
                if (request.ValidatePayment != null)
                    answer = DraviBex.ServerShared.CommonSerializer.Serialize(new DataCollection
                    {
                        Response = DraviBex.ServerShared.CommonSerializer.Serialize(new Response
                        {
                            ResponseCode = ResponseCode.OK, PlayerId = request.UserId, Timestamp = DateTime.UtcNow.Ticks, RequestSerialNumber = request.SerialNumber,
                        }),
                        Data = DraviBex.ServerShared.CommonSerializer.Serialize(new ValidatePaymentResponse
                        {
                            ProductGuid = request.ValidatePayment.ProductGuid, ValidationResult = ValidationResult.yes,
                        }),
                    });
                else
                    answer = await (await http.PostAsync(_serverUrl, new System.Net.Http.ByteArrayContent(body.ToArray()))).Content.ReadAsByteArrayAsync();
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            _config.ServerUrl = _serverUrl;
            _listener.Close();
        }
    }
}
