using System;
using System.Linq;
using DraviBex.ClientConfig;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using DraviBex.UI;
using Fencing;
using S;
using UnityEngine;
using Xunit;
using static NDataBindings;

// Jobs: the game's other screens (club, styles, card shop, customization, reward cards, tower) opened as their
// callers open them, with the container set up as TaskInitDependencyInjection sets it, their buttons tapped
// through NData's bindings, the work done through CommandProcessor into the state.
[Collection("Engine")]
public class ScreensTests : ContainerTests
{
    private readonly SportsmanState _state;
    private SharedLogicCore _core;

    public ScreensTests()
    {
        _state = DefaultState.CreateDefaultState(_defs, 1);
        NewContainer(new Config("configAndroidRelease") {UseLocalState = true});
        _container.RegisterUnitySingleton<Gui>();
        RegisterStatsAndPush();
        BuildUpServices();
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
