using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// A camera's place on the CameraStack: Activate puts the camera up (it becomes the view), Deactivate takes it
    /// down. With activateOnStart the camera is put up when it starts (the main camera); it is taken down when destroyed.
    /// </summary>
    [RequireComponent(typeof(Camera))]
    public class CameraStackNode : MonoBehaviour
    {
        public bool activateOnStart;

        [Dependency] private CameraStack _cameraStack;

        private Camera _camera;

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
            _camera = GetComponent<Camera>();
        }

        private void Start()
        {
            if (activateOnStart)
                Activate();
        }

        public void Activate()
        {
            _cameraStack.Push(_camera);
        }

        public void Deactivate()
        {
            _cameraStack.RemoveCamera(_camera);
        }

        private void OnDestroy()
        {
            if (_cameraStack != null)
                Deactivate();
        }
    }
}
