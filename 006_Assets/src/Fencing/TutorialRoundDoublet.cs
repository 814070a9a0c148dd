/*
 * Builds the doublet tutorial from a single round-ending attack step on the attack slot with
 * BattleActionType.Doublet. It adds a landmark, a movement point tied to the opponent and a
 * focused attack button, and falls back to the "sword" style when no style is selected.
 */
using S;

namespace Fencing
{
    public class TutorialRoundDoublet : TutorialActionRoundBase
    {
        public TutorialRoundDoublet(CampaignEventType battleMode) : base(battleMode)
        {
            var forwardTouch = new TutorialRoundStepTryAttackAction (this, 2, new[] {BattleActionSlot.SlotAttack}, false,
                BattleActionType.Doublet);
            forwardTouch.SetAiState(true, true);
            forwardTouch.SetLandmark(true);
            // The point sits at offset 1 from the opponent's transform, against -0.7 in the lunge
            // tutorial.
            forwardTouch.SetupMovementPoint(1f, Opponent.transform);
            forwardTouch.SetActionButtonToFocus(BattleActionSlot.SlotAttack, false);
            forwardTouch.SetupObjective("tutorial_deal_hits_obj");
            forwardTouch.SetupNotification("tutorial_hint_caption", "tutorial_doublet_hint_step_2");
            // The step's tweens follow time scale, so they stop while the game is paused.
            forwardTouch.SetTweenIgnoreTimeScaleOnPause(false);
            forwardTouch.SetRoundEnding();
            Steps.Add(forwardTouch);
        }

        protected override TutorialActionFlags GetTutorialActionFlag()
        {
            return TutorialActionFlags.DoubletTutoral;
        }

        public override string GetPlayerStyle()
        {
            return "sword";
        }
    }
}
