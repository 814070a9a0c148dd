/*
 * Moves a RectTransform's offsetMin and offsetMax by serialized amounts once at start, only when
 * the screen matches the target aspect ratio.
 */
using UnityEngine;

namespace Fencing
{
    public class AspectRatioSizeChanger : AspectRatioCorrectorBase
    {
        [SerializeField] 
        private Vector2 _offsetMin;
        [SerializeField] 
        private Vector2 _offsetMax;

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
            
            // Changing both offsets resizes the rect relative to its anchors; repeated Execute
            // calls add up.
            _rectTransform.offsetMin += _offsetMin;
            _rectTransform.offsetMax += _offsetMax;
        }
    }
}
