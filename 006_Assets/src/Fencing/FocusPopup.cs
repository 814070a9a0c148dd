/*
 * Keeps the click-raycast popup active only while this component is enabled.
 */
using UnityEngine;

namespace Fencing
{
    public class FocusPopup : MonoBehaviour
    {
        [SerializeField] protected ClickRaycastPopup _clickRaycaster;

        private void OnEnable()
        {
            _clickRaycaster.Activate();
        }

        private void OnDisable()
        {
            _clickRaycaster.Deactivate();
        }
    }
}
