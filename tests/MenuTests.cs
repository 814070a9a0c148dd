using System.Linq;
using DraviBex.ClientConfig;
using DraviBex.QualitySwitcher;
using DraviBex.SharedLogic;
using DraviBex.UI;
using Fencing;
using S;
using UiData;
using UnityEngine;
using Xunit;
using static NDataBindings;

// Jobs: dialogs and coach messages, settings (name, quality and frame rate). The menu's screens opened
// as their callers open them, with the container set up as TaskInitDependencyInjection sets it and a player state
// kept on the device.
[Collection("Engine")]
public class MenuTests : ContainerTests
{
    private readonly SharedLogicCore _core;
    private readonly Gui _gui;

    public MenuTests()
    {
        NewContainer(new Config("configAndroidRelease") { UseLocalState = true });
        _container.RegisterUnitySingleton<Gui>();
        _container.RegisterSingleton<CensorManager>();
        _container.RegisterUnitySingleton<UIVolumeControl>();
        _container.RegisterUnitySingleton<QualitySettingsManager>();
        _container.RegisterUnitySingleton<FacebookIntegration.FacebookLogin>();
        _container.RegisterUnitySingleton<PRINEVAN>();
        BuildUpServices();
        _core = new SharedLogicCore(DefaultState.CreateDefaultState(_defs), _defs);
        _container.RegisterInstance(_core);
        _container.Resolve<CensorManager>().Init();
        _gui = _container.Resolve<Gui>();
    }

    [Fact]
    public void CoachHintShowsTheCoachsLocalizedMessageAndATapClosesIt()
    {
        var tapped = false;
        var shown = MessageBoxScreen.ShowCoachHit("locked_menu_caption", "screen_lock_hint", () => tapped = true, "MessageBoxEventScreen");
        PlayerLoop.RunFrame();

        var box = Assert.IsType<MessageBoxEventScreen>(_gui.TopScreen);
        Assert.Same(shown, box);
        Assert.True(_gui.AnyVisibleDialog);
        Assert.Equal("Locked", Bound<string>(box, "Caption").GetValue());
        Assert.Equal(MessageEventSenderType.Trainer, Bound<MessageEventSenderType>(box, "Sender").GetValue());
        Assert.False(Bound<bool>(box, "IsFencer").GetValue());
        // The event dialog's prefab holds the event screen, however it is asked for.
        Assert.Same(box, MessageBoxScreen.Show("MessageBoxEventScreen"));

        box.OnPointerDown(null);
        Assert.True(tapped);
        Assert.False(box.gameObject.activeSelf);
        Assert.False(_gui.AnyVisibleDialog);
    }

    [Fact]
    public void AnErrorStaysUntilItsCallerClosesIt()
    {
        var pressed = false;
        var error = MessageBoxScreen.ShowError("required_online_caption", "required_online_description", "common_yes", null, () => pressed = true);
        error.OnPointerDown(null);
        Assert.True(error.gameObject.activeSelf);
        error.OnPressA();
        Assert.True(pressed);
        Assert.True(error.gameObject.activeSelf); // its caller closes it
    }

    [Fact]
    public void NameChangeRefusesAnEmptyNameAndKeepsAnotherCleanedInTheState()
    {
        var screen = _gui.Show<NameChangeScreen>(GuiScreenType.Popup);
        PlayerLoop.RunFrame();
        var nameBefore = _core.Context.PlayerIdentity.PlayerName;

        Bound<string>(screen, "Name").SetValue("   ");
        Tap(screen, "Apply");
        var refusal = Assert.IsAssignableFrom<MessageBoxScreen>(_gui.TopScreen);
        Assert.Equal("Choose a name", Bound<string>(refusal, "Caption").GetValue());
        Assert.Equal(nameBefore, _core.Context.PlayerIdentity.PlayerName);
        refusal.OnPressA();

        // A word the censor refuses (the definitions' letters_badWords).
        Bound<string>(screen, "Name").SetValue("Moron");
        Tap(screen, "Apply");
        refusal = Assert.IsAssignableFrom<MessageBoxScreen>(_gui.TopScreen);
        Assert.Equal("This name is not allowed.", Bound<string>(refusal, "Description").GetValue());
        Assert.Equal(nameBefore, _core.Context.PlayerIdentity.PlayerName);
        refusal.OnPressA();

        Bound<string>(screen, "Name").SetValue("  Anna   Petrova ");
        Tap(screen, "Apply");
        Assert.Equal("Anna Petrova", _core.Context.PlayerIdentity.PlayerName);
        Assert.Null(_gui.Get<NameChangeScreen>());
    }

    [Fact]
    public void QualityAndFrameRatePickedInTheSettingsAreKeptForTheNextStart()
    {
        var settings = _gui.Show<SettingsScreen>();
        PlayerLoop.RunFrame();
        var quality = QualitySettings.GetQualityLevel();

        Tap(settings, "DecreaseQuality");
        Assert.Equal(quality - 1, QualitySettings.GetQualityLevel());
        Assert.Equal(quality - 1, Bound<int>(settings, "Quality").GetValue());
        for (var i = 0; i < 200; i++)
            Tap(settings, "IncreaseTargetFramerate");
        Assert.Equal(120, Bound<int>(settings, "TargetFramerate").GetValue());
        Assert.Equal(120, Application.targetFrameRate);

        // The next start: the quality manager applies what the player picked.
        QualitySettings.SetQualityLevel(quality);
        Application.targetFrameRate = -1;
        new GameObject("next start").AddComponent<QualitySettingsManager>();
        Assert.Equal(quality - 1, QualitySettings.GetQualityLevel());
        Assert.Equal(120, Application.targetFrameRate);
        QualitySettings.SetQualityLevel(quality);
    }
}
