using System.Linq;
using DraviBex.SharedLogic.Modules;
using Fencing;
using GooglePlayGames;
using UnityDI;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using Xunit;

// The play of a registered player as the Player's Host runs it against the game server stand-in: the campaign map's
// first event fought and won, its first-win card revealed and put on from the customization screen.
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
        Tap("SelectedEvent.StartFight");
        RunUntil(() => _host.Mediator.IsInFight);
        Assert.Equal("test1", _host.Mediator.CurrentLevelId);
        Assert.IsType<StandardRound>(_host.Mediator.RoundLogic);

        // Won by the player's touches (the opponent stands), to the result screen; its achievement's popup closed.
        UnityEngine.Random.InitState(1);
        var opponent = ContainerHolder.Container.Resolve<AISportsman>("Opponent");
        opponent.BrainMode = AIMode.Off;
        var player = ContainerHolder.Container.Resolve<Player>("Player");
        RunUntil(() => _host.Gui.TopScreen is AchievementsPopUp, eachFrame: () =>
        {
            if (!_host.Mediator.IsInFight)
                return;
            var near = Mathf.Abs(opponent.transform.position.x - player.transform.position.x) <= 2f;
            _host.Tap(near ? "ReleaseForward" : "PressForward");
            if (near)
                _host.Tap("Attack");
        });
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
    }
}
