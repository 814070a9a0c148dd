using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using DraviBex.ClientConfig;
using DraviBex.FencingSerialization;
using DraviBex.ServerClientUtils;
using DraviBex.ServerShared;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicClient;
using DraviBex.Utils;
using Newtonsoft.Json;
using S;
using UnityDI;
using UnityEngine;
using Xunit;

// Jobs: state sync with the server, and the server-side command replay; the client's RequestQueue and
// CommandProcessor against the game server stand-in (stubs/GameServer) on a free 127.0.0.1 port.
[Collection("Engine")]
public class ServerSyncTests : IDisposable
{
    private readonly Definitions _defs;
    private readonly GameServer.GameServer _server;
    private readonly RequestQueue _requestQueue;

    public ServerSyncTests()
    {
        _defs = LoadDefinitions();
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        // The server loads its own definitions, as the stand-in's program does.
        _server = new GameServer.GameServer(port, LoadDefinitions());
        _server.Start();

        PlayerPrefs.DeleteAll();
        var config = new Config("configAndroidRelease") { ServerUrl = "http://127.0.0.1:" + port + "/" };
        var container = ContainerHolder.Container = new Container();
        container.RegisterCustom(() => config);
        container.RegisterUnitySingleton<NetworkState>();
        container.RegisterUnitySingleton<SharedTime>();
        container.RegisterUnitySingleton<UpdateProvider>();
        container.RegisterUnitySingleton<CommandProcessor>();
        _requestQueue = new RequestQueue();
        container.BuildUp(_requestQueue);
        container.RegisterInstance(_requestQueue);
    }

    public void Dispose()
    {
        _server.Dispose();
        var container = ContainerHolder.Container;
        foreach (var singleton in new Component[]
                 {
                     container.Resolve<NetworkState>(), container.Resolve<SharedTime>(), container.Resolve<UpdateProvider>(),
                     container.Resolve<CommandProcessor>(),
                 })
            UnityEngine.Object.DestroyImmediate(singleton.gameObject);
    }

    [Fact]
    public void StateSentWithInitRequestComesBackAndGivesThePlayerAnId()
    {
        var state = DefaultState.CreateDefaultState(_defs, 0);
        state.Name = "Anna";

        var back = FencingSerializer.Deserialize<SportsmanState>(Init(FencingSerializer.Serialize(state)));

        Assert.Equal("Anna", back.Name);
        Assert.NotEqual(0, _requestQueue.PlayerId);
        Assert.False(ContainerHolder.Container.Resolve<NetworkState>().OfflineMode);
        Assert.True(ContainerHolder.Container.Resolve<SharedTime>().ServerTimeSynced);
    }

    [Fact]
    public void CommandsReachTheServerInABatchWhoseReplayGivesTheClientsHash()
    {
        var core = StartCore(FencingSerializer.Deserialize<SportsmanState>(Init(SavedState())));
        var processor = ContainerHolder.Container.Resolve<CommandProcessor>();

        processor.ExecuteCommand(new CommandIncreaseSessionCount());
        processor.ExecuteCommand(new CommandSetGender { Gender = PlayerChar.Woman });
        PlayerLoop.RunFrame();

        var server = new SharedLogicCore(FencingSerializer.Deserialize<SportsmanState>(Init(null)), _defs);
        Assert.Equal(2, server.CommandSerialNumber);
        Assert.Equal(core.GetStateControlHash(), server.GetStateControlHash());
        Assert.Equal(2, processor.GetCommandLog().Count);
    }

    [Fact]
    public void BatchThatDoesNotMatchIsRefusedWithHashCheckFailed()
    {
        var state = FencingSerializer.Deserialize<SportsmanState>(Init(SavedState()));
        state.Name = "changed on the client only";
        StartCore(state);
        Response failed = null;
        _requestQueue.OnFailed += (response, exception) => failed = response;

        ContainerHolder.Container.Resolve<CommandProcessor>().ExecuteCommand(new CommandIncreaseSessionCount());
        RunUntil(() => failed != null);

        Assert.Equal(ResponseCode.HASH_CHECK_FAILED, failed.ResponseCode);
        Assert.Equal(0, FencingSerializer.Deserialize<SportsmanState>(Init(null)).CommandSerialNumber);
    }

    [Fact]
    public void UnreachableServerIsAConnectionProblemAndTakesTheGameOffline()
    {
        Init(null);
        var networkState = ContainerHolder.Container.Resolve<NetworkState>();
        var wentOffline = false;
        networkState.OnOffline += () => wentOffline = true;
        Exception problem = null;
        _requestQueue.OnConnectionProblem += (response, exception) => problem = exception;
        _server.Dispose();

        _requestQueue.SendRequest(new Request { SyncTime = new SyncTime() }, (response, collection) => { });
        RunUntil(() => problem != null);

        Assert.True(wentOffline && networkState.OfflineMode);

        // A server that takes the request and never answers: the client's timeout (15 s) is a connection problem too.
        var silent = new TcpListener(IPAddress.Loopback, 0);
        silent.Start();
        ContainerHolder.Container.Resolve<Config>().ServerUrl = "http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/";
        networkState.SetOnline();
        var timedOut = false;
        _requestQueue.SendRequest(new Request { SyncTime = new SyncTime() }, (response, collection) => { }, (response, exception) => timedOut = true);
        for (var end = DateTime.UtcNow.AddSeconds(20); !timedOut && DateTime.UtcNow < end; Thread.Sleep(10))
            PlayerLoop.RunFrame();
        silent.Stop();
        Assert.True(timedOut && networkState.OfflineMode);
    }

    // The server's answer closes its connection: none is kept alive for the listener to drop while the client's
    // pool sends on it (the request would fail and take the game offline with the server up).
    [Fact]
    public async System.Threading.Tasks.Task TheServersAnswerClosesItsConnection()
    {
        var body = CommonSerializer.Serialize(new DataCollection { Request = CommonSerializer.Serialize(new Request { SyncTime = new SyncTime() }) });
        using (var http = new HttpClient())
        using (var answer = await http.PostAsync(ContainerHolder.Container.Resolve<Config>().ServerUrl, new ByteArrayContent(body)))
        {
            Assert.True(answer.IsSuccessStatusCode);
            Assert.True(answer.Headers.ConnectionClose);
        }
    }

    private static Definitions LoadDefinitions()
    {
        return JsonConvert.DeserializeObject<Definitions>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Definitions.json")));
    }

    // The state a returning player's save file holds, as TaskInitPlayerState sends it with InitRequest.
    private byte[] SavedState()
    {
        return FencingSerializer.Serialize(DefaultState.CreateDefaultState(_defs, 0));
    }

    private byte[] Init(byte[] state)
    {
        byte[] data = null;
        _requestQueue.SendRequest(new Request { InitRequest = new InitRequest { State = state } },
            (response, collection) => data = collection.Data);
        RunUntil(() => data != null);
        return data;
    }

    private SharedLogicCore StartCore(SportsmanState state)
    {
        var core = new SharedLogicCore(state, _defs);
        ContainerHolder.Container.RegisterInstance(core);
        ContainerHolder.Container.Resolve<NetworkState>().BaseStateRecieved = true;
        return core;
    }

    private static void RunUntil(Func<bool> done)
    {
        var deadline = DateTime.UtcNow.AddSeconds(10);
        while (!done())
        {
            Assert.True(DateTime.UtcNow < deadline, "no answer from the server");
            PlayerLoop.RunFrame();
            Thread.Sleep(1);
        }
    }

}
