/*
 * Builds the beat tutorial from a single round-ending counter-attack step on the feint slot with
 * BattleActionType.Beat, and falls back to the "tactic" style when no style is selected.
 */
using S;

namespace Fencing
{
    public class TutorialRoundBeat : TutorialActionRoundBase
    {
        public TutorialRoundBeat(CampaignEventType battleMode) : base(battleMode)
        {
            var kickCounterStep = new TutorialRoundStepTryCounterAttack(this, 2, new[] {BattleActionSlot.SlotFeint}, true,
                BattleActionType.Beat);
            kickCounterStep.SetAiState(true, true);
            // The freeze delay is 0.3 here, against 0.45 in the counter tutorial.
            kickCounterStep.SetDelayBeforeFreeze(0.3f);
            kickCounterStep.SetupObjective("tutorial_counter_hits_obj");
            kickCounterStep.SetupNotification("tutorial_hint_caption", "tutorial_beat_hint_step_2");
            // Marks this only step as round-ending, so completing it finishes the round with full
            // player points.
            kickCounterStep.SetRoundEnding();
            Steps.Add(kickCounterStep);
        }

        protected override TutorialActionFlags GetTutorialActionFlag()
        {
            return TutorialActionFlags.BeatTutoral;
        }

        public override string GetPlayerStyle()
        {
            return "tactic";
        }
    }
}
