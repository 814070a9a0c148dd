/*
 * Single-step tutorial for the jab: one attack try on the attack slot with a focused attack
 * button, an AI preset, an objective and a hint notification, marked with SetRoundEnding. The
 * player style is fixed to classic, and nothing is injected here.
 */
using S;

namespace Fencing
{
    public class TutorialRoundJab : TutorialRoundBase
    {
        public TutorialRoundJab(CampaignEventType battleMode) : base(battleMode)
        {
            var forwardTouch = new TutorialRoundStepTryAttackAction (this, 2, new[] {BattleActionSlot.SlotAttack}, false,
                BattleActionType.Jab);
            forwardTouch.SetAiState(true, true);
            forwardTouch.SetActionButtonToFocus(BattleActionSlot.SlotAttack);
            forwardTouch.SetAiPreset("tutorial_fight_basics_1");
            forwardTouch.SetupObjective("tutorial_deal_hits_obj");
            forwardTouch.SetupNotification("tutorial_hint_caption", "tutorial_fight_basics_attack");
            forwardTouch.SetRoundEnding();
            Steps.Add(forwardTouch);
        }

        public override string GetPlayerStyle()
        {
            return "classic";
        }
    }
}
