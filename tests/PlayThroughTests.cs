using System.Linq;
using DraviBex.Replay;
using DraviBex.SharedLogic.Modules;
using Fencing;
using FlurrySDK;
using GooglePlayGames;
using UnityDI;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using Xunit;
using static NDataBindings;

// The play of a registered player as the Player's Host runs it against the game server stand-in: the campaign map's
// first event fought and won, its replay skipped, its first-win card revealed and put on from the customization
// screen, and back to the map's splash; the training hall.
[Collection("Engine")]
public class PlayThroughTests : HostGameTests
{
    // The process ends: no one stays signed in (the start signs in to Play Games).
    public override void Dispose()
    {
        base.Dispose();
        PlayGamesPlatform.Instance.SignOut();
        Social.Active = new Local();
    }

    private ItemCardModule Cards
    {
        get { return Core.Context.ItemCardModule; }
    }

    [Fact]
    public void TheFirstCampaignEventIsWonAndItsCardIsPutOnFromItsReward()
    {
        Start();
        // The campaign map, its welcome message tapped away.
        Tap("ToCampaign");
        RunUntil(() => _host.Gui.TopScreen is MessageBoxEventScreen);
        Assert.True(_host.Touch());
        RunUntil(() => _host.Gui.TopScreen is CampaignMMXScreen);

        // The map's next event (its cup) is the first, a fight against the AI.
        Tap("OnCupClick");
        Flurry.Events.Clear();
        Tap("SelectedEvent.StartFight");
        RunUntil(() => _host.Mediator.IsInFight);
        Assert.Equal("test1", _host.Mediator.CurrentLevelId);
        Assert.IsType<StandardRound>(_host.Mediator.RoundLogic);

        // Won by the player's touches (the opponent stands); the last touch's replay skipped by a tap on the screen,
        // to the result screen; its achievement's popup closed. The fight's start and end reach the analytics.
        UnityEngine.Random.InitState(1);
        var opponent = ContainerHolder.Container.Resolve<AISportsman>("Opponent");
        opponent.BrainMode = AIMode.Off;
        var player = ContainerHolder.Container.Resolve<Player>("Player");
        var replay = ContainerHolder.Container.Resolve<ReplayManager>();
        RunUntil(() => replay.IsPlaying, eachFrame: () =>
        {
            if (!_host.Mediator.IsInFight)
                return;
            var near = Mathf.Abs(opponent.transform.position.x - player.transform.position.x) <= 2f;
            _host.Tap(near ? "ReleaseForward" : "PressForward");
            if (near)
                _host.Tap("Attack");
        });
        _host.Touch();
        PlayerLoop.RunFrames(2);
        Assert.False(replay.IsPlaying);
        RunUntil(() => _host.Gui.TopScreen is AchievementsPopUp);
        Tap("Close");
        Tap("Continue");

        // The first win's cards revealed; the customization screen from the reward shows the card won (the slot's
        // default card is worn, not owned) and puts it on.
        RunUntil(() => _host.Gui.TopScreen.name == "CardRewardScreen");
        Assert.DoesNotContain(Cards.EquippedCards, worn => Cards.OwnedCards.Any(card => card.Id == worn.Id));
        RunUntil(() => _host.Gui.TopScreen is CustomizationScreen, eachFrame: () => _host.Tap("OnEquipment"));
        PlayerLoop.RunFrames(2);
        Tap("EquipSelectedCard");
        Assert.Contains(Cards.EquippedCards, worn => Cards.OwnedCards.Any(card => card.Id == worn.Id));
        Assert.Contains("StartFight", Flurry.Events);
        Assert.Contains("EndFight", Flurry.Events);

        // Back on the map (hidden under the customization, not the reward's popup), the win's unlock splash comes.
        Tap("GoBack");
        RunUntil(() => Shown("dialog: Equipment open"));
        Assert.True(_host.Gui.Get<CampaignMMXScreen>().gameObject.activeSelf);
    }

    [Fact]
    public void TheDebugTrainingRunsToItsResult()
    {
        Start();
        // The main menu's debug training: the intro, then the quick-time game: a tap starts it, each element answered
        // as it comes.
        Tap("ToDebugTraining");
        RunUntil(() => _host.Gui.Get<TrainingProcessScreen>() != null && _host.Gui.Get<TrainingProcessScreen>().gameObject.activeSelf, 600);
        var game = _host.Gui.Get<TrainingProcessScreen>();
        Tap("Tap");
        var answered = 0;
        RunUntil(() => !game.gameObject.activeSelf, 600, () =>
        {
            var element = Bound<string>(game, "Element").GetValue();
            if (string.IsNullOrEmpty(element))
                return;
            _host.Tap(element == "Attack" ? "Tap" : "Slide");
            answered++;
        });
        Assert.True(answered > 0);

        // The result: the training's scores, and back to the main menu.
        var result = _host.Gui.Get<TrainingResultScreen>();
        Assert.True(result.gameObject.activeSelf);
        Assert.Equal(answered, Bound<int>(result, "SuccessActions").GetValue());
        Assert.Equal(0, Bound<int>(result, "FailedActions").GetValue());
        Assert.True(Bound<int>(result, "Scores").GetValue() >= answered * 10);
        Tap("Continue");
        RunUntil(() => _host.Gui.Get<MainMenuScreen>() != null && _host.Gui.Get<MainMenuScreen>().gameObject.activeSelf, 60);
    }
}
