using System;
using System.IO;
using System.Linq;
using DraviBex.FencingSerialization;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using Fencing;
using S;
using UiData;
using UnityEngine;
using Xunit;
using static NDataBindings;

// Jobs: registration, the main menu's daily quest, the notification queue. The game started as the Initializer
// starts it (the start scene, the start's tasks, the FSM to the main menu) for a player past the first tutorial fight.
[Collection("Engine")]
public class MenuStartTests : ClientStartTests
{
    // The start on a new player's state as the test prepares it, or on the state the save file holds.
    private void Start(Action<SportsmanState> prepare, SportsmanState saved = null)
    {
        LoadStartScene(saved);
        prepare(_state);
        _core = new SharedLogicCore(_state, _container.Resolve<Definitions>());
        RunStartTasks();
    }

    // The screen's own context (the main menu's is not a root context).
    private static Property<T> Bound<T>(Component screen, string path)
    {
        return screen.GetComponent<UIDataContext>().FindProperty<T>(path, null);
    }

    [Fact]
    public void RegistrationSetsNameGenderAndCountryAndRefusesAnEmptyName()
    {
        Start(state => state.Name = "");
        Assert.IsType<MainMenuScreen>(_gui.Get<MainMenuScreen>());
        var registration = _gui.Get<RegistrationScreen>();
        Assert.NotNull(registration);
        Assert.True(registration.gameObject.activeSelf);
        PlayerLoop.RunFrames(10);

        Tap(registration, "SetFemaleGender");
        var countries = new GameObject("countries").AddComponent<UIItemsSourceBinding>();
        countries.transform.SetParent(registration.transform, false);
        countries.Path = "Countries";
        countries.UpdateBinding();
        countries.OnSelectionChange(countries.GetComponentsInChildren<UIRootContext>()
            .First(item => item.FindProperty<string>("Id", null).GetValue() == "italy").gameObject);
        Tap(registration, "Apply");

        Tap(registration, "Apply");
        var refusal = Assert.IsAssignableFrom<MessageBoxScreen>(_gui.TopScreen);
        Assert.Equal("Choose a name", Bound<string>(refusal, "Caption").GetValue());
        refusal.OnPressA();
        Assert.Equal("", _core.Context.PlayerIdentity.PlayerName);

        Bound<string>(registration, "Name").SetValue(" Anna  Petrova");
        Tap(registration, "Apply");
        var coach = Assert.IsType<MessageBoxEventScreen>(_gui.TopScreen);
        coach.OnPointerDown(null);
        PlayerLoop.RunFrames(60);

        Assert.Equal("Anna Petrova", _core.Context.PlayerIdentity.PlayerName);
        Assert.Equal(PlayerChar.Woman, _core.Context.Queries.Gender);
        Assert.Equal("italy", _core.Context.Queries.Country);
        Assert.Null(_gui.Get<RegistrationScreen>());
    }

    [Fact]
    public void DailyQuestRewardIsClaimedIntoTheState()
    {
        Start(state =>
        {
            state.Name = "Anna";
            state.DailyQuestState.Wins = 5;
        });
        var menu = _gui.Get<MainMenuScreen>();
        Assert.Same(menu, _gui.TopScreen);
        Assert.True(Bound<bool>(menu, "DailyQuest.IsRewardAvailable").GetValue());
        var money = _core.Context.MoneyModule.Ingame;

        Tap(menu, "ClaimReward");
        Assert.Equal(0, _state.DailyQuestState.Wins);
        Assert.NotEqual(0, _state.DailyQuestState.Timestamp);
        Assert.True(_core.Context.MoneyModule.Ingame > money); // the league's daily pack
        Assert.False(Bound<bool>(menu, "DailyQuest.IsRewardAvailable").GetValue());
        Assert.False(Bound<bool>(menu, "DailyQuest.IsActive").GetValue());
    }

    [Fact]
    public void NotificationRaisedByAModuleIsQueuedKeptAcrossASaveAndShown()
    {
        Start(state =>
        {
            state.Name = "Anna";
            state.QuestState.Add(new QuestState {Id = "contract_win_1"}); // a duel contract the player holds
        });
        var processor = _container.Resolve<DraviBex.SharedLogicClient.CommandProcessor>();
        processor.ExecuteCommand(new CommandIncreaseQuestCompletedNumber {QuestId = "contract_win_1", Increment = 3});
        PlayerLoop.RunFrames(40); // the save's cooldown
        processor.ExecuteCommand(new CommandCompleteQuest {QuestId = "contract_win_1"});
        Assert.Contains(_state.ActiveNotifications, n => n.CommandQuestNotification?.QuestId == "contract_win_1");

        // The game quits before showing it and starts again from the save file.
        var saved = FencingSerializer.Deserialize<SportsmanState>(File.ReadAllBytes(TaskInitPlayerState.SavePath));
        Assert.Contains(saved.ActiveNotifications, n => n.CommandQuestNotification?.QuestId == "contract_win_1");
        Dispose();
        Start(state => { }, saved);

        // The main menu shows it, and it leaves the queue.
        var shown = Assert.IsType<MessageBoxRevenueScreen>(_gui.TopScreen);
        Assert.Equal("Three Wins", Bound<string>(shown, "Caption").GetValue());
        Assert.DoesNotContain(_state.ActiveNotifications, n => n.CommandQuestNotification != null);
        shown.OnPressA();
        Assert.IsType<MainMenuScreen>(_gui.TopScreen);

        // A style opened: none for the style fenced with, a popup once for another.
        var notifications = _container.Resolve<FencingNotificationManager>();
        notifications.AddNotification(new UnlockStyleNotification(_state.CurrentStyleId));
        notifications.AddNotification(new UnlockStyleNotification("tactic"));
        notifications.ShowNotifications();
        var style = Assert.IsType<MessageBoxRevenueScreen>(_gui.TopScreen);
        Assert.Equal("New style", Bound<string>(style, "Caption").GetValue());
        Assert.Empty(_state.ActiveNotifications);
        style.OnPressA();
        Assert.IsType<MainMenuScreen>(_gui.TopScreen);
    }
}
