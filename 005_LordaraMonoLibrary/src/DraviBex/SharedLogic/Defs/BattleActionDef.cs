/*
 * Serializable record for one battle action: its family, type, subset and slot, a counter-attack
 * action type, distance limits, priority, cooldown and concentration cost, plus locker and
 * property ids.
 */
using System;
using S;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class BattleActionDef
    {
        public bool IsInitialAction;
        public bool IsInterruptable;
        public BattleActionFamily Family;
        public BattleActionType Type;
        public BattleActionType CounterAttackAction;
        public bool PassBlock;
        public BattleActionSubset Subset;
        public string Name;
        /// <summary>
        /// The two attack distances are plain floats, and nothing here keeps them ordered.
        /// </summary>
        public float MinAttackDistance;
        public float MaxAttackDistance;
        public float MinigameDistance;
        public BattleActionSlot Slot;
        public string Description;
        public bool AllowChangeSaberShape;
        public int Priority;
        public string LockerId;
        public string PropertyId;
        public bool Mastered;
        public float Cooldown;
        public float ConcentrationCost;
    }
}
