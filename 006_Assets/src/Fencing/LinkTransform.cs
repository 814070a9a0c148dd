using UnityEngine;

namespace Fencing
{
    /// <summary>Keeps this object at Offset from Target each frame, turned as Target is when IsInheritRotation.</summary>
    public class LinkTransform : MonoBehaviour
    {
        public Transform Target;
        public Vector3 Offset;
        public bool IsInheritRotation;

        private void LateUpdate()
        {
            if (Target == null)
                return;

            transform.position = Target.position + Offset;
            if (IsInheritRotation)
                transform.rotation = Target.rotation;
        }
    }
}
