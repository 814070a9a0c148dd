using UnityEngine;

namespace Fencing
{
    /// <summary>The shot over the result screens: Play puts its camera up, Stop (leaving the arena) takes it down.</summary>
    [RequireComponent(typeof(CameraStackNode))]
    public class OutroCamera : MonoBehaviour
    {
        public void Play()
        {
            GetComponent<CameraStackNode>().Activate();
        }

        public void Stop()
        {
            GetComponent<CameraStackNode>().Deactivate();
        }
    }
}
