using System;
using System.Collections.Generic;
using System.Linq;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.UI;
using Fencing;
using Fencing.UI.Screens.BattleResultScreen;
using S;
using UnityDI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using Xunit;
using Object = UnityEngine.Object;
using FsmState = GameBBMediatorFSM.FsmState;

// The fight from start to result (issue 14): GameBBMediator's FSM through a campaign level with the player's taps,
// the rules that end each kind of round, the pause that leaves a duel.
[Collection("Engine")]
public class FightTests : IDisposable
{
    private readonly SharedLogicCore _core;
    private readonly GameBBMediator _mediator;
    private readonly GameBBMediatorFSMHolder _fsm;
    private readonly Player _player;
    private readonly AISportsman _opponent;
    private readonly Gui _gui;
    private readonly List<FsmState> _states = new List<FsmState>();

    // The start scene (as the host builds it) and the start's tasks, as the Initializer runs them.
    public FightTests()
    {
        new GameObject("EventSystem", typeof(EventSystem)) {tag = "EventSystem"};
        new GameObject("Main Camera", typeof(Camera)) {tag = "MainCamera"};
        var initializer = new GameObject("Initializer");
        initializer.SetActive(false);
        var mediatorObject = new GameObject("GameBBMediator");
        mediatorObject.SetActive(false);
        _mediator = mediatorObject.AddComponent<GameBBMediator>();
        _fsm = mediatorObject.AddComponent<GameBBMediatorFSMHolder>();
        typeof(GameBBMediatorFSMHolder).GetField("_gameBbMediator", System.Reflection.BindingFlags.NonPublic |
                                                 System.Reflection.BindingFlags.Instance).SetValue(_fsm, _mediator);
        mediatorObject.SetActive(true);
        _fsm.Fsm.OnEnterState += state => _states.Add(state);
        SceneManager.sceneLoaded += BuildArena;

        new TaskInitDependencyInjection().Run();
        var container = ContainerHolder.Container;
        container.RegisterInstance(initializer.AddComponent<Initializer>());

        // TaskInitPlayerState: a player past the first-run tutorial fight.
        var defs = container.Resolve<Definitions>();
        defs.PopulateOptimizedCollections();
        var state = DefaultState.CreateDefaultState(defs, 1);
        state.TutorialSteps |= (int) TutorialFlags.IntroSequenceShow;
        _core = new SharedLogicCore(state, defs);
        container.RegisterInstance(_core);
        container.RegisterInstance<ISharedLogic>(_core);

        new TaskMakePlayers().Run();
        new TaskInitScene().Run();
        new TaskCallInit().Run();
        new TaskUIPreload().Run();
        PlayerLoop.RunFrames(30);

        _player = container.Resolve<Player>("Player");
        _opponent = container.Resolve<AISportsman>("Opponent");
        _gui = container.Resolve<Gui>();

        // The queue's end enables the FSM: through the main menu to Menu.
        container.Resolve<Initializer>().OnInitComplete();
        PlayerLoop.RunFrames(2);
    }

    public void Dispose()
    {
        SceneManager.sceneLoaded -= BuildArena;
        foreach (var go in Object.FindObjectsOfType<GameObject>().Where(go => go.transform.parent == null))
            Object.DestroyImmediate(go);
    }

    // What an arena scene holds for the fight: its cameras (the intro, the fighting ones with the outro) and the
    // replay's camera on the player.
    private void BuildArena(Scene scene, LoadSceneMode mode)
    {
        new GameObject("Arena") {tag = "Arena"};
        new GameObject("IntroCamera", typeof(IntroCamera)) {tag = "IntroCamera"};
        new GameObject("FightingCameraSelector", typeof(FightingCameraSelector)) {tag = "FightingCameraSelector"};
        var replayCamera = new GameObject("ReplayCamera", typeof(Camera)) {tag = "ReplayCamera"};
        replayCamera.transform.SetParent(_player.transform, false);
    }

    private FsmState State
    {
        get { return _fsm.Fsm.state; }
    }

    private BattleInputContext Controls
    {
        get { return _gui.Get<BattleInputContainerScreen>().InputScreen; }
    }

    private float Distance
    {
        get { return Mathf.Abs(_opponent.transform.position.x - _player.transform.position.x); }
    }

    private void RunUntil(Func<bool> done, int maxFrames = 3000)
    {
        for (int i = 0; i < maxFrames && !done(); i++)
            PlayerLoop.RunFrame();
        Assert.True(done());
    }

    // The player walks into reach and lunges out with the attack slot's move until it touches.
    private void TouchWithTaps()
    {
        var hits = _player.TotalBattleHits;
        Controls.PressForward();
        RunUntil(() => Distance <= 2f);
        Controls.ReleaseForward();
        RunUntil(() =>
        {
            Controls.Attack();
            return _player.TotalBattleHits > hits;
        });
    }

    [Fact]
    public void ACampaignLevelIsFoughtThroughTheFsmToItsResult()
    {
        Assert.Equal(FsmState.Menu, State);
        _opponent.BrainMode = AIMode.Off;
        var level = new CampaignLevelState(_core.Context.CampaignModule.GetLevelState("test1c"));
        Assert.Equal(EventState.Opened, level.EventState);

        new CampaignMMXEventModel(level, new List<CampaignLevelState>(), new CampaignMMXTier(null)).StartFight();
        RunUntil(() => State == FsmState.Fight);
        Assert.IsType<StandardRound>(_mediator.RoundLogic);

        // Each touch wins a round; the fifth wins the level, shown again in the replay.
        for (int point = 1; point <= 5; point++)
        {
            RunUntil(() => State == FsmState.Fight);
            TouchWithTaps();
            RunUntil(() => State != FsmState.Fight);
            Assert.Equal(point, _player.Points);
        }
        RunUntil(() => State == FsmState.BattleResult);
        Assert.Equal(new[]
        {
            FsmState.PrepareForBattle, FsmState.StartRound, FsmState.Fight, FsmState.RoundEnd, FsmState.Dispatch,
            FsmState.StartRound,
        }, _states.SkipWhile(s => s != FsmState.PrepareForBattle).Take(6));
        Assert.Contains(FsmState.BattleResult, _states);

        // The result screen handed the win to the shared logic: the level is passed.
        var result = _gui.Get<BattleResultScreen>();
        Assert.True(result.ViewModel.IsWin);
        Assert.Equal(EventState.Passed, _core.Context.CampaignModule.GetLevelState("test1c").EventState);
        Assert.True(_mediator.BattleStatisticsContainer.AmountOfAttackAction >= 5);

        // Continue leaves the arena for the campaign map.
        result.Continue();
        RunUntil(() => State == FsmState.Menu);
        Assert.Equal(new[] {FsmState.CleanUpBattle, FsmState.Menu}, _states.Skip(_states.Count - 2));
        Assert.Null(_mediator.RoundLogic);
        Assert.Same(_gui.Get<CampaignMMXScreen>(), _gui.TopScreen);
    }

    [Fact]
    public void APausedDuelLeftCountsAsALoss()
    {
        _mediator.CurrentLevelId = "duel";
        _mediator.CurrentGameMode = GameMode.Duel;
        _mediator.SetBattleMode(CampaignEventType.CampaignEventTypeDuel);
        _mediator.StartPvpBattle(PvpOpponentType.AiFriend);
        RunUntil(() => State == FsmState.Fight);
        Assert.IsType<DuelRound>(_mediator.RoundLogic);

        // A duel goes on when the game goes to the background; its pause button pauses it.
        PlayerLoop.Pause(true);
        PlayerLoop.Pause(false);
        Assert.Null(_gui.Get<GamePauseScreen>());
        _gui.Get<HUDScreen>().Pause();
        var pause = _gui.Get<GamePauseScreen>();
        Assert.Same(pause, _gui.TopScreen);

        pause.Exit();
        RunUntil(() => State == FsmState.Menu);
        var stats = _core.Context.PlayerStatisticsModule.WinStatistics;
        Assert.Equal(1, stats.TotalPVPBattles);
        Assert.Equal(0, stats.WinsInPVP);
        Assert.Same(_gui.Get<MainMenuScreen>(), _gui.TopScreen);
    }
}
