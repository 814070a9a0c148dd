/*
 * Stretches the arrow's RectTransform so it spans this object's children, each time the object is
 * enabled.
 */
using UnityEngine;

namespace Fencing
{
    public class SchoolArrowAlign : MonoBehaviour
    {
        [SerializeField] private GameObject _arrowObject;
        
        private float _distanceArrow;

        public float DepthArrow = 3;

        public void OnEnable()
        {
            // With no children GetChild(0) would throw, so alignment is skipped.
            if (transform.childCount > 0)
            {
                AlignArrows();
            }
        }

        private void AlignArrows()
        {
            var firstNode =  transform.GetChild(0);
            var lastNode = transform.GetChild(transform.childCount-1);

            // The width is the x gap between the first and last child in local space. For example,
            // children at x 10 and 250 give a width of 240, and DepthArrow gives the height.
            _distanceArrow = lastNode.transform.localPosition.x - firstNode.transform.localPosition.x;

     
            var rect = _arrowObject.transform.GetComponent<RectTransform>();
            rect.sizeDelta = new Vector2(_distanceArrow, DepthArrow);
        }
        
    }
}
