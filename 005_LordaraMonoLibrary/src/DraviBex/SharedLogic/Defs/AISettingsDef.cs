/*
 * Links an AI setup to a behaviour preset and to attack, defence and special action types, fills
 * the three actions from a style definition, and formats all fields as a multi-line string.
 */
using System;
using S;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class AISettingsDef
    {
        public string Id;
        public BattleActionType AttackAction;
        public BattleActionType DefenceAction;
        public BattleActionType SpecialAction;
        public string BehaviorPreset;
        public string IdStyle;

        /// <summary>
        /// Copies the style's Attack, Defend, Fient and Id and leaves Id and BehaviorPreset
        /// unchanged. A null style throws.
        /// </summary>
        public void SetBattleActionsType(StyleDef style)
        {
            AttackAction = style.Attack;
            DefenceAction = style.Defend;
            SpecialAction = style.Fient;
            IdStyle = style.Id;
        }
        
        /// <summary>
        /// Null string fields print as empty text, because string concatenation treats null as
        /// empty.
        /// </summary>
        public override string ToString()
        {
            return "ID: " + Id + $"\n Attack Action: {AttackAction}" + $"\n Defence Action: {DefenceAction}" + $"\n Special Action: {SpecialAction}" + "\n Preset: " + BehaviorPreset + "\n IdStyle: " + IdStyle;
        }
    }
}
