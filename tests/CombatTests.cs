using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using DraviBex.ClientConfig;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entities;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogicClient;
using Fencing;
using Newtonsoft.Json;
using S;
using UnityDI;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

// The fencers and the combat core: two fencers made as TaskMakePlayers makes them, fighting in frames.
[Collection("Engine")]
public class CombatTests : IDisposable
{
    // The opponent until AISportsman (it waits for the AI) is in: a Sportsman with the defs' opening moves, or the
    // moves a test gives it.
    public class Rival : Sportsman
    {
        public BattleActionType[] Moves;

        public void Learn(params BattleActionType[] moves)
        {
            Moves = moves;
            SetupRepertuar();
        }

        protected override void SetupRepertuar()
        {
            OpenedActionStates.Clear();
            foreach (var def in _actionDefs.ActionDefs)
            {
                if (Moves != null ? Array.IndexOf(Moves, def.Type) >= 0 : def.IsInitialAction)
                    OpenedActionStates.Add(new BattleActionState {Type = def.Type, IsActivated = true});
            }
            UpdateOpenedActions();
        }
    }

    private readonly SharedLogicCore _core;
    private readonly Player _player;
    private readonly Rival _rival;
    private readonly List<string> _log = new List<string>();

    public CombatTests()
    {
        var defs = JsonConvert.DeserializeObject<Definitions>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Definitions.json")));
        defs.PopulateOptimizedCollections();
        _core = new SharedLogicCore(DefaultState.CreateDefaultState(defs, 1), defs);

        // The container as TaskInitDependencyInjection and TaskInitPlayerState set it, for what a fight uses.
        var container = ContainerHolder.Container = new Container();
        var config = new Config("configAndroidRelease");
        container.RegisterCustom(() => config);
        container.RegisterUnitySingleton<NetworkState>();
        container.RegisterUnitySingleton<SharedTime>();
        container.RegisterUnitySingleton<CommandProcessor>();
        var requestQueue = new RequestQueue();
        container.BuildUp(requestQueue);
        container.RegisterInstance(requestQueue);
        container.RegisterUnityTag<Player>("Player", "Player");
        container.RegisterUnityTag<PlayerAttack>("Player", "Player");
        container.RegisterUnityTag<Damager>("Player", "Player");
        container.RegisterUnityTag<Rival>("Opponent", "Opponent");
        container.RegisterUnityTag<PlayerAttack>("Opponent", "Opponent");
        container.RegisterUnityTag<Damager>("Opponent", "Opponent");
        container.RegisterInstance(_core);

        // The start scene's mediator on a campaign level: its FSM not in a fight (the focus bars stay as they are), its
        // round a standard one, bare (its fencers are these two, not the scene's player and AI opponent); and the
        // delays of the focus bars.
        GameInitState.InitComplete = false; // a new process: the start's tasks have not run
        var hub = new GameObject("GameBBMediator");
        hub.SetActive(false);
        var fsm = hub.AddComponent<GameBBMediatorFSMHolder>();
        var mediator = hub.AddComponent<GameBBMediator>();
        typeof(GameBBMediatorFSMHolder).GetField("_gameBbMediator", BindingFlags.NonPublic | BindingFlags.Instance)
            .SetValue(fsm, mediator);
        typeof(GameBBMediator).GetField("_roundLogic", BindingFlags.NonPublic | BindingFlags.Instance)
            .SetValue(mediator, FormatterServices.GetUninitializedObject(typeof(StandardRound)));
        hub.SetActive(true);
        container.RegisterInstance(defs);
        container.RegisterInstance(mediator);
        container.BuildUp(mediator);
        mediator.CurrentLevelId = "test1c";
        typeof(Container).GetMethods().First(m => m.Name == "RegisterUnitySingleton" && m.GetGenericArguments().Length == 1)
            .MakeGenericMethod(typeof(GameBBMediator).Assembly.GetType("Fencing.DelayedInvokingSystem")).Invoke(container, null);

        // TaskMakePlayers (PlayerMovement waits for GameBBMediator; the looks are the scene's).
        var sportsmanPrefab = Resources.Load<GameObject>("AISportsman");
        var player = Object.Instantiate(sportsmanPrefab, new Vector3(-1.5f, 0.755f, 0.518f), Quaternion.Euler(0, 90, 0));
        player.tag = "Player";
        player.name = "Player";
        _player = player.AddComponent<Player>();
        _player.IsMainPlayer = true;
        _player.Priority = -1;
        player.AddComponent<PlayerMovementUI>();

        var opponent = Object.Instantiate(sportsmanPrefab, new Vector3(1.5f, 0.755f, 0.518f), Quaternion.Euler(0, 270, 0));
        opponent.tag = "Opponent";
        opponent.name = "Opponent";
        _rival = opponent.AddComponent<Rival>();
        _rival.Priority = -1;
        opponent.AddComponent<PlayerMovementUI>();

        // GameBBMediator.SafeStart
        _player.Init();
        _rival.Init();

        foreach (var sportsman in new Sportsman[] {_player, _rival})
        {
            var who = sportsman == _player ? "player" : "rival";
            sportsman.SportsmanAttack.OnDealDamage += (action, hitBox) => _log.Add(who + " touches with " + action.Type);
            sportsman.SportsmanAttack.OnHitResult += result => _log.Add(who + " " + result);
        }
    }

    public void Dispose()
    {
        foreach (var go in Object.FindObjectsOfType<GameObject>().Where(go => go.transform.parent == null))
            Object.DestroyImmediate(go);
    }

    // What a RealtimeRound does: its rules when it is made, its dispatcher in PrepareForBattle, then the round, the
    // fencers in the cards it equips (none here: the moves keep their own timings).
    private void StartRound(MovesInteractionRulesBase rules)
    {
        _player.EquipItemCards(new List<ItemCardState>());
        _rival.EquipItemCards(new List<ItemCardState>());
        new BattleActionDispatcherSimple();
        foreach (var sportsman in new Sportsman[] {_player, _rival})
        {
            sportsman.PrepareForBattle();
            sportsman.PrepareForNewRound();
            sportsman.RoundStarted();
        }
        PlayerLoop.RunFrame();
    }

    private static void Tap(Sportsman sportsman, BattleActionSlot slot)
    {
        sportsman.GetComponent<PlayerMovementUI>().SelectAction(slot);
    }

    private float Distance
    {
        get { return Mathf.Abs(_rival.transform.position.x - _player.transform.position.x); }
    }

    [Fact]
    public void TwoFencersFightATouchInFrames()
    {
        StartRound(new MovesInteractionRulesStandard());
        Assert.Equal(3f, Distance, 3);

        // A jab from 3 m does not reach (the defs' attack distance is 0.5 to 2.5).
        Tap(_player, BattleActionSlot.SlotAttack);
        Assert.Equal(BattleActionType.Jab, _player.SportsmanAttack.CurrentAction.Type);
        PlayerLoop.RunFrames(20);
        Assert.Equal(new[] {"player MISS"}, _log);
        Assert.Null(_player.SportsmanAttack.CurrentAction);

        // The jump forward carries the player 0.8 m, a frame at a time.
        Tap(_player, BattleActionSlot.SlotJumpForward);
        PlayerLoop.RunFrames(5);
        Assert.InRange(Distance, 2.3f, 2.9f);
        PlayerLoop.RunFrames(10);
        Assert.Equal(2.2f, Distance, 3);

        // The jab is still cooling down (1 s from its end); then it reaches.
        Tap(_player, BattleActionSlot.SlotAttack);
        Assert.Null(_player.SportsmanAttack.CurrentAction);
        PlayerLoop.RunFrames(25);
        Tap(_player, BattleActionSlot.SlotAttack);
        PlayerLoop.RunFrames(20);
        Assert.Equal(new[] {"player MISS", "player touches with Jab"}, _log);

        // Once the round is over the taps are not moves.
        _player.OnRoundFinished();
        PlayerLoop.RunFrames(45);
        Tap(_player, BattleActionSlot.SlotAttack);
        Assert.Null(_player.SportsmanAttack.CurrentAction);
    }

    [Fact]
    public void AGuardStopsAnAttackAsTheRulesSay()
    {
        // The player fights with the tactic style (lunge, parry, beat).
        _rival.Learn(BattleActionType.Jab, BattleActionType.Parry);
        _player.OverrideStyle("tactic");
        StartRound(new MovesInteractionRulesStandard());

        Action<BattleActionSlot, BattleActionSlot> exchange = (playerSlot, rivalSlot) =>
        {
            _player.PrepareForNewRound();
            _rival.PrepareForNewRound();
            _player.transform.position = new Vector3(-0.5f, 0, 0);
            Tap(_rival, rivalSlot);
            PlayerLoop.RunFrame();
            Tap(_player, playerSlot);
            PlayerLoop.RunFrames(25);
        };

        // A parry blocks a lunge and counts the block.
        exchange(BattleActionSlot.SlotAttack, BattleActionSlot.SlotParry);
        Assert.Equal(new[] {"player BLOCKED"}, _log);
        Assert.Equal(1, _rival.Blocks);

        // A beat passes the parry.
        _log.Clear();
        exchange(BattleActionSlot.SlotFeint, BattleActionSlot.SlotParry);
        Assert.Equal(new[] {"player touches with Beat"}, _log);

        // The block broken when it comes (the break mini-game) lets the lunge through.
        _log.Clear();
        _rival.SportsmanAttack.OnPreBlock += _rival.SportsmanAttack.ForceRemoveBlock;
        exchange(BattleActionSlot.SlotAttack, BattleActionSlot.SlotParry);
        Assert.Equal(new[] {"player touches with Lunge"}, _log);
        _rival.SportsmanAttack.OnPreBlock -= _rival.SportsmanAttack.ForceRemoveBlock;

        // Of two attacks of the same priority the one begun first has the right of way.
        _log.Clear();
        exchange(BattleActionSlot.SlotAttack, BattleActionSlot.SlotAttack);
        Assert.Equal(new[] {"rival touches with Jab", "player MISS"}, _log);

        // Sabre: the defending fencer's parry holds even against the beat.
        _log.Clear();
        new MovesInteractionRulesSaber();
        _player.SportsmanAttack.CurSabreState = PlayerAttack.SabreState.ATTACKING;
        _rival.SportsmanAttack.CurSabreState = PlayerAttack.SabreState.DEFENDING;
        exchange(BattleActionSlot.SlotFeint, BattleActionSlot.SlotParry);
        Assert.Equal(new[] {"player BLOCKED"}, _log);
    }

    [Fact]
    public void TheCounterNamedByTheDefsStopsAnAttackThatPassesBlocks()
    {
        _rival.Learn(BattleActionType.Volt);
        _player.OverrideStyle("tactic");
        StartRound(new MovesInteractionRulesStandard());
        _player.transform.position = new Vector3(-0.5f, 0, 0);

        Tap(_rival, BattleActionSlot.SlotParry);
        Tap(_player, BattleActionSlot.SlotFeint);
        PlayerLoop.RunFrames(25);
        Assert.Equal(new[] {"player BLOCKED"}, _log);
    }

    [Fact]
    public void TheRepertoireIsBuiltFromThePlayersState()
    {
        Assert.Equal(new[]
        {
            BattleActionType.Jab, BattleActionType.Feint, BattleActionType.Parry, BattleActionType.JumpForward,
            BattleActionType.JumpBackward,
        }, _player.OpenedActionsTypes);
        Assert.Equal(_core.Defs.ActionDefs.Count, _player.AllActions.Count);
        Assert.False(_player.FindAction(BattleActionType.Lunge).IsActivated);
        Assert.Equal(BattleActionType.Jab, _player.GetSlotAction(BattleActionSlot.SlotAttack).Type);

        // The repertoire screen's choice goes to the state, and the repertoire follows it.
        _player.FindAction(BattleActionType.Lunge).SetAsActive();
        Assert.Equal(BattleActionType.Lunge, _player.GetSlotAction(BattleActionSlot.SlotAttack).Type);
        Assert.False(_player.FindAction(BattleActionType.Jab).IsActivated);

        // A tutorial fights with its style's moves; after the battle the repertoire is the state's again.
        _player.OverrideStyle("tactic");
        Assert.Equal(BattleActionType.Beat, _player.GetSlotAction(BattleActionSlot.SlotFeint).Type);
        _player.CleanUpAfterBattle();
        Assert.Equal(BattleActionType.Feint, _player.GetSlotAction(BattleActionSlot.SlotFeint).Type);
    }

    [Fact]
    public void FocusRegeneratesByTheCardsEnergyUpToItsMaximum()
    {
        _player.CardEffectsContainer = new CardsEffectsContainer {Energy = 20, SchoolBonuses = new SchoolBonuses()};
        _rival.CardEffectsContainer = new CardsEffectsContainer {Energy = 0, SchoolBonuses = new SchoolBonuses()};

        // 10 % of the bar a second (base_concentration_speed), +0.2 for the player's 20 energy.
        var balance = new BalanceService(_player, 1f);
        Assert.Equal(100f, balance.MaxFocus);
        Assert.Equal(10.2f, balance.FocusGainSpeed, 3);

        balance.SetFocusValue(0.5f);
        for (int i = 0; i < 30; i++)
        {
            PlayerLoop.RunFrame();
            balance.Tick();
        }
        Assert.Equal(60.2f, balance.CurrentFocus, 2);

        // The opponent's energy slows it.
        var slowed = new BalanceService(_rival, 1f);
        Assert.Equal(9.8f, slowed.FocusGainSpeed, 3);

        for (int i = 0; i < 150; i++)
        {
            PlayerLoop.RunFrame();
            balance.Tick();
        }
        Assert.Equal(100f, balance.CurrentFocus);
    }
}
