using System;
using System.IO;
using System.Linq;
using DraviBex.FencingSerialization;
using DraviBex.ServerClientUtils;
using DraviBex.ServerShared;
using DraviBex.SharedLogicClient;
using Fencing;
using S;
using UnityDI;
using UnityEngine;
using Xunit;

// Jobs: the session pings, the save file, the progress conflict at the start, the debug menu and its packages, the
// local push. The Player's Host starts the game against the game server stand-in from a save file (a player past the
// first tutorial fight).
[Collection("Engine")]
public class SessionJobsTests : HostGameTests
{
    public SessionJobsTests()
    {
        PlayerPrefs.DeleteAll();
        File.Delete(TaskInitPlayerState.SavePathBak);
        WriteSave(_saved);
    }

    // The player quits the game.
    private void Quit()
    {
        PlayerLoop.Quit();
        _host.Unload();
        _host = null;
    }

    // Runs until the server has answered what the game has sent so far (its requests go one at a time, in order).
    private void Synced()
    {
        _host.RunFrame();
        var answered = false;
        ContainerHolder.Container.Resolve<RequestQueue>().SendRequest(new Request {SyncTime = new SyncTime()}, (response, data) => answered = true);
        RunUntil(() => answered);
    }

    [Fact]
    public void SessionIsPingedEachFifteenSecondsNotWhileAwayAndANewOneStartsAfterTenMinutesAway()
    {
        Launch();
        RunUntil(() => _server.Sessions.Count == 1);
        var first = _server.Sessions.Single();
        Assert.True(first.HasSessionId);
        Assert.Equal(Core.Context.Queries.UserId, first.PlayerId);
        Assert.Equal(Core.Context.AnalyticsModule.SessionCounter, first.SessionId);

        PlayerLoop.RunFrames(12 * 30);
        Assert.Single(_server.Sessions);
        RunUntil(() => _server.Sessions.Count == 2, 6 * 30);
        Assert.False(_server.Sessions.Last().HasSessionId);

        // The player leaves the game: no ping while it is away.
        PlayerLoop.Focus(false);
        PlayerLoop.RunFrames(20 * 30);
        Assert.Equal(2, _server.Sessions.Count);

        // Back eleven minutes later (the time the game kept when it lost the focus, set back): a new session.
        var left = new DateTime(Convert.ToInt64(PlayerPrefs.GetString("SessionFocus")));
        PlayerPrefs.SetString("SessionFocus", left.AddMinutes(-11).Ticks.ToString());
        var sessions = Core.Context.AnalyticsModule.SessionCounter;
        PlayerLoop.Focus(true);
        RunUntil(() => _server.Sessions.Count == 3);
        Assert.True(_server.Sessions.Last().HasSessionId);
        Assert.Equal(sessions + 1, _server.Sessions.Last().SessionId);
    }

    [Fact]
    public void EachCommandSavesTheStateWithItsCrcAndABackupAndASaveEditedOutsideTheGameFallsBackToTheBackup()
    {
        Launch();
        Synced();
        var before = File.ReadAllBytes(TaskInitPlayerState.SavePath);

        // The player changes the gender and the game closes before its command leaves for the server.
        ContainerHolder.Container.Resolve<CommandProcessor>().ExecuteCommand(new CommandSetGender {Gender = PlayerChar.Woman});
        var saved = File.ReadAllBytes(TaskInitPlayerState.SavePath);
        Assert.Equal(Core.SerializedState, saved);
        Assert.Equal(Crc32.Compute(saved), (uint)PlayerPrefs.GetInt("SaveCRC"));
        Assert.Equal(before, File.ReadAllBytes(TaskInitPlayerState.SavePathBak));
        Quit();

        // The save is edited outside the game: its CRC is not the one kept, the backup is taken (the server's).
        var edited = FencingSerializer.Deserialize<SportsmanState>(saved);
        edited.Name = "Mallory";
        File.WriteAllBytes(TaskInitPlayerState.SavePath, FencingSerializer.Serialize(edited));
        Launch();
        Assert.IsType<MainMenuScreen>(_host.Gui.TopScreen);
        Assert.Equal("Anna", Core.Context.PlayerIdentity.PlayerName);
        Assert.Equal(PlayerChar.Man, Core.Context.Queries.Gender);
    }

    [Fact]
    public void ProgressBehindTheServersAsksWhichToKeepTheServersIsTakenOrTheDevicesReplacesIt()
    {
        // The player plays on: the server holds more commands than the device's save below.
        Launch();
        ContainerHolder.Container.Resolve<CommandProcessor>().ExecuteCommand(new CommandSetGender {Gender = PlayerChar.Woman});
        Synced();
        Quit();
        var device = FencingSerializer.Deserialize<SportsmanState>(FencingSerializer.Serialize(_saved));
        device.CommandSerialNumber = 1;
        device.Levels[0].EventState = EventState.Passed;

        WriteSave(device);
        Launch();
        Assert.True(Shown("dialog: Saved progress | The server holds another progress (0 events won) than this device (1 events won). Which one do you keep? [OnPressA: SERVER] [OnPressB: DEVICE]"), _seen.ToString());
        Assert.True(_host.Tap("OnPressA"));
        RunUntil(() => _host.Gui.TopScreen is MainMenuScreen);
        Assert.Equal(PlayerChar.Woman, Core.Context.Queries.Gender);
        Assert.Equal(0L, TaskInitPlayerState.CalculateStateValue(FencingSerializer.Deserialize<SportsmanState>(Core.SerializedState)));
        Quit();

        WriteSave(device);
        Launch();
        Assert.True(Shown("dialog: Saved progress"));
        Assert.True(_host.Tap("OnPressB"));
        RunUntil(() => _host.Gui.TopScreen is MainMenuScreen);
        Assert.Equal(PlayerChar.Man, Core.Context.Queries.Gender);
        Synced();
        Quit();

        // The server took the device's state: the next start asks nothing.
        Launch();
        Assert.False(Shown("dialog: "), _seen.ToString());
        Assert.Equal(PlayerChar.Man, Core.Context.Queries.Gender);
        Assert.Equal(1L, TaskInitPlayerState.CalculateStateValue(FencingSerializer.Deserialize<SportsmanState>(Core.SerializedState)));
    }

    [Fact]
    public void DebugMenuIsOffInTheReleaseConfigAndInADebugOnesItsActionsWork()
    {
        _saved.MetaTutorialOldPlayersFlags = 0;
        WriteSave(_saved);
        Launch();
        Assert.IsType<MainMenuScreen>(_host.Gui.TopScreen);
        Assert.Null(_host.Initializer.GetComponent<ZentanoDebugMenu>());
        Quit();

        Launch(debugUI: true);
        Assert.NotNull(_host.Initializer.GetComponent<ZentanoDebugMenu>());
        _host.RunFrame();
        Assert.True(Shown("gui: Debug"), _seen.ToString());
        foreach (var button in new[] {"Debug", "Campaign >", "Enable fast win"})
        {
            Assert.True(_host.Click(button), _seen.ToString());
            _host.RunFrame(); // the click's frame, then the page it opened
            _host.RunFrame();
        }
        Assert.True(Shown("gui: < Campaign | Disable fast win"), _seen.ToString());
        Assert.True(ContainerHolder.Container.Resolve<GameSessionData>().FastWin);
        Assert.False(_host.Click("Enable fast win"));

        foreach (var button in new[] {"< Campaign", "Tutorial >", "Skip old player tutorial"})
        {
            Assert.True(_host.Click(button), _seen.ToString());
            _host.RunFrame();
            _host.RunFrame();
        }
        Assert.True(Core.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialOldPlayersFlags.StylesFirstEnter__));
    }

    [Fact]
    public void TheDebugMenusPackagesGiveTheirCardsAndTheServerReplaysThem()
    {
        Launch(debugUI: true);
        _host.RunFrame();
        foreach (var button in new[] {"Debug", "Cheats >", "Packages >", "Get daily package", "Get tournament package 0",
                                      "Get tournament package 1", "Get tournament package 2"})
        {
            var money = Core.Context.MoneyModule.Ingame;
            Assert.True(_host.Click(button), _seen.ToString());
            _host.RunFrame(); // the click's frame, then the page it opened
            _host.RunFrame();
            Assert.True(!button.StartsWith("Get") || Core.Context.MoneyModule.Ingame > money, button);
        }
        Synced();
        Assert.False(Shown("dialog: Critical error"), _seen.ToString());
    }

    [Fact]
    public void APauseSchedulesTheLocalPushAndABackBeforeItIsDueKeepsIt()
    {
        Launch();
        var tracker = ContainerHolder.Container.Resolve<PushNotificationsTracker>();
        _host.Pause(true);
        var playGame = tracker.IdsContainer.Get("PlayGameNotification");
        var scheduled = new AndroidNotification().GetScheduledNotifications().Single(); // as the device keeps it
        Assert.Equal(playGame, scheduled.Id);
        Assert.Equal("Your opponent is waiting on the piste!", scheduled.Text);
        Assert.InRange((scheduled.Time - DateTime.Now).TotalSeconds, 86300, 86400);
        Assert.Contains(Core.Context.AnalyticsModule.PushNotificationList, x => x.Id == playGame);

        // Back before it came due: it stays scheduled, and no notification brought the player back.
        _host.Pause(false);
        Assert.Equal(0, new AndroidNotification().GetCallbackId());
        _host.Pause(true);
        Assert.Equal(playGame, new AndroidNotification().GetScheduledNotifications().Single().Id);
    }
}
