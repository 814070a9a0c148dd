using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Fencing
{
    /// <summary>Finds what lies under a screen point on a canvas (through the canvas' GraphicRaycaster).</summary>
    public class CanvasRaycaster : MonoBehaviour
    {
        private GraphicRaycaster _raycaster;

        public void BaseInitialize(GraphicRaycaster raycaster)
        {
            _raycaster = raycaster;
        }

        /// <summary>The components of type T on the objects hit at the point, topmost first.</summary>
        public List<T> Raycast<T>(Vector2 position) where T : class
        {
            var results = new List<RaycastResult>();
            _raycaster.Raycast(new PointerEventData(EventSystem.current) {position = position}, results);

            var hits = new List<T>();
            foreach (var result in results)
            {
                var hit = result.gameObject.GetComponent<T>();
                if (hit != null)
                    hits.Add(hit);
            }
            return hits;
        }
    }
}
