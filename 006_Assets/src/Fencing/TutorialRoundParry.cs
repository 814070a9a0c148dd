/*
 * Builds the parry tutorial from a single round-ending block step on the parry slot with
 * BattleActionType.Parry. It uses the "tutorial_fight_basics_2" AI preset and a 0.6 freeze delay,
 * the longest among these tutorials, and falls back to the "classic" style.
 */
using S;

namespace Fencing
{
    public class TutorialRoundParry : TutorialRoundBase
    {
        public TutorialRoundParry(CampaignEventType battleMode) : base(battleMode)
        {
            var block = new TutorialRoundStepTryBlock(this, 2, new[] {BattleActionSlot.SlotParry}, true,
                BattleActionType.Parry);
            block.SetAiState(true, true);
            block.SetDelayBeforeFreeze(0.6f);
            block.SetAiPreset("tutorial_fight_basics_2");
            block.SetupObjective("tutorial_block_hits_obj");
            block.SetupNotification("tutorial_hint_caption", "tutorial_fight_basics_block");
            block.SetRoundEnding();
            Steps.Add(block);
        }

        public override string GetPlayerStyle()
        {
            return "classic";
        }
    }
}
