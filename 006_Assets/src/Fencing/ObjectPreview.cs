using System;
using System.Collections.Generic;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// A turntable for models (the fencer in the menu room, the weapons on the weapon screen): the models added are set
    /// around its axis, and ShowIndex turns it until the model at that index faces the viewer, raising OnStartRotation
    /// and, once there, OnEndRotation. ToggleZoom switches between the normal and the near (larger) view. Disabled,
    /// it stays as it is.
    /// </summary>
    public class ObjectPreview : MonoBehaviour
    {
        [SerializeField] private float _rotationSpeed = 360f;
        [SerializeField] private float _zoomScale = 2f;

        private readonly List<Transform> _models = new List<Transform>();
        private float _angle;
        private float _targetAngle;
        private bool _isRotating;

        public event Action OnStartRotation;
        public event Action OnEndRotation;

        public bool IsZoomed { get; private set; }

        public void AddModel(Transform model)
        {
            if (_models.Contains(model))
                return;
            _models.Add(model);
            for (var i = 0; i < _models.Count; i++)
                _models[i].localRotation = Quaternion.Euler(0f, i * Step, 0f);
        }

        public void ShowIndex(int index)
        {
            _targetAngle = -index * Step;
            _isRotating = true;
            if (OnStartRotation != null)
                OnStartRotation();
        }

        public void ToggleZoom()
        {
            IsZoomed = !IsZoomed;
            transform.localScale = Vector3.one * (IsZoomed ? _zoomScale : 1f);
        }

        private float Step
        {
            get { return _models.Count > 0 ? 360f / _models.Count : 0f; }
        }

        private void Update()
        {
            if (!_isRotating)
                return;

            var maxTurn = _rotationSpeed * Time.deltaTime;
            _angle = Mathf.Abs(_targetAngle - _angle) <= maxTurn ? _targetAngle : _angle + Mathf.Sign(_targetAngle - _angle) * maxTurn;
            transform.localRotation = Quaternion.Euler(0f, _angle, 0f);
            if (_angle != _targetAngle)
                return;

            _isRotating = false;
            if (OnEndRotation != null)
                OnEndRotation();
        }
    }
}
