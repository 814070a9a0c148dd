/*
 * Base for UI components that, in Start, read the screen size, reduce it to a ratio and record
 * whether it equals the serialized target ratio. Subclasses override Init to call the base first
 * and then run Execute, which applies their adjustment only on a match. Deinit runs on destroy and
 * does nothing here.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Fencing
{
    public abstract class AspectRatioCorrectorBase : MonoBehaviour
    {
        [SerializeField]
        protected Vector2 _targetAspectRatio;
        
        protected Vector2 _resolution;
        protected Vector2 _currentAspectRatio;
        protected RectTransform _rectTransform;
        protected bool _isTargetAspectRatio;

        private void Start()
        {
            Init();
        }

        private void OnDestroy()
        {
            Deinit();
        }

        protected virtual void Init()
        {
            _resolution = new Vector2(Screen.width, Screen.height);
            _currentAspectRatio = GetAspectRatio(_resolution);
            _rectTransform = transform as RectTransform;
            _isTargetAspectRatio = _currentAspectRatio == _targetAspectRatio;
        }

        protected virtual void Deinit()
        {
        }

        public abstract void Execute();

        /// <summary>
        /// Finds the smallest multiplier i at which width/height times i, rounded to two decimals,
        /// is whole, then returns (that value, i). For 1920x1080 the ratio 1.777… first reaches
        /// 16.00 at i = 9, giving (16, 9), so targets must be entered in this reduced form.
        /// </summary>
        private Vector2 GetAspectRatio(Vector2 resolution)
        {
            var value = resolution.x / resolution.y;
            var i = 0;

            while (true)
            {
                i++;
                if (Math.Round(value * i, 2) == Mathf.RoundToInt(value * i))
                {
                    break;
                }
            }
		
            return new Vector2((float)Math.Round(value * i, 2), i);
        }
        
        [System.Diagnostics.Conditional("ASPECT_RATIO_CORRECTOR")]
        protected void Log(string message, Color color = new Color())
        {
        }
    }
}
