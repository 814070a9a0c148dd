using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DraviBex.ClientConfig;
using DraviBex.Localization;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using DraviBex.Utils;
using Fencing;
using Newtonsoft.Json;
using S;
using UiData;
using UnityDI;
using UnityEngine;
using Xunit;

// Jobs: the game's other screens (club, styles, card shop, customization, reward cards, tower) opened as their
// callers open them, with the container set up as TaskInitDependencyInjection sets it, their buttons tapped
// through NData's bindings, the work done through CommandProcessor into the state.
[Collection("Engine")]
public class ScreensTests : IDisposable
{
    private readonly Container _container;
    private readonly Definitions _defs;
    private readonly SportsmanState _state;
    private SharedLogicCore _core;

    public ScreensTests()
    {
        _defs = JsonConvert.DeserializeObject<Definitions>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Definitions.json")));
        _defs.PopulateOptimizedCollections();
        _state = DefaultState.CreateDefaultState(_defs, 1);
        PlayerPrefs.DeleteAll();
        var config = new Config("configAndroidRelease") {UseLocalState = true};
        _container = ContainerHolder.Container = new Container();
        _container.RegisterInstance(_defs);
        _container.RegisterCustom(() => config);
        _container.RegisterUnitySingleton<Gui>();
        _container.RegisterUnitySingleton<NetworkState>();
        _container.RegisterUnitySingleton<SharedTime>();
        _container.RegisterUnitySingleton<UpdateProvider>();
        _container.RegisterUnitySingleton<CommandProcessor>();
        _container.RegisterInstance(new GameSessionData());
        _container.RegisterSingleton<FencingStatExtension>();
        _container.RegisterSingleton<CustomExtension>();
        _container.RegisterUnitySingleton<MyTrackerFencingStats>();
        _container.RegisterUnitySingleton<FencingStats>();
        _container.RegisterUnitySingleton<CustomFencingStats>();
        _container.RegisterUnitySingleton<IFencingStats, CompositeFencingStats>();
        _container.RegisterUnitySingleton<PushNotificationsTracker>();
        _container.RegisterUnitySingleton<PushNotificationIdsContainer>();
        _container.RegisterUnitySingleton<PlayGameNotificationScheduler>();
        var requestQueue = new RequestQueue();
        _container.RegisterCustom(() => requestQueue);
        var localizationData = new LocalizationData();
        _container.RegisterCustom(() => localizationData);
        _container.BuildUp(requestQueue);
        _container.BuildUp(localizationData);
    }

    public void Dispose()
    {
        foreach (var gameObject in UnityEngine.Object.FindObjectsOfType<Component>().Select(c => c.gameObject).Distinct().ToList())
            UnityEngine.Object.DestroyImmediate(gameObject);
    }

    // The player's state as TaskInitPlayerState hands it on: the shared logic over it, in the container.
    private void StartState()
    {
        _core = new SharedLogicCore(_state, _defs);
        _container.RegisterInstance(_core);
        // The scene's services, up and started before any screen.
        var stats = _container.Resolve<IFencingStats>();
        _container.Resolve<PushNotificationsTracker>();
        _container.Resolve<PushNotificationIdsContainer>();
        PlayerLoop.RunFrames(2);
        stats.InitializeSharedLogicCore(_core);
    }

    // A tap on a button bound to the path, as NData's button binding makes it under the object's context.
    private static void Tap(Component owner, string path)
    {
        var button = new GameObject("button").AddComponent<UIButtonBinding>();
        button.transform.SetParent(owner.transform, false);
        button.Path = path;
        button.OnClick();
        UnityEngine.Object.DestroyImmediate(button.gameObject);
    }

    private static Property<T> Bound<T>(Component owner, string path)
    {
        return owner.GetComponentInParent<UIRootContext>().FindProperty<T>(path, null);
    }

    // The items of the collection at the path, each on its object, as NData's items-source binding lays them out.
    private static List<Transform> Items(Component screen, string path)
    {
        var list = new GameObject("list").AddComponent<UIItemsSourceBinding>();
        list.transform.SetParent(screen.transform, false);
        list.Path = path;
        list.UpdateBinding();
        return Enumerable.Range(0, list.transform.childCount).Select(i => list.transform.GetChild(i)).ToList();
    }

    [Fact]
    public void ClubMissionStartsWithAFriendAndCompletesOnItsTime()
    {
        _state.Levels.First(l => l.Id == "ladder1_group").EventState = EventState.Passed;
        StartState();
        ClubScreen.Show();
        PlayerLoop.RunFrame();
        var screen = Assert.IsType<ClubScreen>(_container.Resolve<Gui>().TopScreen);

        // The first slot's mission, from the state; no friend sent yet: the coach refuses.
        var slot = Items(screen, "Slots")[0];
        Assert.True(Bound<bool>(slot, "IsMissionAssigned").GetValue());
        var missionId = _core.Context.ClubModule.GetMissionsClone().Single(m => m.Id == "mission_1" || m.Id == "mission_3").Id;
        Tap(slot, "Mission.StartMission");
        Assert.IsAssignableFrom<MessageBoxScreen>(_container.Resolve<Gui>().TopScreen);
        Assert.False(_core.Context.ClubModule.GetMissionsClone().Single(m => m.Id == missionId).WasStarted);

        // The opponent beaten in the campaign goes.
        var friend = Assert.Single(Items(screen, "Friends"));
        Tap(friend, "Toggle");
        Assert.True(Bound<bool>(friend, "Selected").GetValue());
        Tap(slot, "Mission.StartMission");
        var started = _core.Context.ClubModule.GetMissionsClone().Single(m => m.Id == missionId);
        Assert.True(started.WasStarted);
        Assert.Equal(new[] {"ladder1_group"}, started.Friends);
        Assert.True(_core.Context.ClubModule.IsFriendOccupied("ladder1_group"));
        Assert.False(_core.Context.ClubModule.HaveAnyCompletedMissions);

        // The mission's time passes (the server's clock two hours on): the screen completes it.
        _container.Resolve<SharedTime>().Sync((DateTime.UtcNow + TimeSpan.FromHours(2)).Ticks);
        PlayerLoop.RunFrames(40);
        Assert.True(_core.Context.ClubModule.GetMissionsClone().Single(m => m.Id == missionId).Completed);
        slot = Items(screen, "Slots")[0];
        Assert.True(Bound<bool>(slot, "Mission.Finished").GetValue());

        // Its revenue taken, the slot gets the other mission of its slot.
        var ingame = _core.Context.MoneyModule.Ingame;
        Tap(slot, "Mission.GetRevenue");
        var missions = _core.Context.ClubModule.GetMissionsClone();
        Assert.DoesNotContain(missions, m => m.Id == missionId);
        Assert.Contains(missions, m => m.Id != missionId && (m.Id == "mission_1" || m.Id == "mission_3"));
        Assert.Equal(ingame + (started.Result ? 80 : 0), _core.Context.MoneyModule.Ingame);
        Assert.False(_core.Context.ClubModule.IsFriendOccupied("ladder1_group"));
    }
}
