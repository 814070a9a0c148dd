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
using DraviBex.SharedLogic.Modules;
using Fencing;
using GooglePlayGames;
using Newtonsoft.Json;
using S;
using UnityDI;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityPlayer;
using Xunit;
using Object = UnityEngine.Object;

// The play of a registered player as the Player's Host runs it against the game server stand-in: the campaign map's
// first event fought and won, its first-win card revealed and put on from the customization screen.
[Collection("Engine")]
public class PlayThroughTests : IDisposable
{
    private readonly StringWriter _seen = new StringWriter();
    private readonly GameServer.GameServer _server;
    private readonly int _port;
    private Host _host;

    public PlayThroughTests()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        _port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        var defs = JsonConvert.DeserializeObject<Definitions>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Definitions.json")));
        _server = new GameServer.GameServer(_port, defs);
        _server.Start();

        // A player past the first tutorial fight and the registration, from the save file.
        var saved = DefaultState.CreateDefaultState(defs, 0);
        saved.Name = "Anna";
        saved.TutorialSteps |= (int)(TutorialFlags.IntroSequenceShow | TutorialFlags.LisenceInfo);
        PlayerPrefs.DeleteAll();
        File.WriteAllBytes(TaskInitPlayerState.SavePath, FencingSerializer.Serialize(saved));
        PlayerPrefs.SetInt("SaveVersion", TaskInitPlayerState.SaveVersion);
    }

    // The process ends: no one stays signed in (the start signs in to Play Games).
    public void Dispose()
    {
        _host?.Unload();
        _server.Dispose();
        PlayerPrefs.DeleteAll();
        PlayGamesPlatform.Instance.SignOut();
        Social.Active = new Local();
    }

    // The game's start in a new process, to the main menu.
    private void Start()
    {
        foreach (var go in Object.FindObjectsOfType<GameObject>().Where(go => go.transform.parent == null))
            Object.DestroyImmediate(go);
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

    private ItemCardModule Cards
    {
        get { return ContainerHolder.Container.Resolve<SharedLogicCore>().Context.ItemCardModule; }
    }

    // Frames run while the server's answers come (in real time); each frame the action, if any, first.
    private void RunUntil(Func<bool> done, Action eachFrame = null)
    {
        for (var i = 0; i < 3000 && !done(); i++)
        {
            eachFrame?.Invoke();
            _host.RunFrame();
            Thread.Sleep(1);
        }
        Assert.True(done(), _seen.ToString());
    }

    private void Tap(string method)
    {
        Assert.True(_host.Tap(method), method);
        PlayerLoop.RunFrames(2);
    }

    [Fact]
    public void TheFirstCampaignEventIsWonAndItsCardIsPutOnFromItsReward()
    {
        Start();
        // The campaign map, its welcome message tapped away.
        Tap("ToCampaign");
        RunUntil(() => _host.Gui.TopScreen is MessageBoxEventScreen);
        Assert.True(_host.Touch());
        RunUntil(() => _host.Gui.TopScreen is CampaignMMXScreen);

        // The map's next event (its cup) is the first, a fight against the AI.
        Tap("OnCupClick");
        Tap("SelectedEvent.StartFight");
        RunUntil(() => _host.Mediator.IsInFight);
        Assert.Equal("test1", _host.Mediator.CurrentLevelId);
        Assert.IsType<StandardRound>(_host.Mediator.RoundLogic);

        // Won by the player's touches (the opponent stands), to the result screen; its achievement's popup closed.
        UnityEngine.Random.InitState(1);
        var opponent = ContainerHolder.Container.Resolve<AISportsman>("Opponent");
        opponent.BrainMode = AIMode.Off;
        var player = ContainerHolder.Container.Resolve<Player>("Player");
        RunUntil(() => _host.Gui.TopScreen is AchievementsPopUp, () =>
        {
            if (!_host.Mediator.IsInFight)
                return;
            var near = Mathf.Abs(opponent.transform.position.x - player.transform.position.x) <= 2f;
            _host.Tap(near ? "ReleaseForward" : "PressForward");
            if (near)
                _host.Tap("Attack");
        });
        Tap("Close");
        Tap("Continue");

        // The first win's cards revealed; the customization screen from the reward shows the card won (the slot's
        // default card is worn, not owned) and puts it on.
        RunUntil(() => _host.Gui.TopScreen.name == "CardRewardScreen");
        Assert.DoesNotContain(Cards.EquippedCards, worn => Cards.OwnedCards.Any(card => card.Id == worn.Id));
        RunUntil(() => _host.Gui.TopScreen is CustomizationScreen, () => _host.Tap("OnEquipment"));
        PlayerLoop.RunFrames(2);
        Tap("EquipSelectedCard");
        Assert.Contains(Cards.EquippedCards, worn => Cards.OwnedCards.Any(card => card.Id == worn.Id));
    }
}
