using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The width of the cards list's content (one card width and spacing a spawned card), and a card's place on
    /// the list's horizontal scrollbar (0 at the first card, 1 at the last).
    /// </summary>
    public class CardsViewWidthConverter : MonoBehaviour
    {
        [SerializeField] private RectTransform _content;
        [SerializeField] private float _cardWidth = 300f;
        [SerializeField] private float _spacing = 20f;

        public void CalculateWidth()
        {
            if (_content == null)
                return;
            var width = _content.childCount * (_cardWidth + _spacing);
            _content.sizeDelta = new Vector2(width, _content.sizeDelta.y);
        }

        public float GetWidth(int cardIndex, int cardsCount)
        {
            return cardsCount <= 1 ? 0f : Mathf.Clamp01((float)cardIndex / (cardsCount - 1));
        }
    }
}
