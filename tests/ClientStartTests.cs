using System;
using System.Linq;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.UI;
using Fencing;
using S;
using UnityDI;
using UnityEngine;
using UnityEngine.EventSystems;
using Object = UnityEngine.Object;

// The game started as the Initializer starts it: the start scene (as the host builds it), the container as
// TaskInitDependencyInjection sets it, the start's tasks, the FSM to the main menu. The screens' tests derive from it.
public abstract class ClientStartTests : IDisposable
{
    protected Container _container;
    protected SportsmanState _state;
    protected SharedLogicCore _core;
    protected Gui _gui;

    public void Dispose()
    {
        PlayerPrefs.DeleteAll();
        foreach (var go in Object.FindObjectsOfType<GameObject>().Where(go => go.transform.parent == null))
            Object.DestroyImmediate(go);
    }

    // The start scene and the container of a new start of the game, and the player's state: a new player's (past the
    // first tutorial fight) or the one the save file holds.
    protected void LoadStartScene(SportsmanState saved = null)
    {
        new GameObject("EventSystem", typeof(EventSystem)) {tag = "EventSystem"};
        new GameObject("Main Camera", typeof(Camera)) {tag = "MainCamera"};
        var initializer = new GameObject("Initializer");
        initializer.SetActive(false);
        var mediatorObject = new GameObject("GameBBMediator");
        mediatorObject.SetActive(false);
        var mediator = mediatorObject.AddComponent<GameBBMediator>();
        var fsm = mediatorObject.AddComponent<GameBBMediatorFSMHolder>();
        typeof(GameBBMediatorFSMHolder).GetField("_gameBbMediator", System.Reflection.BindingFlags.NonPublic |
                                                 System.Reflection.BindingFlags.Instance).SetValue(fsm, mediator);
        mediatorObject.SetActive(true);
        UnityPlayer.Host.BuildSportsmenRoom().SetActive(true);

        // A new start of the game: the start's per-process singletons are made anew.
        foreach (var field in typeof(TaskInitDependencyInjection).GetFields(System.Reflection.BindingFlags.NonPublic |
                                                                              System.Reflection.BindingFlags.Static))
            field.SetValue(null, null);
        GameInitState.InitComplete = false;
        GameInitState.UIPreloadedFinish = false;
        new TaskInitDependencyInjection().Run();
        _container = ContainerHolder.Container;
        _container.RegisterInstance(initializer.AddComponent<Initializer>());

        var defs = _container.Resolve<Definitions>();
        defs.PopulateOptimizedCollections();
        _state = saved ?? DefaultState.CreateDefaultState(defs, 1);
        _state.TutorialSteps |= (int) TutorialFlags.IntroSequenceShow;
    }

    // The shared logic over the state handed on as TaskInitPlayerState hands it, then the start's other tasks; the
    // queue's end takes the FSM through the main menu to Menu.
    protected void RunStartTasks()
    {
        _container.RegisterInstance(_core);
        new TaskMakePlayers().Run();
        new TaskInitScene().Run();
        new TaskCallInit().Run();
        new TaskUIPreload().Run();
        for (var i = 0; i < 600 && !GameInitState.UIPreloadedFinish; i++)
            PlayerLoop.RunFrame(); // the queue goes on once the preload has made every screen
        _gui = _container.Resolve<Gui>();
        typeof(Initializer).GetMethod("TaskQueueOnOnQueueComplete", System.Reflection.BindingFlags.NonPublic |
                                      System.Reflection.BindingFlags.Instance).Invoke(_container.Resolve<Initializer>(), null);
        PlayerLoop.RunFrames(10);
    }
}
