using UnityEngine;

namespace CameraTools.Sources
{
    /// <summary>
    /// A camera's shot as the scene set it up (position, rotation, field of view), kept when it wakes: RestoreSettings
    /// puts the camera back to it after a move (a replay camera turned toward a hit). A static camera is not to be moved.
    /// </summary>
    [RequireComponent(typeof(Camera))]
    public class CameraSettings : MonoBehaviour
    {
        [SerializeField] private bool _isStaticCamera;

        private Vector3 _position;
        private Quaternion _rotation;
        private float _fieldOfView;

        public bool IsStaticCamera
        {
            get { return _isStaticCamera; }
        }

        private void Awake()
        {
            _position = transform.localPosition;
            _rotation = transform.localRotation;
            _fieldOfView = GetComponent<Camera>().fieldOfView;
        }

        public void RestoreSettings()
        {
            transform.localPosition = _position;
            transform.localRotation = _rotation;
            GetComponent<Camera>().fieldOfView = _fieldOfView;
        }
    }
}
