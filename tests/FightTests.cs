using System;
using System.Collections.Generic;
using System.Linq;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicBase;
using CameraTools.Sources;
using DraviBex.UI;
using Fencing;
using Fencing.UI.Screens.BattleResultScreen;
using S;
using UnityDI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UiData;
using Xunit;
using Object = UnityEngine.Object;
using CampaignLevelState = Fencing.CampaignLevelState;
using FsmState = GameBBMediatorFSM.FsmState;

// The fight from start to result: GameBBMediator's FSM through a campaign level with the player's taps,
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
    private readonly List<string> _shown = new List<string>();

    // The start scene (as the host builds it) and the start's tasks, as the Initializer runs them.
    public FightTests()
    {
        // A new process: the start's static caches are empty.
        foreach (var field in typeof(TaskInitDependencyInjection).GetFields(System.Reflection.BindingFlags.NonPublic |
                                                                            System.Reflection.BindingFlags.Static))
            field.SetValue(null, null);
        GameInitState.InitComplete = false;
        GameInitState.UIPreloadedFinish = false;
        // The same draws each run (the AI's, the opponent's rare evasion of a touch).
        UnityEngine.Random.InitState(1);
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
        UnityPlayer.Host.BuildSportsmenRoom().SetActive(true);
        _fsm.Fsm.OnEnterState = (Action<FsmState>) (state => _states.Add(state)) + _fsm.Fsm.OnEnterState;
        SceneManager.sceneLoaded += BuildArena;

        new TaskInitDependencyInjection().Run();
        var container = ContainerHolder.Container;
        container.RegisterInstance(initializer.AddComponent<Initializer>());

        // TaskInitPlayerState: a player past the first-run tutorial fight and the focus tutorial, the campaign's second
        // level open.
        var defs = container.Resolve<Definitions>();
        defs.PopulateOptimizedCollections();
        var state = DefaultState.CreateDefaultState(defs, 1);
        state.TutorialSteps |= (int) (TutorialFlags.IntroSequenceShow | TutorialFlags.FocusTutor);
        _core = new SharedLogicCore(state, defs);
        _core.Context.CampaignModule.GetLevelState("test1c").EventState = EventState.Opened;
        var stats = container.Resolve<IFencingStats>();
        PlayerLoop.RunFrame(); // the state comes from the server frames later
        stats.InitializeSharedLogicCore(_core);
        stats.SubscribeToEvents();
        container.RegisterInstance(_core);
        container.RegisterInstance<ISharedLogic>(_core);

        new TaskMakePlayers().Run();
        new TaskInitScene().Run();
        new TaskCallInit().Run();
        new TaskUIPreload().Run();
        RunUntil(() => GameInitState.UIPreloadedFinish); // the queue goes on once the preload has made every screen

        _player = container.Resolve<Player>("Player");
        _opponent = container.Resolve<AISportsman>("Opponent");
        _gui = container.Resolve<Gui>();
        _gui.OnScreenEvent += (screen, e) =>
        {
            if (e == ScreenEvent.Show)
                _shown.Add(screen.name);
        };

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

    // What an arena scene holds for the fight (its prefabs, blank here), under the arena the game destroys after the
    // battle: its cameras (the intro, the fighting one and the outro) and its effects; and the replay's camera on the
    // player.
    private void BuildArena(Scene scene, LoadSceneMode mode)
    {
        var arena = new GameObject("Arena") {tag = "Arena"};
        Func<string, GameObject> part = name =>
        {
            var go = Object.Instantiate(Resources.Load<GameObject>(name), arena.transform);
            go.tag = name;
            return go;
        };
        part("IntroCamera").AddComponent<IntroCamera>();
        var cameras = part("FightingCameraSelector");
        new GameObject("FightingCamera", typeof(Camera), typeof(DynamicCamera)).transform.SetParent(cameras.transform, false);
        new GameObject("OutroCamera", typeof(Camera), typeof(OutroCamera)).transform.SetParent(cameras.transform, false);
        cameras.AddComponent<FightingCameraSelector>();
        part("BattleEffectsController").AddComponent<BattleEffectsController>();
        if (GameObject.FindGameObjectWithTag("ReplayCamera") == null)
        {
            var replayCamera = new GameObject("ReplayCamera", typeof(Camera), typeof(CameraSettings)) {tag = "ReplayCamera"};
            replayCamera.transform.SetParent(_player.transform, false);
        }
    }

    private FsmState State
    {
        get { return _fsm.Fsm.state; }
    }

    // A tap on the screen's button bound to the [BindableMethod], as NData's button binding makes it.
    private static void Tap(Component screen, string method)
    {
        var button = new GameObject(method, typeof(Button));
        button.transform.SetParent(screen.transform, false);
        var binding = button.AddComponent<UIButtonBinding>();
        binding.Path = method;
        binding.UpdateBinding();
        button.GetComponent<Button>().onClick.Invoke();
        Object.DestroyImmediate(button);
    }

    private BattleInputContainerScreen Controls
    {
        get { return _gui.Get<BattleInputContainerScreen>(); }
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

    // The player walks into reach and taps the attack slot's move until it touches.
    private void TouchWithTaps()
    {
        var hits = _player.TotalBattleHits;
        Tap(Controls, "PressForward");
        RunUntil(() => Distance <= 2f);
        Tap(Controls, "ReleaseForward");
        RunUntil(() =>
        {
            Tap(Controls, "Attack");
            return _player.TotalBattleHits > hits;
        });
    }

    [Fact]
    public void ACampaignLevelIsFoughtThroughTheFsmToItsResult()
    {
        Assert.Equal(FsmState.Menu, State);
        var level = new CampaignLevelState(_core.Context.CampaignModule.GetLevelState("test1c"));

        new CampaignMMXEventModel(level, new List<CampaignLevelState>(), new CampaignMMXTier(null)).StartFight();
        _opponent.BrainMode = AIMode.Off; // the campaign map's debug switch: the opponent stands still
        RunUntil(() => State == FsmState.Fight);
        Assert.IsType<StandardRound>(_mediator.RoundLogic);

        // Each touch wins a round; the fifth wins the level.
        for (int point = 1; point <= 5; point++)
        {
            RunUntil(() => State == FsmState.Fight);
            TouchWithTaps();
            RunUntil(() => State != FsmState.Fight);
            Assert.Equal(point, _player.Points);
        }
        // The last touch is shown again; a tap skips the replay.
        RunUntil(() => _gui.Get<ReplayScreen>() != null && _gui.Get<ReplayScreen>().gameObject.activeSelf);
        Tap(_gui.Get<ReplayScreen>(), "Skip");
        RunUntil(() => State == FsmState.BattleResult, 30);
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

        // Continue leaves the arena.
        Tap(result, "Continue");
        RunUntil(() => State == FsmState.Menu);
        PlayerLoop.RunFrame();
        Assert.Equal(new[] {FsmState.CleanUpBattle, FsmState.Menu}, _states.Skip(_states.Count - 2));
        Assert.Null(_mediator.RoundLogic);
        Assert.Null(GameObject.FindGameObjectWithTag("Arena"));
        Assert.False(Controls.gameObject.activeSelf || _gui.Get<HUDScreen>().gameObject.activeSelf);
    }

    // A campaign fight of the kind, started as the campaign map starts one (the level's opponent), up to its first
    // round; the opponent's AI is off and it fights with controls of its own.
    private T Fight<T>(CampaignEventType kind) where T : RoundLogicBase
    {
        _mediator.CurrentLevelId = "test1c";
        _mediator.CurrentGameMode = GameMode.Campaign;
        _mediator.SetBattleMode(kind);
        _opponent.SetBehaviourById(_mediator.CurrentLevel.Def.AiBehaviourPreset);
        _opponent.UpdateOpenedActions();
        _opponent.BrainMode = AIMode.Off;
        _opponent.gameObject.AddComponent<PlayerMovementUI>();
        _mediator.StartBattle();
        RunUntil(() => State == FsmState.Fight);
        var round = Assert.IsType<T>(_mediator.RoundLogic);
        round.OnRoundFinished += () => _finished++;
        return round;
    }

    private int _finished;

    // The fencer strikes with its attack slot's move from 2 m (in reach) or, missing, from 4 m; then its move and
    // cooldown pass.
    private void Strike(Sportsman sportsman, float distance = 2f)
    {
        var other = sportsman.Opponent.transform.position;
        var side = sportsman == _player ? -1f : 1f;
        sportsman.transform.position = new Vector3(other.x + side * distance, other.y, other.z);
        sportsman.GetComponent<PlayerMovementUI>().SelectAction(BattleActionSlot.SlotAttack);
        PlayerLoop.RunFrames(50);
    }

    [Fact]
    public void TouchesEndARoundByItsKindsRule()
    {
        // Standard: a round to the first touch, a point to who touched; the fight goes on (to five points).
        var standard = Fight<StandardRound>(CampaignEventType.CampaignEventTypeRegular);
        Strike(_player);
        Assert.Equal(1, _finished);
        Assert.Equal(1, _player.Points);
        RunUntil(() => State == FsmState.Fight);
        Assert.Equal(1, standard.RoundIdx);
        _mediator.FinishBattle();
        RunUntil(() => State == FsmState.Menu);

        // One touch: the first touch ends the fight.
        _finished = 0;
        var oneTouch = Fight<OneTouchRound>(CampaignEventType.CampaignEventTypeOneTouch);
        Strike(_opponent);
        Assert.Equal(1, _finished);
        Assert.True(oneTouch.IsMaxPoints);
        RunUntil(() => State == FsmState.BattleResult);
        Assert.Equal(EloRatingGameResult.GameResultLoose, oneTouch.GetResultCode());
        _mediator.FinishBattle();
        RunUntil(() => State == FsmState.Menu);

        // Non-stop: every touch is a point and the round goes on, to the tenth touch.
        _finished = 0;
        var nonStop = Fight<NonStopRound>(CampaignEventType.CampaignEventTypeNonStop);
        Strike(_opponent);
        for (int touch = 1; touch < 10; touch++)
        {
            Strike(_player);
            Assert.Equal(touch, nonStop.GetPlayerPoints());
        }
        Assert.Equal(0, _finished);
        Strike(_player);
        Assert.Equal(1, _finished);
        Assert.Equal(new[] {10, 1}, new[] {_player.Points, _opponent.Points});
        RunUntil(() => State == FsmState.BattleResult);
    }

    [Fact]
    public void AnEvenInfiniteHitsRoundGoesToSuddenDeathAtItsTimeOut()
    {
        var round = Fight<InfiniteHitsRound>(CampaignEventType.CampaignEventTypeInfiniteHits);
        Strike(_player);
        Strike(_opponent);

        // Even at the end of its minute: the HUD warns that the next touch wins.
        PlayerLoop.RunFrames(60 * 30);
        Assert.Equal(0, _finished);
        Assert.Equal(0, round.RemainTime);
        Assert.Equal("battle_time_left", _gui.Get<HUDScreen>().ViewModel.WarningText);
        Strike(_opponent);
        Assert.Equal(1, _finished);
        Assert.Equal(EloRatingGameResult.GameResultLoose, round.GetResultCode());
        RunUntil(() => State == FsmState.BattleResult);
        _mediator.FinishBattle();
        RunUntil(() => State == FsmState.Menu);

        // Uneven at the end: the time-out ends it.
        _finished = 0;
        round = Fight<InfiniteHitsRound>(CampaignEventType.CampaignEventTypeInfiniteHits);
        Strike(_player);
        PlayerLoop.RunFrames(60 * 30);
        Assert.Equal(1, _finished);
        Assert.Equal(EloRatingGameResult.GameResultWin, round.GetResultCode());
    }

    [Fact]
    public void TheSabreRoundsAttackChangesOverAfterFiveSecondsOrAMove()
    {
        var round = Fight<SabreRound>(CampaignEventType.CampaignEventTypeSabre);
        var attacker = round.Attacker;
        var defender = attacker.Opponent;
        Assert.Equal(PlayerAttack.SabreState.DEFENDING, defender.SportsmanAttack.CurSabreState);

        // The defender's touch does not count.
        Strike(defender);
        Assert.Equal(0, defender.Hits);
        Assert.Same(attacker, round.Attacker);

        // Five seconds, and the other one attacks.
        PlayerLoop.RunFrames(5 * 30 - 45);
        Assert.Same(defender, round.Attacker);
        Assert.Equal(PlayerAttack.SabreState.ATTACKING, defender.SportsmanAttack.CurSabreState);

        // An attack that misses hands the attack over at once.
        Strike(defender, 4f);
        Assert.Same(attacker, round.Attacker);

        // The attacker's touch wins the round.
        Strike(attacker);
        Assert.Equal(1, _finished);
        Assert.Equal(1, attacker.Points);
    }

    [Fact]
    public void AWonDuelEndsAtTheRewardScreenWhichRaisesTheLeagueRating()
    {
        // A duel is fought online (offline, the connection check stops it): the game server, which has no opponent
        // for the player, so the duel screen makes a bot; the VS screen equips the fencers; the player's touches win.
        var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        listener.Start();
        var port = ((System.Net.IPEndPoint) listener.LocalEndpoint).Port;
        listener.Stop();
        using (var server = new GameServer.GameServer(port, _core.Defs))
        {
            server.Start();
            ContainerHolder.Container.Resolve<DraviBex.ClientConfig.Config>().ServerUrl = "http://127.0.0.1:" + port + "/";
            var rating = _core.Context.LeaguesModule.Rating;
            _gui.Show<DuelScreen>();
            RunUntil(() => State == FsmState.Fight);
            _opponent.BrainMode = AIMode.Off;
            RunUntil(() =>
            {
                if (State == FsmState.Fight && _mediator.IsInFight)
                    TouchWithTaps();
                var replay = _gui.Get<ReplayScreen>();
                if (replay != null && replay.gameObject.activeSelf)
                    Tap(replay, "Skip");
                return State == FsmState.BattleResult;
            });

            // The duel's reward screen hands the win to the shared logic: the rating goes up, the duel counts.
            var reward = _gui.Get<RewardPVPScreen>();
            Assert.True(reward.gameObject.activeSelf);
            RunUntil(() => _core.Context.LeaguesModule.Rating > rating, 300);
            Assert.Equal(1, _core.Context.PlayerStatisticsModule.WinStatistics.WinsInPVP);
            Tap(reward, "Continue");
            RunUntil(() => State == FsmState.Menu);
        }
    }

    [Fact]
    public void APausedDuelLeftCountsAsALoss()
    {
        // The duel screen finds an opponent (offline: a bot made for the player) and starts the duel.
        _gui.Show<DuelScreen>();
        RunUntil(() => State == FsmState.Fight);
        Assert.IsType<DuelRound>(_mediator.RoundLogic);

        // A duel goes on when the game goes to the background; its pause button pauses it.
        PlayerLoop.Pause(true);
        PlayerLoop.Pause(false);
        Assert.Null(_gui.Get<GamePauseScreen>());
        Tap(_gui.Get<HUDScreen>(), "Pause");
        var pause = _gui.Get<GamePauseScreen>();
        Assert.Same(pause, _gui.TopScreen);

        _shown.Clear();
        Tap(pause, "Exit");
        RunUntil(() => State == FsmState.Menu);
        var stats = _core.Context.PlayerStatisticsModule.WinStatistics;
        Assert.Equal(1, stats.TotalPVPBattles);
        Assert.Equal(0, stats.WinsInPVP);
        Assert.Contains(nameof(MainMenuScreen), _shown);
    }
}
