using UnityEngine;

namespace Fencing
{
    // The arena scene's objects that the container hands out by tag (TaskInitDependencyInjection). Unity kept their
    // data in the scene, which does not ship, and no script reads a member of them: they hold nothing here.

    /// <summary>The arena's start marks of the two fencers (the object tagged "ArenaStartPosController").</summary>
    public class ArenaStartPosController : MonoBehaviour
    {
    }

    /// <summary>The arena's piste (the object tagged "ArenaTrackPreset").</summary>
    public class ArenaTrackPreset : MonoBehaviour
    {
    }
}
