using System;
using System.Collections.Generic;
using DraviBex.Localization;
using DraviBex.NotificationSystem;
using DraviBex.SharedLogic.Defs;
using DraviBex.UI;
using UnityDI;
using UnityEngine;
using Xunit;

// The client's screen framework: Gui's screens and history, the locale, the notification queue.
[Collection("Engine")]
public class ScreenFrameworkTests
{
    class RecordingScreen : MonoBehaviour, IScreen
    {
        public readonly List<ScreenEvent> Events = new List<ScreenEvent>();
        public void OnScreenEvent(ScreenEvent e) { Events.Add(e); }
    }

    class MenuScreen : RecordingScreen { }
    class ShopScreen : RecordingScreen { }
    class MessageBox : RecordingScreen { }

    [Fact]
    public void DialogOverAScreenIsClosedAndGuiGoesBack()
    {
        var gui = new GameObject("Gui").AddComponent<Gui>();
        var menu = gui.Show<MenuScreen>();
        PlayerLoop.RunFrame();
        var box = gui.Show<MessageBox>(GuiScreenType.Popup);
        PlayerLoop.RunFrame();
        Assert.Same(box, gui.TopScreen);
        Assert.True(gui.AnyVisibleDialog && menu.gameObject.activeSelf);

        gui.Close(box.gameObject);
        Assert.Same(menu, gui.TopScreen);
        Assert.False(gui.AnyVisibleDialog || gui.CanGoBack);
        Assert.Null(gui.Get<MessageBox>());
        Assert.Equal(new[] {ScreenEvent.INITIALIZE, ScreenEvent.Show, ScreenEvent.Shown, ScreenEvent.Hide,
                            ScreenEvent.Hidden, ScreenEvent.DISPOSED}, box.Events);

        // A screen that hides the one it was shown from; going back shows that one again.
        var shop = gui.Show<ShopScreen>(GuiScreenType.Screen, false, true);
        PlayerLoop.RunFrame();
        Assert.False(menu.gameObject.activeSelf);
        gui.GoBack();
        PlayerLoop.RunFrame();
        Assert.Same(menu, gui.TopScreen);
        Assert.False(shop.gameObject.activeSelf);
        Assert.Same(shop, gui.Get<ShopScreen>());
        Assert.Equal(new[] {ScreenEvent.INITIALIZE, ScreenEvent.Show, ScreenEvent.Shown, ScreenEvent.RETURNING_TO_SCREEN,
                            ScreenEvent.Hide, ScreenEvent.Hidden, ScreenEvent.Show, ScreenEvent.Shown,
                            ScreenEvent.RETURNING_TO_SCREEN}, menu.Events);
        UnityEngine.Object.Destroy(gui.gameObject);
    }

    [Fact]
    public void GoingBackFromAChainOfShortcutsReturnsToTheNamedScreen()
    {
        var gui = new GameObject("Gui").AddComponent<Gui>();
        var menu = gui.Show<MenuScreen>();
        gui.Show<ShopScreen>(GuiScreenType.Screen, false, true, true);
        gui.Show<MessageBox>(GuiScreenType.Screen, false, true, true);
        gui.ClearRepeatingShortcutsInStack(new[] {nameof(MenuScreen)});
        gui.GoBack();
        Assert.Same(menu, gui.TopScreen);
        Assert.False(gui.CanGoBack);
        UnityEngine.Object.Destroy(gui.gameObject);
    }

    [Fact]
    public void SwitchedLocaleRaisesItsChangeWithTheNewTexts()
    {
        var defs = new Definitions
        {
            Locales = new List<LocaleDef> {new LocaleDef {Id = "en", Locale = "en_US"}, new LocaleDef {Id = "ru", Locale = "ru_RU"}},
            LocalizationDef = new List<LocalizationDef> {new LocalizationDef {Id = "fight", en_US = "Fight", ru_RU = "Бой"}}
        };
        ContainerHolder.Container = new Container();
        ContainerHolder.Container.RegisterInstance(defs);
        PlayerPrefs.DeleteKey("CurrentLocale");
        var localization = new LocalizationData();
        ContainerHolder.Container.BuildUp(localization);

        Assert.Equal("Fight", localization.Get("fight"));
        string seen = null;
        localization.OnChangeLocale += () => seen = localization.Get("fight");
        localization.CurrentLocale = "ru_RU";
        Assert.Equal("Бой", seen);
        Assert.Equal("no_such_key", localization.Get("no_such_key"));
    }

    class Note : INotificationBase
    {
        readonly List<string> _log;
        readonly string _name;
        public Action Pending;
        public bool Waits;
        public Note(List<string> log, string name) { _log = log; _name = name; }
        public void Execute(Action onExecuted) { _log.Add(_name); if (Waits) Pending = onExecuted; else onExecuted(); }
        public object Serialize() { return _name; }
    }

    [Fact]
    public void NotificationsRunInTurnThenCompletionIsRaised()
    {
        var manager = new GameObject("Notifications").AddComponent<NotificationManager>();
        var log = new List<string>();
        var first = new Note(log, "first") {Waits = true};
        manager.AddNotification(first);
        manager.AddNotification(new Note(log, "second"));
        manager.AddNotification(new Note(log, "third"));
        var completed = 0;
        manager.ShowingNotificationsCompleted += () => completed++;

        manager.ShowNotifications();
        manager.ShowNotifications();
        Assert.Equal(new[] {"first"}, log);
        Assert.True(manager.IsShowingNotifications);

        first.Pending();
        Assert.Equal(new[] {"first", "second", "third"}, log);
        Assert.Equal(1, completed);
        Assert.False(manager.IsShowingNotifications);
        UnityEngine.Object.Destroy(manager.gameObject);
    }
}
