using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using DraviBex.ClientConfig;
using DraviBex.FencingSerialization;
using DraviBex.ServerShared;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using Fencing;
using Newtonsoft.Json;
using S;
using UnityDI;
using UnityEngine;
using UnityPlayer;
using Xunit;
using Object = UnityEngine.Object;

// The game as the Player's Host runs it against the game server stand-in on a free 127.0.0.1 port, from a save file
// (a player past the first tutorial fight and the registration); the jobs' tests derive from it and tap as the player.
public abstract class HostGameTests : IDisposable
{
    protected readonly StringWriter _seen = new StringWriter();
    protected readonly GameServer.GameServer _server;
    protected readonly SportsmanState _saved;
    private readonly int _port;
    protected Host _host;

    protected HostGameTests()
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

    public virtual void Dispose()
    {
        _host?.Unload();
        _server.Dispose();
        PlayerPrefs.DeleteAll();
    }

    // The save file as the game writes it: the state, its CRC and the save's version in PlayerPrefs.
    protected static void WriteSave(SportsmanState state)
    {
        var bytes = FencingSerializer.Serialize(state);
        File.WriteAllBytes(TaskInitPlayerState.SavePath, bytes);
        PlayerPrefs.SetInt("SaveCRC", (int)Crc32.Compute(bytes));
        PlayerPrefs.SetInt("SaveVersion", TaskInitPlayerState.SaveVersion);
    }

    // The game started from the save file that holds the prepared state, to the main menu.
    protected void Start()
    {
        PlayerPrefs.DeleteAll();
        WriteSave(_saved);
        Launch();
        RunUntil(() => _host.Gui.TopScreen is MainMenuScreen);
        PlayerLoop.RunFrames(10);
    }

    // The game's start in a new process (no object of an earlier run, the static caches empty, the Config pointing
    // at the server), run to the main menu or to the start's dialog.
    protected void Launch(bool debugUI = false)
    {
        _host?.Unload();
        foreach (var go in Object.FindObjectsOfType<GameObject>().Where(go => go.transform.parent == null))
            Object.DestroyImmediate(go);
        var config = new Config("configAndroidRelease") {ServerUrl = "http://127.0.0.1:" + _port + "/"};
        config.IsDebugUI |= debugUI; // a debug build's Config
        foreach (var field in typeof(TaskInitDependencyInjection).GetFields(BindingFlags.NonPublic | BindingFlags.Static))
            field.SetValue(null, field.FieldType == typeof(Config) ? config : null);
        foreach (var field in typeof(Billing.IOSBilling).GetFields(BindingFlags.NonPublic | BindingFlags.Static).Where(f => !f.IsLiteral))
            field.SetValue(null, null); // the store's connection
        ((System.Collections.IDictionary)typeof(DraviBex.Utils.PlayerPrefsCached).GetField("Ints", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
        SceneLoader.ActiveLoaders.Clear();
        GameInitState.InitComplete = false;
        GameInitState.UIPreloadedFinish = false;
        _seen.GetStringBuilder().Clear();
        _host = new Host(_seen);
        _host.LoadStartScene();
        RunUntil(() => _host.Gui.TopScreen is MainMenuScreen || Shown("dialog: "));
    }

    protected SharedLogicCore Core
    {
        get { return ContainerHolder.Container.Resolve<SharedLogicCore>(); }
    }

    // Frames run while the server's answers come (in real time); each frame the action, if any, first.
    protected void RunUntil(Func<bool> done, int maxFrames = 3000, Action eachFrame = null)
    {
        for (var i = 0; i < maxFrames && !done(); i++)
        {
            eachFrame?.Invoke();
            _host.RunFrame();
            Thread.Sleep(1);
        }
        Assert.True(done(), _seen.ToString());
    }

    // A tap on the last shown screen's button bound to the method, then the frames that show what it opens.
    protected void Tap(string method)
    {
        Assert.True(_host.Tap(method), method);
        PlayerLoop.RunFrames(2);
    }

    protected bool Shown(string line)
    {
        return _seen.ToString().Split('\n').Any(l => l.StartsWith(line));
    }
}
