using UnityEngine;

namespace Fencing
{
    /// <summary>The arena's own effects (lights, crowd), on the object tagged "ArenaEffectsController" in each arena scene.</summary>
    public class ArenaEffectsController : MonoBehaviour
    {
    }
}
