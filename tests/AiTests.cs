using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entities;
using Fencing;
using Newtonsoft.Json;
using S;
using UnityDI;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;
using Object = UnityEngine.Object;

// The AI opponent: the fencers as TaskMakePlayers makes them, the AI driven by its brain through its own input.
[Collection("Engine")]
public class AiTests : IDisposable
{
    private readonly Definitions _defs;
    private readonly SharedLogicCore _core;
    private readonly Player _player;
    private readonly AISportsman _ai;
    private readonly GameBBMediator _mediator;
    private readonly GameBBMediatorFSMHolder _hub;
    private readonly List<string> _log = new List<string>();

    public AiTests()
    {
        _defs = JsonConvert.DeserializeObject<Definitions>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Definitions.json")));
        // The AI presets the tests fight with (the defs' moves of the classic style): one that goes in to attack at
        // once, one that stands and always blocks, one that stands and never defends.
        AddAiPreset("test_attacker", new AIBehaviorDef {Aggression = 1, IsCanMove = true});
        AddAiPreset("test_blocker", new AIBehaviorDef {ChanceOfBlocking = 1});
        AddAiPreset("test_stander", new AIBehaviorDef());
        AddAiPreset("test_counter", new AIBehaviorDef {ChanceCounterAttack = 1});
        _defs.PopulateOptimizedCollections();
        _core = new SharedLogicCore(DefaultState.CreateDefaultState(_defs, 1), _defs);

        // The container as the start sets it (TaskInitDependencyInjection, then TaskInitPlayerState's state), in a new
        // process (the start's static caches empty).
        foreach (var field in typeof(TaskInitDependencyInjection).GetFields(BindingFlags.NonPublic | BindingFlags.Static))
            field.SetValue(null, null);
        GameInitState.InitComplete = false;
        GameInitState.UIPreloadedFinish = false;
        new TaskInitDependencyInjection().Run();
        var container = ContainerHolder.Container;
        container.RegisterCustom(() => _defs);
        container.RegisterInstance(_core);
        new GameObject("EventSystem", typeof(EventSystem)) {tag = "EventSystem"};
        new GameObject("Main Camera", typeof(Camera)) {tag = "MainCamera"};
        var initializer = new GameObject("Initializer");
        initializer.SetActive(false);
        container.RegisterInstance(initializer.AddComponent<Initializer>());

        // The start scene's hub: the mediator and its FSM on one object, the FSM wired to the mediator as the scene
        // does; and the arena's intro camera.
        var hub = new GameObject("GameBBMediator");
        hub.SetActive(false);
        _hub = hub.AddComponent<GameBBMediatorFSMHolder>();
        _mediator = hub.AddComponent<GameBBMediator>();
        typeof(GameBBMediatorFSMHolder).GetField("_gameBbMediator", BindingFlags.Instance | BindingFlags.NonPublic)
            .SetValue(_hub, _mediator);
        hub.SetActive(true);
        UnityPlayer.Host.BuildSportsmenRoom().SetActive(true);
        var intro = new GameObject("IntroCamera");
        intro.tag = "IntroCamera";
        intro.AddComponent<IntroCamera>();

        new TaskMakePlayers().Run();
        _player = GameObject.FindGameObjectWithTag("Player").GetComponent<Player>();
        _ai = GameObject.FindGameObjectWithTag("Opponent").GetComponent<AISportsman>();

        // The start's tasks that follow (TaskCallInit: GameBBMediator.SafeStart inits the fencers), the queue going on
        // once the preload has made every screen.
        new TaskInitScene().Run();
        new TaskCallInit().Run();
        new TaskUIPreload().Run();
        for (var i = 0; i < 600 && !GameInitState.UIPreloadedFinish; i++)
            PlayerLoop.RunFrame();
        container.Resolve<Initializer>().OnInitComplete(); // the queue's end enables the FSM: through the main menu to Menu
        PlayerLoop.RunFrames(2);

        _player.SportsmanAttack.OnDealDamage += (action, hitBox) => _log.Add("player touches with " + action.Type);
        _player.SportsmanAttack.OnHitResult += result => _log.Add("player " + result);
        _ai.SportsmanAttack.OnDealDamage += (action, hitBox) => _log.Add("AI touches with " + action.Type);
        _ai.SportsmanAttack.OnHitResult += result => _log.Add("AI " + result);
    }

    private void AddAiPreset(string id, AIBehaviorDef behaviour)
    {
        _defs.AiSettingsDefs.Add(new AISettingsDef
        {
            Id = id, AttackAction = BattleActionType.Jab, DefenceAction = BattleActionType.Parry,
            SpecialAction = BattleActionType.Feint, BehaviorPreset = id, IdStyle = "classic",
        });
        behaviour.Id = id;
        behaviour.AggressionWeight = behaviour.DefenceWeight = 1;
        behaviour.MinTimeInIdle = 0.3f;
        behaviour.MaxTimeInIdle = 0.6f;
        behaviour.MinDefenceTime = 0.5f;
        behaviour.MaxDefenceTime = 1f;
        behaviour.MinDefenceDistance = 1f;
        behaviour.MaxDefenceDistance = 3f;
        behaviour.AntiSpamTimer = 1f;
        _defs.AiBehaviorDefs.Add(behaviour);
    }

    public void Dispose()
    {
        foreach (var gameObject in Object.FindObjectsOfType<GameObject>())
            Object.DestroyImmediate(gameObject);
    }

    // A campaign fight as the mediator runs it: a standard event's level, the battle prepared (the cards, the
    // round, the fencers), the intro and the round's start, then the fight.
    private void StartFight(string aiPreset)
    {
        var level = _defs.LevelDefs.First(def => def.EventType == CampaignEventType.CampaignEventTypeRegular);
        _mediator.CurrentLevelId = level.Id;
        _mediator.SetBattleMode(level.EventType);
        _ai.SetBehaviourById(aiPreset);
        _mediator.StartBattle();
        for (var i = 0; i < 300 && !_mediator.IsInFight; i++)
            PlayerLoop.RunFrame();
        Assert.True(_mediator.IsInFight);
    }

    private float Distance
    {
        get { return Mathf.Abs(_ai.transform.position.x - _player.transform.position.x); }
    }

    [Fact]
    public void TheAiClosesTheDistanceAndScoresAgainstAnIdlePlayer()
    {
        StartFight("test_attacker");
        Assert.Equal(3f, Distance, 3);

        var frames = 0;
        while (_log.Count == 0 && frames < 90)
        {
            PlayerLoop.RunFrame();
            frames++;
        }

        Assert.Equal(new[] {"AI touches with Jab"}, _log);
        Assert.InRange(Distance, 0.5f, 2.5f);
    }

    [Fact]
    public void AgainstAnAttackingPlayerTheAiDefendsAsItsBehaviourSays()
    {
        StartFight("test_blocker");
        _player.transform.position = new Vector3(-0.5f, _player.transform.position.y, _player.transform.position.z);
        PlayerLoop.RunFrames(2);

        _player.GetComponent<PlayerMovementUI>().SelectAction(BattleActionSlot.SlotAttack);
        PlayerLoop.RunFrames(20);
        Assert.Equal(new[] {"player BLOCKED"}, _log);
        Assert.Equal(1, _ai.Blocks);

        // Once its preset never defends, the same jab touches it.
        _log.Clear();
        _ai.SetBehaviourById("test_stander");
        _ai.RestartBrain();
        PlayerLoop.RunFrames(40);
        _player.GetComponent<PlayerMovementUI>().SelectAction(BattleActionSlot.SlotAttack);
        PlayerLoop.RunFrames(20);
        Assert.Equal(new[] {"player touches with Jab"}, _log);
    }

    [Fact]
    public void AnAiThatBacksOffToCounterJumpsBackFromAStrikeThenAttacks()
    {
        StartFight("test_counter");
        _player.transform.position = new Vector3(-0.5f, _player.transform.position.y, _player.transform.position.z);
        PlayerLoop.RunFrames(2);
        var jumps = 0;
        _ai.SportsmanAttack.OnActionRun += action => jumps += action.Def.Slot == BattleActionSlot.SlotJumpBackward ? 1 : 0;
        var brain = ContainerHolder.Container.Resolve<AILogicHolder>().Fsm;

        _player.GetComponent<PlayerMovementUI>().SelectAction(BattleActionSlot.SlotAttack);
        for (var i = 0; i < 90 && brain.state != AILogic.FsmState.Attack; i++)
            PlayerLoop.RunFrame();
        Assert.Equal(1, jumps);
        Assert.Equal(AILogic.FsmState.Attack, brain.state);
    }
}
