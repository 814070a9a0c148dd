using UnityEngine;

namespace Fencing
{
    /// <summary>The weapon screen's stand: Slot, where the weapon models are put, is its turntable (ObjectPreview).</summary>
    [RequireComponent(typeof(ObjectPreview))]
    public class WeaponPreviewSlot : MonoBehaviour
    {
        public ObjectPreview ObjectPreview
        {
            get { return GetComponent<ObjectPreview>(); }
        }

        public Transform Slot
        {
            get { return ObjectPreview.transform; }
        }
    }
}
