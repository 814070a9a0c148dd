using S;

namespace Fencing
{
    /// <summary>The volte tutorial: the opponent's attacks are dodged with the volte (it is the beat's counter).</summary>
    public class TutorialRoundVolt : TutorialActionRoundBase
    {
        public TutorialRoundVolt(CampaignEventType battleMode) : base(battleMode)
        {
            var voltStep = new TutorialRoundStepTryBlock(this, 2, new[] {BattleActionSlot.SlotParry}, true,
                BattleActionType.Volt);
            voltStep.SetAiState(true, true);
            voltStep.SetDelayBeforeFreeze(0.3f);
            voltStep.SetupObjective("tutorial_block_hits_obj");
            voltStep.SetupNotification("tutorial_hint_caption", "tutorial_volt_hint_step_2");
            voltStep.SetRoundEnding();
            Steps.Add(voltStep);
        }

        protected override TutorialActionFlags GetTutorialActionFlag()
        {
            return TutorialActionFlags.VoltTutoral;
        }

        public override string GetPlayerStyle()
        {
            return "mobility";
        }
    }
}
