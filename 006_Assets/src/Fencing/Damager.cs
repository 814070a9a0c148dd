using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The fencer's blade. Unity cast it against the opponent's hit boxes; here it reaches the opponent when the
    /// distance between the two on the piste lies within the move's attack distances.
    /// </summary>
    public class Damager : MonoBehaviour
    {
        public bool Reaches(BattleAction action)
        {
            var distance = GetComponent<AnimatorAligner>().DistanceBetweenOpponents;
            return distance >= action.Def.MinAttackDistance && distance <= action.Def.MaxAttackDistance;
        }

        /// <summary>The opponent's hit box the blade meets: its chest (none while its body is not built).</summary>
        public Collider Target(Sportsman opponent)
        {
            return opponent.BodyConstructor.ChestHitBox;
        }
    }
}
