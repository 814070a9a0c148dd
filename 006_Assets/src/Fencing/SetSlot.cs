/*
 * One slot indicator in a card set. It is hidden when inactive; when active it is shown, and every
 * graphic is tinted with the active color if equipped or the disable color if not.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityDI;
using Fencing.UI.Cards;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using S;

namespace Fencing
{
    public class SetSlot : MonoBehaviour
    {
        [Header("Components"), SerializeField]
        private Graphic[] _graphics;
        [Header("State colors"), SerializeField]
        private Color _disableColor;
        [SerializeField] private Color _activeColor;

        public void SetState(bool isActive, bool isEquipped)
        {
            // An inactive slot returns without recoloring, so its graphics keep their previous
            // colors until it is activated again.
            if (!isActive)
            {
                gameObject.SetActive(false);

                return;
            }

            gameObject.SetActive(true);

            var color = isEquipped ? _activeColor : _disableColor;

            foreach (var graphic in _graphics)
            {
                graphic.color = color;
            }
        }
    }
}
