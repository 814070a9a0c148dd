/*
 * A tap-timing zone: in the Growing state each frame shrinks the outer ring toward the size the
 * ring had when the scene loaded. When it reaches that size, the centre fill appears and a short
 * tap window opens. A pointer press inside the window turns the zone to success colours, plays the
 * success effect and raises OnSuccess. If the window runs out first, the zone turns to failed
 * colours and raises OnFailed. Freeze and an external SetFailed stop it, because Update only acts
 * in Growing and WaitingTap.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Fencing
{
    public class RandomZoneElement : MonoBehaviour, IPointerDownHandler
    {
        [SerializeField]
        private float _minSize = 70f;
        [SerializeField]
        private float _maxSize = 125f;
        [SerializeField]
        private float _minSpeed = 1f;
        [SerializeField]
        private float _maxSpeed = 2f;
        /// <summary>
        /// Length of the tap window in seconds, counted from the frame the ring reaches its target
        /// size.
        /// </summary>
        [SerializeField]
        private float _timeToInteract = 0.1f;

        [SerializeField]
        private Image _bigCircle;
        [SerializeField]
        private Image _centerFill;
        [SerializeField]
        private Image _mainCircle;

        [SerializeField]
        private Color _successColor;
        [SerializeField]
        private Color _failedColor;

        [SerializeField]
        private CompositeVFX _failedVfx;
        [SerializeField]
        private CompositeVFX _successVfx;

        /// <summary>
        /// Authored width of the big circle, read in Awake before the random resize; the ring
        /// shrinks back to this size.
        /// </summary>
        private float _targetSize;
        private float _speed;
        /// <summary>
        /// Time.time at the moment the tap window opened; TimeFromFocus measures from here.
        /// </summary>
        private float _focusedTimestamp;
        /// <summary>
        /// Starts at Growing, the enum's default value, so no explicit initialisation is needed.
        /// </summary>
        private ZoneState _state;

        /// <summary>
        /// Each event starts with an empty handler, so the invocations below never need a null
        /// check.
        /// </summary>
        public event Action OnSuccess = () => { };
        public event Action OnFailed = () => { };
        public event Action OnStartWaitingClick = () => { };

        private void Awake()
        {
            // Must run before sizeDelta is changed below, or the target would be the random size
            // instead of the authored one.
            _targetSize = _bigCircle.rectTransform.rect.width;
            _speed = UnityEngine.Random.Range(_minSpeed, _maxSpeed);
            _centerFill.enabled = false;

            // If the random size is at or below the target, the first Update snaps straight to the
            // target and opens the window.
            float size = UnityEngine.Random.Range(_minSize, _maxSize);
            _bigCircle.rectTransform.sizeDelta = new(size, size);
        }

        private void Update()
        {
            switch (_state)
            {
                case ZoneState.Growing:
                    float size = _bigCircle.rectTransform.sizeDelta.x;
                    // Shrinks by _speed units per second; e.g. size 100, target 80, speed 1.5
                    // takes about 13.3 s to arrive.
                    float sizeTarget = size - _speed * Time.deltaTime;
                    _bigCircle.rectTransform.sizeDelta = new(sizeTarget, sizeTarget);

                    if (_bigCircle.rectTransform.sizeDelta.x <= _targetSize)
                    {
                        // Clamps the overshoot from the last frame so the ring ends exactly at the
                        // target.
                        _bigCircle.rectTransform.sizeDelta = new(_targetSize, _targetSize);
                        _focusedTimestamp = Time.time;
                        _centerFill.enabled = true;
                        _state = ZoneState.WaitingTap;

                        OnStartWaitingClick();
                    }
                    break;

                case ZoneState.WaitingTap:
                    if (TimeFromFocus > _timeToInteract)
                    {
                        // SetFailed leaves WaitingTap, so OnFailed is raised once; an outside call
                        // to SetFailed raises no event.
                        SetFailed();
                        OnFailed();
                    }
                    break;
            }
        }

        private float TimeFromFocus => Time.time - _focusedTimestamp;

        public void Freeze()
        {
            _state = ZoneState.Frozen;
        }

        public void SetFailed()
        {
            _state = ZoneState.Failed;
            _centerFill.color = _failedColor;
            _mainCircle.color = _failedColor;
            _failedVfx.Play();
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            // Taps before the window opens, or after success, failure or freezing, are ignored.
            if (_state != ZoneState.WaitingTap)
                return;

            _state = ZoneState.Success;
            _centerFill.color = _successColor;
            _mainCircle.color = _successColor;
            _successVfx.Play();

            OnSuccess();
        }

        private enum ZoneState
        {
            Growing,
            WaitingTap,
            Success,
            Failed,
            Frozen,
        }
    }
}
