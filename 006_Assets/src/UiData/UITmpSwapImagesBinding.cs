/*
 * Shows `TrueSprite` or `FalseSprite` on this object's `Image`, following the bound boolean. The
 * Image is fetched once in Awake, and `CheckListItem` runs after each swap.
 */
using UiData;
using UnityEngine;
using UnityEngine.UI;

namespace UiData
{
    public class UiTmpSwapImagesBinding : UIBooleanBinding
    {
        [SerializeField] private Sprite TrueSprite;
        [SerializeField] private Sprite FalseSprite;

        private Image _imageComponent;
        
        public override void Awake()
        {
            base.Awake();

            _imageComponent = GetComponent<Image>();
        }

        protected override void ApplyNewValue(bool newValue)
        {
            _imageComponent.sprite = newValue ? TrueSprite : FalseSprite;
            CheckListItem();
        }
    }
}
