using UnityEngine;

namespace Fencing
{
    /// <summary>Keeps this object's size at its target's size as scaled (a card zoomed in a list keeps its room).</summary>
    public class FitOnScaledSize : MonoBehaviour
    {
        public RectTransform TargetRectTransform;

        private void LateUpdate()
        {
            var rectTransform = transform as RectTransform;
            if (TargetRectTransform == null || rectTransform == null)
                return;
            var scale = TargetRectTransform.localScale;
            rectTransform.sizeDelta = new Vector2(TargetRectTransform.sizeDelta.x * scale.x, TargetRectTransform.sizeDelta.y * scale.y);
        }
    }
}
