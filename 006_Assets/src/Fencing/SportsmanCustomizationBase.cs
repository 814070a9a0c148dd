using System;
using System.Collections.Generic;
using System.Linq;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using S;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The fencer's look: an item card shown in each slot. A card's part is put on the model as a copy of the part
    /// prefab "Customization/&lt;id&gt;" (the card's customization for the fencer's gender, else its item); the weapon is
    /// the WeaponChanger's. The side's banner flag (from the CustomizationDataStorage) and the country text are put on
    /// the model's materials. UpdateView takes the cards from their source (the player's state, or the cards the
    /// opponent was given), puts on the parts that changed (all of them when forced, as after a new scene) and raises
    /// OnUpdateCustomization.
    /// </summary>
    public abstract class SportsmanCustomizationBase : MonoBehaviour
    {
        private const string PartsFolder = "Customization/";
        private const string FlagTexture = "_FlagTex";
        private const string CountryTexture = "_CountryTex";
        private const float AnimationFade = 0.2f;

        [Dependency] protected SharedLogicCore _sharedLogicCore;
        [Dependency] private CustomizationDataStorage _customizationDataStorage;

        protected readonly Dictionary<ItemCardType, ItemCardDef> _items = new Dictionary<ItemCardType, ItemCardDef>();
        private readonly Dictionary<ItemCardType, GameObject> _parts = new Dictionary<ItemCardType, GameObject>();
        private Texture2D _countryText;

        public event Action OnUpdateCustomization;

        protected abstract PlayerChar Gender { get; }
        protected abstract CustomizationFlagType FlagType { get; }

        /// <summary>The model of the weapon shown (its WeaponDef's), that the WeaponChanger puts in the hand.</summary>
        public string WeaponModel
        {
            get { return _sharedLogicCore.Defs.WeaponDefs.First(def => def.Id == _items[ItemCardType.Weapon].ItemId).Model; }
        }

        protected virtual void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
            _customizationDataStorage.OnFlagChanged += OnFlagChanged;
        }

        protected virtual void OnDestroy()
        {
            if (_customizationDataStorage != null)
                _customizationDataStorage.OnFlagChanged -= OnFlagChanged;
        }

        public abstract void UpdateView(bool force = false);

        /// <summary>Shows the card in its slot.</summary>
        public virtual void EquipItemCard(ItemCardDef itemCardDef)
        {
            _items[itemCardDef.Type] = itemCardDef;
            ShowItem(itemCardDef.Type, false);
        }

        public void SetCountryText(Texture2D countryText)
        {
            _countryText = countryText;
            SetTexture(CountryTexture, countryText);
        }

        public void SetAnim(string stateName)
        {
            GetComponentInChildren<Animator>().CrossFade(stateName, AnimationFade);
        }

        protected void ShowItems(bool force)
        {
            foreach (var type in _items.Keys.ToList())
                ShowItem(type, force);
            if (_countryText != null)
                SetTexture(CountryTexture, _countryText);
            OnFlagChanged(FlagType);

            if (OnUpdateCustomization != null)
                OnUpdateCustomization();
        }

        private void ShowItem(ItemCardType type, bool force)
        {
            if (type == ItemCardType.Weapon)
            {
                var weaponChanger = GetComponentInChildren<WeaponChanger>();
                if (weaponChanger != null)
                    weaponChanger.UpdateWeapon();
                return;
            }

            var card = _items[type];
            var customizationId = Gender == PlayerChar.Woman ? card.CustomizationIdWoman : card.CustomizationIdMan;
            var partId = string.IsNullOrEmpty(customizationId) ? card.ItemId : customizationId;

            GameObject part;
            if (_parts.TryGetValue(type, out part) && part != null)
            {
                if (part.name == partId && !force)
                    return;
                Destroy(part);
            }

            part = Instantiate(Resources.Load<GameObject>(PartsFolder + partId), transform);
            part.name = partId;
            _parts[type] = part;
        }

        private void OnFlagChanged(CustomizationFlagType flagType)
        {
            var flag = _customizationDataStorage.GetFlag(flagType);
            if (flagType == FlagType && flag != null)
                SetTexture(FlagTexture, flag);
        }

        private void SetTexture(string property, Texture2D texture)
        {
            foreach (var renderer in GetComponentsInChildren<Renderer>(true))
                foreach (var material in renderer.materials)
                    material.SetTexture(property, texture);
        }
    }
}
