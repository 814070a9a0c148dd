/*
 * Drives a UI card's selected and deselected look by scaling its RectTransform and tinting a set
 * of graphics, either at once or through a DOTween sequence, and exposes its button's click hooks.
 * Awake caches the transform and button and creates the sequence, so the other methods rely on it
 * having run. Each animated call kills the current sequence and builds a fresh one, so a new call
 * cuts off the previous animation rather than queueing after it.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Fencing
{
    [RequireComponent(typeof(RectTransform))]
    [RequireComponent(typeof(Button))]
    public class CardBehaviour : MonoBehaviour
    {
        [SerializeField] private Graphic[] _componentsToFade;

        private Button _button;
        private RectTransform _rectTransform;
        private Sequence _selectSequence;


        [Header("Deselect Animation:")]
        [SerializeField] private Color _defaultColor = Color.white;
        [SerializeField] private Color _deselectColor = Color.grey;

        private void Awake()
        {
            _rectTransform = (RectTransform)transform;
            _button = GetComponent<Button>();
            _selectSequence = DOTween.Sequence();
        }

        public void Select(Vector3 scale, float duration = 0.4f)
        {
            CleanSequence();
            // Append starts the scale tween, and the color tweens below are joined so they run
            // alongside it over the same duration.
            _selectSequence.Append(_rectTransform.DOScale(scale, duration));

            foreach (var comp in _componentsToFade)
            {
                _selectSequence.Join(comp.DOColor(_defaultColor, duration));
            }
        }

        public void Deselect()
        {
            // Sets scale and colors immediately and leaves _selectSequence as it is.
            _rectTransform.localScale = Vector3.one;

            foreach (var comp in _componentsToFade)
            {
                comp.color = _deselectColor;
            }
        }

        public void DeselectAnim(float duration = 0.4f)
        {
            CleanSequence();
            _selectSequence.Append(_rectTransform.DOScale(Vector3.one, duration));

            foreach (var comp in _componentsToFade)
            {
                _selectSequence.Join(comp.DOColor(_deselectColor, duration));
            }
        }

        public void AddClickListener(UnityEngine.Events.UnityAction action)
        {
            _button.onClick.AddListener(action);
        }

        public void RemoveClickListeners()
        {
            _button.onClick.RemoveAllListeners();
        }

        private void CleanSequence()
        {
            _selectSequence?.Kill();
            _selectSequence = DOTween.Sequence();
        }
    }
}
