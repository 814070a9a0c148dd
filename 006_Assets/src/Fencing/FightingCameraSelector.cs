using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The arena's cameras (tagged "FightingCameraSelector"): UsedCamera, the fighting camera (its DynamicCamera), is the
    /// view while the arena is there: put up when the arena starts, taken down with it (by its CameraStackNode).
    /// OutroCamera is the arena's result shot.
    /// </summary>
    public class FightingCameraSelector : MonoBehaviour
    {
        private Camera _usedCamera;

        public Camera UsedCamera
        {
            get
            {
                if (_usedCamera == null)
                    _usedCamera = GetComponentInChildren<DynamicCamera>(true).GetComponent<Camera>();
                return _usedCamera;
            }
        }

        public OutroCamera OutroCamera
        {
            get { return GetComponentInChildren<OutroCamera>(true); }
        }

        private void Start()
        {
            UsedCamera.GetComponent<CameraStackNode>().Activate();
        }
    }
}
