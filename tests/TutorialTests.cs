using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using DraviBex.ClientConfig;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.UI;
using Fencing;
using Newtonsoft.Json;
using S;
using UiData;
using UnityDI;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

// Jobs: the first tutorial fight, a move tutorial and the training hall. The game starts as the Player host starts
// it (the start scene's objects, the Initializer's tasks) against the game server stand-in; the player follows the
// tutorial's hints with taps on the fight's controls, in frames of the engine stand-in.
[Collection("Engine")]
public class TutorialTests : IDisposable
{
    private readonly GameServer.GameServer _server;
    private readonly GameBBMediator _mediator;
    private readonly Gui _gui;
    private readonly Player _player;
    private readonly AISportsman _opponent;
    private readonly SharedLogicCore _core;
    private bool _walking;

    public TutorialTests()
    {
        PlayerPrefs.DeleteAll();
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        var defs = JsonConvert.DeserializeObject<Definitions>(Resources.Load<TextAsset>("Definitions").text);
        defs.PopulateOptimizedCollections();
        _server = new GameServer.GameServer(port, defs);
        _server.Start();
        // The config the start registers, pointed at this machine's server.
        typeof(TaskInitDependencyInjection).GetField("_config", BindingFlags.NonPublic | BindingFlags.Static)
            .SetValue(null, new Config("configAndroidRelease") { ServerUrl = "http://127.0.0.1:" + port + "/" });

        // The start scene: its camera, the mediator with its FSM, the initializer that runs the start's tasks.
        new GameObject("Main Camera").tag = "MainCamera";
        var mediatorObject = new GameObject("GameBBMediator");
        var fsm = mediatorObject.AddComponent<GameBBMediatorFSMHolder>();
        typeof(GameBBMediatorFSMHolder).GetField("_gameBbMediator", BindingFlags.NonPublic | BindingFlags.Instance)
            .SetValue(fsm, mediatorObject.AddComponent<GameBBMediator>());
        new GameObject("Initializer") { tag = "Initializer" }.AddComponent<Initializer>();

        // A new player: the start goes on to the first tutorial fight.
        RunUntil(() => ContainerHolder.Container.Resolve<GameBBMediator>() != null && GameInitState.InitComplete, 600);
        var container = ContainerHolder.Container;
        _mediator = container.Resolve<GameBBMediator>();
        _gui = container.Resolve<Gui>();
        _player = container.Resolve<Player>("Player");
        _opponent = container.Resolve<AISportsman>("Opponent");
        _core = container.Resolve<SharedLogicCore>();
    }

    public void Dispose()
    {
        foreach (var gameObject in Object.FindObjectsOfType<Component>().Select(c => c.gameObject).Distinct().ToList())
            Object.DestroyImmediate(gameObject);
        GameInitState.InitComplete = false;
        _server.Dispose();
    }

    private static void RunUntil(Func<bool> done, int maxFrames, Action eachFrame = null)
    {
        for (var i = 0; i < maxFrames && !done(); i++)
        {
            if (eachFrame != null)
                eachFrame();
            PlayerLoop.RunFrame();
        }
        Assert.True(done());
    }

    // A tap on a button bound to the path, as NData's button binding makes it on the screen's context.
    private static void Tap(Component screen, string path)
    {
        var button = new GameObject("button").AddComponent<UIButtonBinding>();
        button.transform.SetParent(screen.transform, false);
        button.Path = path;
        button.OnClick();
        Object.DestroyImmediate(button.gameObject);
    }

    private static Property<T> Bound<T>(Component screen, string path)
    {
        return screen.GetComponent<UIRootContext>().FindProperty<T>(path, null);
    }

    private T Round<T>() where T : RoundLogicBase
    {
        return _mediator.RoundLogic as T;
    }

    private float Distance
    {
        get { return Mathf.Abs(_opponent.transform.position.x - _player.transform.position.x); }
    }

    private BattleInputTutorialScreen Hints
    {
        get { return _gui.Get<BattleInputTutorialScreen>(); }
    }

    private void Walk(bool forward)
    {
        if (forward == _walking)
            return;
        _walking = forward;
        Tap(_gui.Get<BattleInputContainerScreen>(), forward ? "PressForward" : "ReleaseForward");
    }

    private void TapSlot(BattleActionSlot slot)
    {
        var buttons = new[] {"", "Attack", "Feint", "Parry", "JumpForward", "JumpBackward"};
        Tap(_gui.Get<BattleInputContainerScreen>(), buttons[(int)slot]);
    }

    // One frame of a player who does what the tutorial shows: taps the coach's message away, presses the button it
    // points at (first walking up while the forward button is pointed at and the move does not reach), walks while
    // only the forward button is pointed at; in a bout, walks into reach and attacks.
    private void FollowHints()
    {
        var message = _gui.Get<MessageBoxEventScreen>();
        if (message != null && message.gameObject.activeSelf)
        {
            Walk(false);
            message.OnPointerDown(null);
            return;
        }

        var round = Round<TutorialRoundBase>();
        if (round == null || Hints == null || _player.SportsmanAttack.CurrentAction != null)
            return;

        var focused = Bound<int>(Hints, "FocusedSlot").GetValue();
        var forward = Bound<bool>(Hints, "IsForwardFocused").GetValue();
        var bout = round.GetCurrentType(typeof(TutorialRoundStepScoreHits)) || round.GetCurrentType(typeof(TutorialRoundTryFocus));
        if (focused < 0 && bout)
            focused = (int)BattleActionSlot.SlotAttack;
        if (focused < 0)
        {
            Walk(forward);
            return;
        }

        var action = _player.GetSlotAction((BattleActionSlot)focused);
        if ((forward || bout) && action != null && Distance > action.Def.MaxAttackDistance - 0.3f)
        {
            Walk(true);
            return;
        }

        Walk(false);
        TapSlot((BattleActionSlot)focused);
    }

    [Fact]
    public void TheFirstTutorialFightRunsItsStepsWithThePlayersTapsAndSetsItsFlag()
    {
        // A new player's start goes to the first fight, fought with its steps one after another.
        RunUntil(() => Round<TutorialRoundFightBasics>() != null, 600);
        var round = Round<TutorialRoundFightBasics>();
        Assert.True(round.GetCurrentType(typeof(TutorialRoundStepShowMessage)));
        Assert.Equal(0f, Time.timeScale);

        // The attack step: the forward button and the attack button are pointed at; two touches with the jab.
        RunUntil(() => round.GetCurrentType(typeof(TutorialRoundStepTryAttackAction)), 300, FollowHints);
        Assert.True(Bound<bool>(Hints, "IsForwardFocused").GetValue());
        Assert.Equal((int)BattleActionSlot.SlotAttack, Bound<int>(Hints, "FocusedSlot").GetValue());
        Assert.Null(_player.GetSlotAction(BattleActionSlot.SlotParry));
        RunUntil(() => round.GetCurrentType(typeof(TutorialRoundStepTryBlock)), 3000, FollowHints);

        // The block step: time stops in the opponent's attack until the parry is tapped; two blocks.
        RunUntil(() => Time.timeScale == 0f && Bound<int>(Hints, "FocusedSlot").GetValue() == (int)BattleActionSlot.SlotParry, 3000, FollowHints);
        RunUntil(() => round.GetCurrentType(typeof(TutorialRoundStepTryActionFromDist)), 3000, FollowHints);
        Assert.Equal(2, _player.Blocks);

        // The lunge from afar, then the bout of five touches and the last message: the battle ends.
        RunUntil(() => round.GetCurrentType(typeof(TutorialRoundStepScoreHits)), 3000, FollowHints);
        RunUntil(() => _mediator.RoundLogic == null, 20000, FollowHints);
        Assert.False(_core.Context.TutorialModule.IsStepPassed(TutorialFlags.IntroSequenceShow));

        // Then the registration, whose end sets the first fight's flag.
        RunUntil(() => _gui.Get<RegistrationScreen>() != null && _gui.Get<RegistrationScreen>().gameObject.activeSelf, 300);
        var registration = _gui.Get<RegistrationScreen>();
        Tap(registration, "Apply");
        Bound<string>(registration, "Name").SetValue("Zorro");
        Tap(registration, "Apply");
        RunUntil(() => _core.Context.TutorialModule.IsStepPassed(TutorialFlags.IntroSequenceShow), 300, FollowHints);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void AMoveTutorialTeachesItsMoveAndSendsItLearned()
    {
        RunUntil(() => Round<TutorialRoundFightBasics>() != null, 600);
        _mediator.RoundLogic.DbgFinishBattle(EloRatingGameResult.GameResultWin);
        RunUntil(() => _mediator.RoundLogic == null, 600);
        Assert.False(_core.Context.TutorialModule.IsActionLearned(TutorialActionFlags.FeintTutoral));

        // The feint tutorial: the coach's hint, then two feints that reach the opponent.
        _mediator.StartMoveTutorial("tutorial_feint");
        RunUntil(() => Round<TutorialRoundFeint>() != null, 600);
        Assert.Equal(BattleActionType.Feint, _player.GetSlotAction(BattleActionSlot.SlotFeint).Type);
        RunUntil(() => _mediator.RoundLogic == null, 3000, FollowHints);

        Assert.True(_core.Context.TutorialModule.IsActionLearned(TutorialActionFlags.FeintTutoral));
        Assert.False(_core.Context.TutorialModule.IsActionLearned(TutorialActionFlags.DoubletTutoral));
    }

    [Fact]
    public void AFailedTryOfAStepIsTriedAgainAndDoesNotCount()
    {
        RunUntil(() => Round<TutorialRoundFightBasics>() != null, 600);
        _mediator.RoundLogic.DbgFinishBattle(EloRatingGameResult.GameResultWin);
        RunUntil(() => _mediator.RoundLogic == null, 600);

        // The parry tutorial; the player parries before the opponent attacks: the attack comes while the parry
        // cools down, and touches.
        _mediator.StartMoveTutorial("tutorial_parry");
        RunUntil(() => Round<TutorialRoundParry>() != null && Hints != null && Time.timeScale == 1f &&
                       !_gui.Get<MessageBoxEventScreen>().gameObject.activeSelf, 600, FollowHints);
        var start = _player.transform.position;
        TapSlot(BattleActionSlot.SlotParry);
        RunUntil(() => _opponent.TotalBattleHits == 1, 300);
        Assert.Equal("0/2", Bound<string>(Hints, "Progress").GetValue());

        // The try runs again from on guard; followed, the step ends the battle.
        RunUntil(() => _player.transform.position == start, 60);
        Assert.True(Round<TutorialRoundParry>().GetCurrentType(typeof(TutorialRoundStepTryBlock)));
        RunUntil(() => Bound<string>(Hints, "Progress").GetValue() == "1/2", 3000, FollowHints);
        RunUntil(() => _mediator.RoundLogic == null, 3000, FollowHints);
        Assert.Equal(1, _opponent.TotalBattleHits);
    }

    [Fact]
    public void TheTrainingHallRunsToItsResult()
    {
        RunUntil(() => Round<TutorialRoundFightBasics>() != null, 600);
        _mediator.RoundLogic.DbgFinishBattle(EloRatingGameResult.GameResultWin);
        RunUntil(() => _mediator.RoundLogic == null, 600);

        // As the main menu's debug training starts it; the hall's camera is the start scene's prefab.
        var training = ContainerHolder.Container.Resolve<TrainingBBMediator>();
        typeof(TrainingBBMediator).GetField("_cameraPrefab", BindingFlags.NonPublic | BindingFlags.Instance)
            .SetValue(training, new GameObject("TrainingCamera"));
        training.SetTrainDebug();
        _mediator.StartTraining();

        // The intro, then the quick-time game: a tap starts it, each element answered as it comes.
        RunUntil(() => _gui.Get<TrainingProcessScreen>() != null && _gui.Get<TrainingProcessScreen>().gameObject.activeSelf, 600);
        var game = _gui.Get<TrainingProcessScreen>();
        Tap(game, "Tap");
        var answered = 0;
        RunUntil(() => !game.gameObject.activeSelf, 600, () =>
        {
            var element = Bound<string>(game, "Element").GetValue();
            if (string.IsNullOrEmpty(element))
                return;
            Tap(game, element == "Attack" ? "Tap" : "Slide");
            answered++;
        });
        Assert.True(answered > 0);

        // The result: the training's scores, and back to the main menu.
        var result = _gui.Get<TrainingResultScreen>();
        Assert.True(result.gameObject.activeSelf);
        Assert.Equal(answered, Bound<int>(result, "SuccessActions").GetValue());
        Assert.Equal(0, Bound<int>(result, "FailedActions").GetValue());
        Assert.True(Bound<int>(result, "Scores").GetValue() >= answered * 10);
        Tap(result, "Continue");
        RunUntil(() => _gui.Get<MainMenuScreen>() != null && _gui.Get<MainMenuScreen>().gameObject.activeSelf, 60);
    }
}
