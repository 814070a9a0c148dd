using System.Collections.Generic;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The scene's cameras in the order they were put up (a DI singleton): only the top one is enabled. Putting a camera
    /// up switches the view to it; removing it switches back to the one below.
    /// </summary>
    public class CameraStack : MonoBehaviour
    {
        private readonly List<Camera> _cameras = new List<Camera>();

        public Camera TopCamera
        {
            get
            {
                _cameras.RemoveAll(camera => camera == null);
                return _cameras.Count > 0 ? _cameras[_cameras.Count - 1] : null;
            }
        }

        public void Push(Camera camera)
        {
            _cameras.Remove(camera);
            _cameras.Add(camera);
            EnableTop();
        }

        public void RemoveCamera(Camera camera)
        {
            if (!_cameras.Remove(camera))
                return;
            camera.enabled = false;
            EnableTop();
        }

        private void EnableTop()
        {
            var top = TopCamera;
            foreach (var camera in _cameras)
                camera.enabled = camera == top;
        }
    }
}
