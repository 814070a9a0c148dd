using Fencing.UI.Cards;
using UiData;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// A card in its container: the card view (the card prefab, put under CardParent by Init) shows the
    /// CardContext at Path.
    /// </summary>
    public class UICardBinding : UIBinding
    {
        [SerializeField]
        private GameObject _cardPrefab;
        [SerializeField]
        private Transform _cardParent;

        private Property<CardContext> _property;

        public GameObject CardRoot { get; private set; }

        public Transform CardParent
        {
            get { return _cardParent != null ? _cardParent : transform; }
        }

        public void Init()
        {
            CardRoot = _cardPrefab != null ? Instantiate(_cardPrefab, CardParent, false) : new GameObject("Card");
            CardRoot.transform.SetParent(CardParent, false);
            if (CardRoot.GetComponent<UIRootContext>() == null)
                CardRoot.AddComponent<UIRootContext>();
        }

        protected override void Bind()
        {
            base.Bind();
            var context = GetContext(Path);
            _property = context != null ? context.FindProperty<CardContext>(Path, this) : null;
            if (_property != null)
                _property.OnChange += OnChange;
        }

        protected override void Unbind()
        {
            base.Unbind();
            if (_property != null)
                _property.OnChange -= OnChange;
            _property = null;
        }

        protected override void OnChange()
        {
            base.OnChange();
            if (_property == null)
                return;
            if (CardRoot == null)
                Init();
            CardRoot.GetComponent<UIRootContext>().SetContext(_property.GetValue());
        }
    }
}
