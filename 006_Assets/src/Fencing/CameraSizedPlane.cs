using UnityEngine;

namespace Fencing
{
    /// <summary>A plane that fills the view of its camera: it faces the camera and is scaled to the frustum's size at its distance.</summary>
    public class CameraSizedPlane : MonoBehaviour
    {
        private Camera _camera;

        public void SetCamera(Camera camera)
        {
            _camera = camera;
            Fit();
        }

        private void LateUpdate()
        {
            if (_camera != null)
                Fit();
        }

        private void Fit()
        {
            var cameraTransform = _camera.transform;
            var distance = Vector3.Dot(transform.position - cameraTransform.position, cameraTransform.forward);
            var height = 2f * distance * Mathf.Tan(_camera.fieldOfView * 0.5f * Mathf.Deg2Rad);
            var width = height * Screen.width / Screen.height;
            transform.rotation = cameraTransform.rotation;
            transform.localScale = new Vector3(width, height, 1f);
        }
    }
}
