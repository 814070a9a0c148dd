/*
 * Builds the counter tutorial from a single round-ending counter-attack step with
 * BattleActionType.CounterTemp, a 0.45 freeze delay and its own hint text, and falls back to the
 * "mobility" style when no style is selected.
 */
using S;

namespace Fencing
{
    public class TutorialRoundCounterTemp : TutorialActionRoundBase
    {
        public TutorialRoundCounterTemp(CampaignEventType battleMode) : base(battleMode)
        {
            // Both branches of the conditional yield SlotParry, so the step uses the parry slot
            // whatever style is selected.
            var counterStep = new TutorialRoundStepTryCounterAttack(this, 2,
                    new[] { GetSelectedStyle() == "attack" ? BattleActionSlot.SlotParry : BattleActionSlot.SlotParry },
                    true, BattleActionType.CounterTemp);
            counterStep.SetAiState(true, true);
            counterStep.SetDelayBeforeFreeze(0.45f);
            counterStep.SetupObjective("tutorial_counter_hits_obj");
            counterStep.SetupNotification("tutorial_hint_caption", "tutorial_counter_temp_hint_step_2");
            // Marking this only step as round-ending lets GoToNextStep award full points and
            // finish the round.
            counterStep.SetRoundEnding();
            Steps.Add(counterStep);
        }

        protected override TutorialActionFlags GetTutorialActionFlag()
        {
            return TutorialActionFlags.CounterTempTutoral;
        }

        public override string GetPlayerStyle()
        {
            return "mobility";
        }
    } 
}
