/*
 * Holds one AI behaviour preset as public serializable fields, and can overwrite another instance
 * with all of its values.
 */
using System;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class AIBehaviorDef
    {
        public string Id;

        public float Aggression;
        public float AggressionWeight;

        public float DefenceWeight;

        /// <summary>
        /// Each Min/Max pair is two independent floats, and no code in this class checks their
        /// order.
        /// </summary>
        public float MinTimeInIdle;
        public float MaxTimeInIdle;

        public float MinDefenceTime;
        public float MaxDefenceTime;

        public float MinDefenceDistance;
        public float MaxDefenceDistance;

        public float ChanceOfBlocking;
        public float ChanceToBeatOppAttack;
        public float ChanceCounterAttack;
        public float ChanceToProvokeOppAttack;
        public float ChanceToUseSpecial;

        public bool IsTutorial;
        public bool IsCanMove;

        public float AntiSpamTimer;
        
        public string CountryId;
        public string BannerId;

        /// <summary>
        /// Overwrites all twenty fields of target with this instance's values, Id included, so
        /// target ends up field-for-field equal to this one. A null target throws
        /// NullReferenceException at the first assignment. A field added to the class must also be
        /// added here, or target keeps its old value for that field.
        /// </summary>
        public void CopyTo(AIBehaviorDef target)
        {
            target.Aggression = this.Aggression;
            target.AggressionWeight = this.AggressionWeight;
            target.DefenceWeight = this.DefenceWeight;
            target.MinTimeInIdle = this.MinTimeInIdle;
            target.MaxTimeInIdle = this.MaxTimeInIdle;
            target.MinDefenceTime = this.MinDefenceTime;
            target.MaxDefenceTime = this.MaxDefenceTime;
            target.MinDefenceDistance = this.MinDefenceDistance;
            target.MaxDefenceDistance = this.MaxDefenceDistance;
            target.ChanceOfBlocking = this.ChanceOfBlocking;
            target.ChanceToBeatOppAttack = this.ChanceToBeatOppAttack;
            target.ChanceCounterAttack = this.ChanceCounterAttack;
            target.ChanceToProvokeOppAttack = this.ChanceToProvokeOppAttack;
            target.ChanceToUseSpecial = this.ChanceToUseSpecial;
            target.Id = this.Id;
            target.IsTutorial = this.IsTutorial;
            target.IsCanMove = this.IsCanMove;
            target.AntiSpamTimer = this.AntiSpamTimer;
            target.BannerId = this.BannerId;
            target.CountryId = this.CountryId;
        }
    }
}
