using S;

namespace Fencing
{
    /// <summary>The riposte tutorial: touches with the renewed attack (the remise).</summary>
    public class TutorialRoundRiposte : TutorialActionRoundBase
    {
        public TutorialRoundRiposte(CampaignEventType battleMode) : base(battleMode)
        {
            var riposteStep = new TutorialRoundStepTryAttackAction(this, 2, new[] {BattleActionSlot.SlotAttack}, false,
                BattleActionType.Remise);
            riposteStep.SetAiState(true, true);
            riposteStep.SetActionButtonToFocus(BattleActionSlot.SlotAttack);
            riposteStep.SetupObjective("tutorial_deal_hits_obj");
            riposteStep.SetupNotification("tutorial_hint_caption", "tutorial_riposte_hint_step_2");
            riposteStep.SetRoundEnding();
            Steps.Add(riposteStep);
        }

        protected override TutorialActionFlags GetTutorialActionFlag()
        {
            return TutorialActionFlags.RemiseTutoral;
        }

        public override string GetPlayerStyle()
        {
            return "sword";
        }
    }
}
