using System;
using Fencing;
using UnityEngine;
using UnityEngine.EventSystems;

namespace DraviBex.UI
{
    /// <summary>
    /// The campaign's tier keys across the screen: pressed and dragged, it follows the tier under the finger;
    /// let go, it tells which tier it was left on (OnBecameInactive).
    /// </summary>
    public class PianoControl : MonoBehaviour, IPointerDownHandler, IDragHandler, IPointerUpHandler
    {
        public event Action<int> OnBecameInactive;

        private CampaignMMXContext _context;
        private bool _enabled = true;
        private bool _pressed;
        private int _selectedIndex;

        public void Init(CampaignMMXContext context)
        {
            _context = context;
            UpdateSelection();
        }

        public void SetEnabled(bool value)
        {
            _enabled = value;
            if (!value)
                _pressed = false;
        }

        /// <summary>Back on the tier the campaign shows.</summary>
        public void UpdateSelection()
        {
            _selectedIndex = _context.SelectedTierIndex;
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            if (!_enabled)
                return;
            _pressed = true;
            _selectedIndex = TierAt(eventData.position);
        }

        public void OnDrag(PointerEventData eventData)
        {
            if (_pressed)
                _selectedIndex = TierAt(eventData.position);
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            if (!_pressed)
                return;
            _pressed = false;
            if (OnBecameInactive != null)
                OnBecameInactive(_selectedIndex);
        }

        private int TierAt(Vector2 position)
        {
            var count = _context.Tiers.Count;
            return Mathf.Clamp((int)(position.x / Screen.width * count), 0, count - 1);
        }
    }
}
