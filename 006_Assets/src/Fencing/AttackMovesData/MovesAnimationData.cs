using UnityEngine;

namespace Fencing.AttackMovesData
{
    // Registered by TaskInitDependencyInjection; Unity kept the moves' animation data in assets, which do not ship,
    // and no script reads a member of them: the moves run by MoveTimings here.

    /// <summary>The moves' animation data.</summary>
    public class MovesAnimationDataContainer : MonoBehaviour
    {
    }

    /// <summary>A fencer's dispatcher of its moves' animation data (on the Player and the Opponent).</summary>
    public class MovesAnimationDataDispatcher : MonoBehaviour
    {
    }
}
