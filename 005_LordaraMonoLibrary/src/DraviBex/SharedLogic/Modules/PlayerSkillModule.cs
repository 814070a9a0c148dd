using System;
using System.Collections.Generic;
using DraviBex.SharedLogic.Defs;

namespace DraviBex.SharedLogic.Modules
{
    /// <summary>
    /// The player's PvE skill: the skill points (State.DifficultySkillPoints) select a row of the player skill
    /// settings, and the row selects the AI behaviour of campaign opponents. An AI settings row names its
    /// behaviours in BehaviorPreset, comma separated, from the easiest to the hardest.
    /// </summary>
    public class PlayerSkillModule
    {
        private readonly SharedLogicCore _sharedLogicCore;

        public PlayerSkillModule(SharedLogicCore sharedLogicCore)
        {
            _sharedLogicCore = sharedLogicCore;
        }

        private List<PlayerSkillSettingsDef> SkillDefs => _sharedLogicCore.Defs.PlayerSkillSettings;

        /// <summary>
        /// 1 for the first skill row, and so on: the last row whose MinPointsToActivate the points reach.
        /// </summary>
        public int CurrentPveSkillLevel
        {
            get
            {
                var points = _sharedLogicCore.State.DifficultySkillPoints;
                var level = 1;
                for (var i = 1; i < SkillDefs.Count; i++)
                {
                    if (points >= SkillDefs[i].MinPointsToActivate)
                        level = i + 1;
                }
                return level;
            }
        }

        public PlayerSkillSettingsDef CurrentPveSkillDef => SkillDefs[CurrentPveSkillLevel - 1];

        public AIBehaviorDef GetPveAiBehavior(AISettingsDef settingsDef, int index)
        {
            var behaviorIds = settingsDef.BehaviorPreset.Split(',');
            var id = behaviorIds[Math.Min(index, behaviorIds.Length - 1)].Trim();
            return _sharedLogicCore.Defs.AIBehaviorDefsById[id];
        }

        /// <summary>
        /// The behaviour that the current skill row's Difficulty picks.
        /// </summary>
        public AIBehaviorDef GetPveAiBehaviorBySkill(AISettingsDef settingsDef)
        {
            return GetPveAiBehavior(settingsDef, CurrentPveSkillDef.Difficulty);
        }
    }
}
