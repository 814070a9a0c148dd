/*
 * Detects single-finger swipes from touch input each frame and reports them through OnSwipe. One
 * finger id is tracked from its Began phase. When that finger ends within _maxSwipeTime and at
 * least _minSwipeDist from where it started, a SwipeData with start, end and duration is raised
 * and tracking is released. Cancelled touches also release tracking.
 */
using System;
using UnityEngine;

namespace UiData
{
    public class SwipeInput : MonoBehaviour
    {
        [SerializeField]
        private float _minSwipeDist;
        [SerializeField]
        private float _maxSwipeTime;

        /// <summary>
        /// Starts as a no-op so it can be invoked without a null check; callers add or replace
        /// handlers.
        /// </summary>
        public Action<SwipeData> OnSwipe = data => { };
        /// <summary>
        /// -1 means no finger is tracked; otherwise, touches from other fingers are skipped.
        /// </summary>
        private int _swipeFingerId = -1;
        private Vector2 _beganPosition;
        private float _beganTime;

        private void Start()
        {
            _beganPosition = Input.mousePosition;
        }
    
        private void Update()
        {
            int touchCount = Input.touchCount;

            if (touchCount > 0)
            {
                for (int i = 0; i < touchCount; i++)
                {
                    var touch = Input.GetTouch(i);

                    if (_swipeFingerId != -1 && _swipeFingerId != touch.fingerId)
                    {
                        continue;
                    }
                        
                    switch (touch.phase)
                    {
                        case TouchPhase.Began:
                            _swipeFingerId = touch.fingerId;
                            _beganPosition = touch.position;
                            _beganTime = Time.time;
                            break;
                        case TouchPhase.Moved:
                            break;
                        case TouchPhase.Stationary:
                            break;
                        case TouchPhase.Ended:
                            var endTime = Time.time;
                            var time = endTime - _beganTime;
                            
                            // Both rejections return from Update, which skips any later touches
                            // this frame. They also leave _swipeFingerId set until that finger id
                            // begins or is cancelled again.
                            if (time > _maxSwipeTime)
                            {
                                return;
                            }

                            var dist = touch.position - _beganPosition;
                            // Comparing squared lengths avoids a square root. With _minSwipeDist
                            // 50 the threshold is 2500, and a move of (30, 40) gives exactly 2500,
                            // which counts as a swipe.
                            if (dist.sqrMagnitude < _minSwipeDist * _minSwipeDist)
                            {
                                return;
                            }
                                
                            OnSwipe(new SwipeData(_beganPosition, touch.position, time));
                            _swipeFingerId = -1;
                            break;
                        case TouchPhase.Canceled:
                            _swipeFingerId = -1;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
            }
        }

        /// <summary>
        /// Restarts the begin point and time from the mouse position and the current clock; the
        /// tracked finger id is kept.
        /// </summary>
        public void Reset()
        {
            _beganPosition = Input.mousePosition;
            _beganTime = Time.time;
        }
    }
    
    /// <summary>
    /// Duration is in seconds, taken from Time.time differences; the positions are screen pixels
    /// from Touch.position.
    /// </summary>
    public class SwipeData
    {
        public Vector2 Start;
        public Vector2 End;
        public float Duration;

        public SwipeData(Vector2 start, Vector2 end, float duration)
        {
            Start = start;
            End = end;
            Duration = duration;
        }
    }
}
