using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using S;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The AI settings presets of the definitions (a style's moves and the behaviours by skill), by id, and which
    /// moves a preset fights with: its attack, defence and special moves, and the jumps every fencer has.
    /// </summary>
    public class AISettingsPresetHolder : MonoBehaviour
    {
        [Dependency]
        private SharedLogicCore _sharedLogicCore;

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
        }

        public AISettingsDef GetPresetById(string id)
        {
            return _sharedLogicCore.Defs.AISettingsDefsById[id];
        }

        public bool IsActionInRepertuar(AISettingsDef preset, BattleActionType type)
        {
            if (type == preset.AttackAction || type == preset.DefenceAction || type == preset.SpecialAction)
                return true;

            var slot = _sharedLogicCore.Defs.BattleActionsByType[type].Slot;
            return slot == BattleActionSlot.SlotJumpForward || slot == BattleActionSlot.SlotJumpBackward;
        }
    }
}
