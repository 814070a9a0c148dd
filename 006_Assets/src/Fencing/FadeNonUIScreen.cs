using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The overlay that dims the arena behind the fight's screens; preloaded with them (TaskUIPreload) and hidden
    /// when the battle is cleaned up. Its look was the prefab's: it holds nothing here.
    /// </summary>
    public class FadeNonUIScreen : MonoBehaviour
    {
    }
}
