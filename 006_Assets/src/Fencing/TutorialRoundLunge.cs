/*
 * Builds the lunge tutorial from a single round-ending step that must be done from a distance. The
 * step uses the attack slot, the "tutorial_fight_basics_3" AI preset, a landmark and a movement
 * point at -0.7 from the opponent, and the fallback style is "classic".
 */
using S;

namespace Fencing
{
    public class TutorialRoundLunge : TutorialRoundBase
    {
        public TutorialRoundLunge(CampaignEventType battleMode) : base(battleMode)
        {
            // Both branches give SlotAttack, so the selected style does not change the button.
            var lungeButton = GetSelectedStyle() == "opp" ? BattleActionSlot.SlotAttack : BattleActionSlot.SlotAttack;
            var forwardSlide = new TutorialRoundStepTryActionFromDist(this, 2, new[] {lungeButton}, false,
                    BattleActionType.Lunge);
            forwardSlide.SetAiState(true, true);
            forwardSlide.SetAiPreset("tutorial_fight_basics_3");
            forwardSlide.SetLandmark(true);
            forwardSlide.SetupMovementPoint(-0.7f, Opponent.transform);
            forwardSlide.SetupObjective("tutorial_deal_hits_obj");
            forwardSlide.SetupNotification("tutorial_hint_caption", "tutorial_fight_basics_special");
            forwardSlide.SetTweenIgnoreTimeScaleOnPause(false);
            forwardSlide.SetRoundEnding();
            // The focused button is the same slot the step checks, so the highlight matches the
            // required input.
            forwardSlide.SetActionButtonToFocus(lungeButton, false);
            Steps.Add(forwardSlide);
        }

        public override string GetPlayerStyle()
        {
            return "classic";
        }
    }
}
