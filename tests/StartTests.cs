using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using DraviBex.ClientConfig;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicClient;
using FlurrySDK;
using GooglePlayGames;
using Fencing;
using Newtonsoft.Json;
using S;
using UnityDI;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityPlayer;
using Xunit;

// The start: the Player (stubs/Player) loads the start scene, whose Initializer runs the start's tasks
// against the game server stand-in, on a free 127.0.0.1 port that the Config points at.
[Collection("Engine")]
public class StartTests : IDisposable
{
    private readonly int _port;
    private readonly StringWriter _seen = new StringWriter();
    private GameServer.GameServer _server;
    private Host _host;

    public StartTests()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        _port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();

        // A new player: no save file, no PlayerPrefs.
        File.Delete(TaskInitPlayerState.SavePath);
        File.Delete(TaskInitPlayerState.SavePathBak);
        PlayerPrefs.DeleteAll();
        Flurry.Events.Clear();
    }

    public void Dispose()
    {
        if (_host != null)
            _host.Unload();
        if (_server != null)
            _server.Dispose();
        NewProcess(null);
    }

    // The player's start in a new process: the start's static caches are empty, no one is signed in, and the
    // Config (the one the container gives) points at this test's port.
    private void Start()
    {
        NewProcess(new Config("configAndroidRelease") {ServerUrl = "http://127.0.0.1:" + _port + "/"});
        _host = new Host(_seen);
        _host.LoadStartScene();
    }

    private static void NewProcess(Config config)
    {
        foreach (var field in typeof(TaskInitDependencyInjection).GetFields(BindingFlags.NonPublic | BindingFlags.Static))
            field.SetValue(null, field.FieldType == typeof(Config) ? config : null);
        GameInitState.InitComplete = false;
        GameInitState.UIPreloadedFinish = false;
        PlayGamesPlatform.Instance.SignOut();
        Social.Active = new Local();
    }

    private void StartServer()
    {
        var defs = JsonConvert.DeserializeObject<Definitions>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Definitions.json")));
        _server = new GameServer.GameServer(_port, defs);
        _server.Start();
    }

    // Frames run while the server's answers come (in real time).
    private void RunUntil(Func<bool> done, int maxFrames = 3000)
    {
        for (int i = 0; i < maxFrames && !done(); i++)
        {
            _host.RunFrame();
            Thread.Sleep(1);
        }
        Assert.True(done(), _seen.ToString());
    }

    private bool Shown(string line)
    {
        return _seen.ToString().Split('\n').Any(l => l.StartsWith(line));
    }

    [Fact]
    public void NewPlayersStartRunsEveryTaskToTheFirstTutorialFightAndWithItsFlagSetTheNextStartReachesTheMainMenu()
    {
        StartServer();
        Start();
        RunUntil(() => Shown("dialog: Terms of use"));
        Assert.True(Shown("screen: AppLoadingScreen"));
        Assert.False(_host.Initializer.InitCompleted);

        Assert.True(_host.Tap("OnPressA"));
        RunUntil(() => _host.Mediator.RoundLogic is TutorialRoundFightBasics && _host.Mediator.IsInArena);
        Assert.True(_host.Initializer.InitCompleted);
        Assert.Equal(32, Flurry.Events.Count(e => e.EndsWith("_success")));
        Assert.DoesNotContain(Flurry.Events, e => e.EndsWith("_fail"));

        // The tutorial fight's end sets its flag (as GameBBMediator.SetFirstBattleTutorialDone); the command
        // reaches the server, and the player quits.
        ContainerHolder.Container.Resolve<CommandProcessor>().ExecuteCommand(
            new CommandTutorInfoPassed {Flag = TutorialFlags.IntroSequenceShow});
        for (int i = 0; i < 60; i++)
        {
            _host.RunFrame();
            Thread.Sleep(5);
        }
        PlayerLoop.Quit();
        _host.Unload();
        Assert.True(File.Exists(TaskInitPlayerState.SavePath));

        _seen.GetStringBuilder().Clear();
        Start();
        RunUntil(() => _host.Gui.TopScreen is MainMenuScreen);
        Assert.True(_host.Initializer.InitCompleted);
        Assert.False(Shown("dialog: "), _seen.ToString());
    }

    [Fact]
    public void WithTheServerDownTheStartAsksToRetryAndGoesOnOnceARetryReachesIt()
    {
        Start();
        RunUntil(() => Shown("dialog: "));
        Assert.True(Shown("dialog: No connection | The game needs to reach its server. Check your connection and try again. [OnPressA: RETRY]"));
        Assert.DoesNotContain("TaskCheckServerConnection_success", Flurry.Events);

        // A retry while the server is down asks again.
        _seen.GetStringBuilder().Clear();
        Assert.True(_host.Tap("OnPressA"));
        RunUntil(() => Shown("dialog: No connection"));

        StartServer();
        Assert.True(_host.Tap("OnPressA"));
        RunUntil(() => Shown("dialog: Terms of use"));
        Assert.Contains("TaskCheckServerConnection_success", Flurry.Events);
    }
}
