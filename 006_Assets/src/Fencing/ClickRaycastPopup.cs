/*
 * Forwards a click at the current mouse position to the first pointer-click handler that the
 * canvas raycaster reports, then raises Clicked. Activate and Deactivate show or hide the whole
 * game object.
 */
using System;
using JetBrains.Annotations;
using UnityDI;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Fencing
{
    public class ClickRaycastPopup : MonoBehaviour
    {
        public event Action Clicked;

        private CanvasRaycaster _raycaster;
        
        /// <summary>
        /// Must be called before Click, because Click uses the stored raycaster without a null
        /// check.
        /// </summary>
        public void BaseInitialize(CanvasRaycaster canvasRaycaster)
        {
            _raycaster = canvasRaycaster;
        }

        public void Activate()
        {
            gameObject.SetActive(true);
        }

        public void Deactivate()
        {
            gameObject.SetActive(false);
        }
        
        public void Click()
        {
            var mousePos = Input.mousePosition;
            var hitObjects = _raycaster.Raycast<IPointerClickHandler>(mousePos);
            // Only the first hit gets the click; an empty result leaves nothing to call.
            var hitObject = hitObjects.Count > 0 ? hitObjects[0] : null;

            if (!ReferenceEquals(hitObject, null))
            {
                hitObject.OnPointerClick(new PointerEventData(EventSystem.current));
            }
            
            // Raised even when nothing was hit.
            OnClicked();
        }

        protected virtual void OnClicked()
        {
            Clicked?.Invoke();
        }
    }
}
