/*
 * Shrinks an action's cooldown by MasterBonus per legendary card, e.g. 2 cards at 0.1 turn
 * cooldown 10 into 8.
 */
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entity;

namespace DraviBex.SharedLogic.Utils
{
    public static class BattleActionDefUtils
    {
        public static float EffectedCooldown(this BattleActionDef action, CardsEffectsContainer effects, SharedLogicCore sharedLogicCore) =>
            (1 - effects.LegendaryCardsCount * sharedLogicCore.ConstantSettings.MasterBonus) * action.Cooldown;
    }
}
