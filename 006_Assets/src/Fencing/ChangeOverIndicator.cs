/*
 * Turns an indicator between an attack and a defend orientation, either at once or with a
 * half-second OutCubic DOTween rotation; which orientation is which is chosen from the top camera
 * when the indicator is enabled. Dependencies are injected in Start, so SetEnabled(true) needs
 * Start to have run first.
 */
using DG.Tweening;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class ChangeOverIndicator : MonoBehaviour
    {
        [Dependency] private CameraStack _cameraStack;
        
        [SerializeField] private Transform _object;
        
        private Quaternion _attackRotation;
        private Quaternion _defendRotation;
        private Tweener _tweener;

        private void Start()
        {
            ContainerHolder.Container.BuildUp<ChangeOverIndicator>(this);
        }

        public void SetEnabled(bool isEnabled)
        {
            if (isEnabled)
            {
                // Rotation is cleared first so the dot product compares the object's unrotated
                // forward with the camera's. A negative value means they face opposite ways, and
                // attack is then identity; otherwise attack is a 180 degree yaw.
                Transform cameraTransform = _cameraStack.TopCamera.transform;
                _object.localRotation = Quaternion.identity;
                float d = Vector3.Dot(cameraTransform.forward, _object.forward);
                if (d < 0)
                {
                    _attackRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
                    _defendRotation = Quaternion.Euler(0.0f, 180.0f, 0.0f);                
                }
                else
                {
                    _attackRotation = Quaternion.Euler(0.0f, 180.0f, 0.0f);
                    _defendRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);                
                }
            }

            // When disabling, the rotations from the last enable are kept and attack is reapplied.
            if(_tweener != null) _tweener.Kill();
            _object.gameObject.SetActive(isEnabled);
            _object.localRotation = _attackRotation;
        }

        public void SetAttack(bool instant)
        {
            // Killing the running tween stops two rotations from fighting over the same transform.
            if(_tweener != null) _tweener.Kill();
            if (instant)
            {
                _object.localRotation = _attackRotation;
            }
            else
            {
                _tweener = _object.DOLocalRotateQuaternion(_attackRotation, 0.5f).SetEase(Ease.OutCubic);
            }
        }

        public void SetDefend(bool instant)
        {
            if(_tweener != null) _tweener.Kill();
            if (instant)
            {
                _object.localRotation = _defendRotation;
            }
            else
            {
                _tweener = _object.DOLocalRotateQuaternion(_defendRotation, 0.5f).SetEase(Ease.OutCubic);
            }
        }
    }
}
