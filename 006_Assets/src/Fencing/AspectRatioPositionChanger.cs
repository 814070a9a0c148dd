/*
 * Moves a RectTransform's local position by a serialized offset once at start, only when the
 * screen matches the target aspect ratio.
 */
using UnityEngine;

namespace Fencing
{
    public class AspectRatioPositionChanger : AspectRatioCorrectorBase
    {
        [SerializeField] 
        private Vector3 _offset;

        protected override void Init()
        {
            base.Init();
            Execute();	
        }

        public override void Execute()
        {
            if (_isTargetAspectRatio == false)
            {
                return;
            }

            // Adds to the position instead of setting it, so each extra Execute call shifts the
            // element again.
            _rectTransform.localPosition += _offset;
        }
    }
}
