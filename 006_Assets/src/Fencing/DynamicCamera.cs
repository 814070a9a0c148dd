using UnityEngine;

namespace Fencing
{
    /// <summary>The fighting camera: given a target, it follows it each frame, keeping the offset it had when the target was set.</summary>
    [RequireComponent(typeof(CameraStackNode))]
    public class DynamicCamera : MonoBehaviour
    {
        private Transform _target;
        private Vector3 _offset;

        public void SetFollowTarget(Transform target)
        {
            _target = target;
            _offset = transform.position - target.position;
        }

        private void LateUpdate()
        {
            if (_target != null)
                transform.position = _target.position + _offset;
        }
    }
}
