using System;
using System.Linq;
using System.Reflection;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicBase;
using DraviBex.UI;
using DraviBex.Utils;
using Fencing;
using S;
using UiData;
using UnityDI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using Xunit;
using Object = UnityEngine.Object;

// Jobs: the first tutorial fight and a move tutorial, from the start (the start scene's objects,
// the Initializer's tasks); the player follows the tutorial's hints with taps on the fight's controls, in frames of
// the engine stand-in.
[Collection("Engine")]
public class TutorialTests : IDisposable
{
    private SharedLogicCore _core;
    private GameBBMediator _mediator;
    private Player _player;
    private AISportsman _opponent;
    private Gui _gui;
    private bool _walking;

    // The start scene (as the host builds it) and the start's tasks, as the Initializer runs them, for a new player
    // or one past the first tutorial fight; the queue's end enables the mediator's FSM.
    private void Start(bool newPlayer)
    {
        new GameObject("EventSystem", typeof(EventSystem)) {tag = "EventSystem"};
        new GameObject("Main Camera", typeof(Camera)) {tag = "MainCamera"};
        var initializer = new GameObject("Initializer");
        initializer.SetActive(false);
        var mediatorObject = new GameObject("GameBBMediator");
        mediatorObject.SetActive(false);
        _mediator = mediatorObject.AddComponent<GameBBMediator>();
        var fsm = mediatorObject.AddComponent<GameBBMediatorFSMHolder>();
        typeof(GameBBMediatorFSMHolder).GetField("_gameBbMediator", BindingFlags.NonPublic | BindingFlags.Instance)
            .SetValue(fsm, _mediator);
        mediatorObject.SetActive(true);
        UnityPlayer.Host.BuildSportsmenRoom().SetActive(true);
        SceneManager.sceneLoaded += BuildArena;

        // A new process: the start's static caches are empty.
        foreach (var field in typeof(TaskInitDependencyInjection).GetFields(BindingFlags.NonPublic | BindingFlags.Static))
            field.SetValue(null, null);
        GameInitState.InitComplete = false;
        GameInitState.UIPreloadedFinish = false;
        new TaskInitDependencyInjection().Run();
        var container = ContainerHolder.Container;
        container.RegisterInstance(initializer.AddComponent<Initializer>());
        var defs = container.Resolve<Definitions>();
        defs.PopulateOptimizedCollections();
        var state = DefaultState.CreateDefaultState(defs, 1);
        if (!newPlayer)
            state.TutorialSteps |= (int) TutorialFlags.IntroSequenceShow;
        _core = new SharedLogicCore(state, defs);
        container.RegisterInstance(_core);
        container.RegisterInstance<ISharedLogic>(_core);

        new TaskMakePlayers().Run();
        new TaskInitScene().Run();
        new TaskCallInit().Run();
        new TaskUIPreload().Run();
        RunUntil(() => GameInitState.UIPreloadedFinish, 600); // the queue goes on once the preload has made every screen
        _player = container.Resolve<Player>("Player");
        _opponent = container.Resolve<AISportsman>("Opponent");
        _gui = container.Resolve<Gui>();
        container.Resolve<Initializer>().OnInitComplete();
        PlayerLoop.RunFrames(2);
    }

    public void Dispose()
    {
        SceneManager.sceneLoaded -= BuildArena;
        foreach (var go in Object.FindObjectsOfType<GameObject>().Where(go => go.transform.parent == null))
            Object.DestroyImmediate(go);
        TimeSwitcher.SetTimescale(TimeSwitcher.TimeType.TutorialTimer, 1f);
    }

    // What an arena scene holds for the fight: its cameras, the replay's camera on the player, and its effects
    // with the landmark the tutorials show.
    private void BuildArena(Scene scene, LoadSceneMode mode)
    {
        new GameObject("Arena") {tag = "Arena"};
        new GameObject("IntroCamera", typeof(IntroCamera)) {tag = "IntroCamera"};
        new GameObject("FightingCameraSelector", typeof(FightingCameraSelector)) {tag = "FightingCameraSelector"};
        var replayCamera = new GameObject("ReplayCamera", typeof(Camera)) {tag = "ReplayCamera"};
        replayCamera.transform.SetParent(_player.transform, false);
        var effects = new GameObject("BattleEffectsController") {tag = "BattleEffectsController"}.AddComponent<BattleEffectsController>();
        typeof(BattleEffectsController).GetField("_landmarkVfxPrefab", BindingFlags.NonPublic | BindingFlags.Instance)
            .SetValue(effects, new GameObject("Landmark", typeof(Landmark)));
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

    private BattleInputContext Controls
    {
        get { return _gui.Get<BattleInputContainerScreen>().InputScreen; }
    }

    private void Walk(bool forward)
    {
        if (forward == _walking)
            return;
        _walking = forward;
        if (forward)
            Controls.PressForward();
        else
            Controls.ReleaseForward();
    }

    private void TapSlot(BattleActionSlot slot)
    {
        switch (slot)
        {
            case BattleActionSlot.SlotAttack:
                Controls.Attack();
                break;
            case BattleActionSlot.SlotFeint:
                Controls.Feint();
                break;
            case BattleActionSlot.SlotParry:
                Controls.Parry();
                break;
        }
    }

    // One frame of a player who does what the tutorial shows: taps the coach's message away, walks while the forward
    // button is pointed at, presses the move button pointed at (walking up first when the move is an attack that does
    // not reach); in a bout, where nothing is pointed at, walks into reach and attacks.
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
        if (round == null || Hints == null || _player.SportsmanAttack.CurrentAction != null ||
            typeof(TutorialRoundBase).GetProperty("CurrentStep", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(round) == null)
            return; // no round, or its steps are done

        var focused = Bound<int>(Hints, "FocusedSlot").GetValue();
        if (focused < 0 && (round.GetCurrentType(typeof(TutorialRoundStepScoreHits)) || round.GetCurrentType(typeof(TutorialRoundTryFocus))))
            focused = (int)BattleActionSlot.SlotAttack;
        if (focused < 0)
        {
            Walk(Bound<bool>(Hints, "IsForwardFocused").GetValue());
            return;
        }

        var action = _player.GetSlotAction((BattleActionSlot)focused);
        if (action != null && action.Def.Subset != BattleActionSubset.Defence && Distance > action.Def.MaxAttackDistance - 0.3f)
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
        Start(true);
        RunUntil(() => Round<TutorialRoundFightBasics>() != null && Time.timeScale == 0f, 1200);
        var round = Round<TutorialRoundFightBasics>();
        Assert.True(round.GetCurrentType(typeof(TutorialRoundStepShowMessage)));
        Assert.True(_gui.Get<MessageBoxEventScreen>().gameObject.activeSelf);

        // The attack step: the forward button and the attack button are pointed at; two touches with the jab.
        RunUntil(() => round.GetCurrentType(typeof(TutorialRoundStepTryAttackAction)), 300, FollowHints);
        Assert.True(Bound<bool>(Hints, "IsForwardFocused").GetValue());
        Assert.Equal((int)BattleActionSlot.SlotAttack, Bound<int>(Hints, "FocusedSlot").GetValue());
        Assert.Null(_player.GetSlotAction(BattleActionSlot.SlotParry));
        RunUntil(() => round.GetCurrentType(typeof(TutorialRoundStepTryBlock)), 3000, FollowHints);

        // The block step: time stops in the opponent's attack until the parry is tapped; two blocks.
        RunUntil(() => Time.timeScale == 0f && Bound<int>(Hints, "FocusedSlot").GetValue() == (int)BattleActionSlot.SlotParry, 3000, FollowHints);
        RunUntil(() => round.GetCurrentType(typeof(TutorialRoundStepTryActionFromDist)), 3000, FollowHints);
        Assert.True(_player.Blocks >= 2);

        // The lunge from afar, then the bout of five touches and the last message: the battle ends.
        RunUntil(() => round.GetCurrentType(typeof(TutorialRoundStepScoreHits)), 3000, FollowHints);
        RunUntil(() => _mediator.RoundLogic == null, 20000, FollowHints);
        Assert.False(_core.Context.TutorialModule.IsStepPassed(TutorialFlags.IntroSequenceShow));

        // Then the registration, whose end sets the first fight's flag.
        RunUntil(() => _gui.Get<RegistrationScreen>() != null && _gui.Get<RegistrationScreen>().gameObject.activeSelf, 300);
        var registration = _gui.Get<RegistrationScreen>();
        registration.Apply();
        Bound<string>(registration, "Name").SetValue("Zorro");
        registration.Apply();
        RunUntil(() => _core.Context.TutorialModule.IsStepPassed(TutorialFlags.IntroSequenceShow), 300, FollowHints);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void AMoveTutorialTeachesItsMoveAndSendsItLearned()
    {
        Start(false);
        Assert.False(_core.Context.TutorialModule.IsActionLearned(TutorialActionFlags.FeintTutoral));

        // The feint tutorial: the coach's hint, then two feints that reach the opponent.
        _mediator.StartMoveTutorial("tutorial_feint");
        RunUntil(() => Round<TutorialRoundFeint>() != null && _gui.Get<MessageBoxEventScreen>().gameObject.activeSelf, 1200);
        // The tactic style's special is the beat: the step puts its feint in the slot.
        Assert.Equal(BattleActionType.Feint, _player.GetSlotAction(BattleActionSlot.SlotFeint).Type);
        RunUntil(() => _mediator.RoundLogic == null, 3000, FollowHints);

        Assert.True(_core.Context.TutorialModule.IsActionLearned(TutorialActionFlags.FeintTutoral));
        Assert.False(_core.Context.TutorialModule.IsActionLearned(TutorialActionFlags.DoubletTutoral));
    }

    // The parry tutorial of a player past the first fight, its coach's message tapped away.
    private void StartTheParryTutorial()
    {
        Start(false);
        _mediator.StartMoveTutorial("tutorial_parry");
        RunUntil(() => Round<TutorialRoundParry>() != null && Hints != null && Bound<string>(Hints, "Progress").GetValue() == "0/2" &&
                       !_gui.Get<MessageBoxEventScreen>().gameObject.activeSelf, 1200, FollowHints);
    }

    [Fact]
    public void AFailedTryOfAStepIsTriedAgainAndDoesNotCount()
    {
        // The parry tutorial, against an attacking opponent. A parry too early fails the try: the opponent (its AI off
        // for it, its jab tapped) jabs in reach while the parry cools down, and touches.
        StartTheParryTutorial();
        var onGuard = _opponent.transform.position;
        _opponent.BrainMode = AIMode.Off;
        _opponent.gameObject.AddComponent<PlayerMovementUI>();
        _player.transform.position = new Vector3(onGuard.x - 2f, _player.transform.position.y, _player.transform.position.z);
        TapSlot(BattleActionSlot.SlotParry);
        RunUntil(() => _player.SportsmanAttack.CurrentAction == null, 60);
        _opponent.GetComponent<PlayerMovementUI>().SelectAction(BattleActionSlot.SlotAttack);
        RunUntil(() => _opponent.TotalBattleHits == 1, 300);
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal("0/2", Bound<string>(Hints, "Progress").GetValue());

        // The try runs again from on guard; followed (the AI back on), the step ends the battle.
        RunUntil(() => _opponent.transform.position == onGuard, 60);
        Assert.True(Round<TutorialRoundParry>().GetCurrentType(typeof(TutorialRoundStepTryBlock)));
        _opponent.BrainMode = AIMode.Normal;
        _opponent.RestartBrain();
        RunUntil(() => Bound<string>(Hints, "Progress").GetValue() == "1/2", 3000, FollowHints);
        RunUntil(() => _mediator.RoundLogic == null, 3000, FollowHints);
    }

    [Fact]
    public void ATryThatEndsInTheFrameThatStopsTimeLetsTimeRunAndTheStepGoesOn()
    {
        StartTheParryTutorial();
        var step = (TutorialRoundStepBase)typeof(TutorialRoundBase).GetProperty("CurrentStep", BindingFlags.NonPublic | BindingFlags.Instance)
            .GetValue(Round<TutorialRoundParry>());
        Func<bool> stopped = () => Time.timeScale == 0f && Bound<int>(Hints, "FocusedSlot").GetValue() == (int)BattleActionSlot.SlotParry;

        // The opponent's attack stops time; its end, told to the step in that frame as the round tells it, starts it.
        RunUntil(stopped, 600);
        step.OnOpponentActionEnd();
        Assert.Equal(1f, Time.timeScale);

        // So does its touch: the try is tried again, and the step, followed, ends the battle.
        RunUntil(stopped, 600);
        step.OnOpponentDealDamage(_opponent.SportsmanAttack.CurrentAction);
        Assert.Equal(1f, Time.timeScale);
        RunUntil(() => _mediator.RoundLogic == null, 3000, FollowHints);
    }
}
