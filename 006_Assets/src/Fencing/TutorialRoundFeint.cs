/*
 * Builds the feint tutorial from a single round-ending attack step on the feint slot with
 * BattleActionType.Feint, and falls back to the "tactic" style when no style is selected.
 */
using S;

namespace Fencing
{
    public class TutorialRoundFeint : TutorialActionRoundBase
    {
        public TutorialRoundFeint(CampaignEventType battleMode) : base(battleMode)
        {
            var feintStep = new TutorialRoundStepTryAttackAction (this, 2, new[] {BattleActionSlot.SlotFeint}, false,
                BattleActionType.Feint);
            feintStep.SetAiState(true, true);
            // Unlike the doublet and lunge steps, this one passes no second argument, so the
            // call's default applies.
            feintStep.SetActionButtonToFocus(BattleActionSlot.SlotFeint);
            feintStep.SetupObjective("tutorial_deal_hits_obj");
            feintStep.SetupNotification("tutorial_hint_caption", "tutorial_feint_hint_step_2");
            feintStep.SetRoundEnding();
            Steps.Add(feintStep);
        }

        protected override TutorialActionFlags GetTutorialActionFlag()
        {
            return TutorialActionFlags.FeintTutoral;
        }

        public override string GetPlayerStyle()
        {
            return "tactic";
        }
    }
}
