/*
 * Shows a popup that describes one card package. Setup copies the package definition into a bound
 * view model, fills the card-slot list from the package's drop set and stores the confirm
 * callback. The view model is created in Awake and attached to the UIRootContext on the same
 * object, so Setup must run after Awake. Ok runs the stored callback and then hides the screen,
 * while Cancel only hides it. Both hide the screen only when the last Setup passed autoHide as
 * true.
 */
using System;
using System.Collections.Generic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Utils;
using DraviBex.UI;
using UnityDI;
using UnityEngine;
using S;

namespace Fencing
{
    /// <summary>
    /// Bindable view model for the popup. Each public value wraps a UiData property, so setting it
    /// pushes the change to bound UI, and Model points back to the screen that created it.
    /// </summary>
    class PackagePopupContext : UiData.Context,UiData.IModelReference
    {
        public UiData.Property<string> CancleLableProperty { get; } = new UiData.Property<string>();
        public string CancleLable
        {
            get { return CancleLableProperty.GetValue(); }
            set { CancleLableProperty.SetValue(value); }
        }

        public UiData.Property<string> NameProperty { get; } = new UiData.Property<string>();
        public string Name
        {
            get { return NameProperty.GetValue(); }
            set { NameProperty.SetValue(value); }
        }

        public UiData.Property<string> DescriptionProperty { get; } = new UiData.Property<string>();
        public string Description
        {
            get { return DescriptionProperty.GetValue(); }
            set { DescriptionProperty.SetValue(value); }
        }

        public UiData.Property<string> ImageProperty { get; } = new UiData.Property<string>();
        public string Image
        {
            get { return ImageProperty.GetValue(); }
            set { ImageProperty.SetValue(value); }
        }

        private readonly UiData.Collection<DropedCardSlotContext> _privateDropCardsSlots = new UiData.Collection<DropedCardSlotContext>();

        public UiData.Property<string> PriceProperty { get; } = new UiData.Property<string>();
        /// <summary>
        /// Write-only: the integer price is stored as its decimal text, so 250 becomes "250" in
        /// PriceProperty.
        /// </summary>
        public int Price
        {
            set { PriceProperty.SetValue(value.ToString()); }
        }

        public UiData.Property<bool> IsHardProperty { get; } = new UiData.Property<bool>();
        public bool IsHard
        {
            get { return IsHardProperty.GetValue(); }
            set { IsHardProperty.SetValue(value); }
        }

        public UiData.Collection<DropedCardSlotContext> DropCardsSlots
        {
            get { return _privateDropCardsSlots; }
        }

        public PackagePopupContext(object model) 
        {
            Model = model;
        }

        public object Model { get; }
    }

    class PackagePopupScreen : MonoBehaviour
    {
        [Dependency] private DraviBex.UI.Gui _gui;
        [Dependency] private DraviBex.SharedLogic.SharedLogicCore _sharedLogicCore;

        private CardPackageDef _packageDef;
        private PackagePopupContext _viewModel;
        private Action _onOk;
        private bool _autoHide;

        /// <summary>
        /// Hides this screen through the Gui only when the last Setup asked for auto-hide;
        /// otherwise the caller has to close it.
        /// </summary>
        private void TryHide()
        {
            if (_autoHide)
            {
                _gui.Hide<PackagePopupScreen>();
            }
        }

        private void Awake()
        {
            // Injects the [Dependency] fields from the shared container; _gui and _sharedLogicCore
            // stay null until this runs.
            ContainerHolder.Container.BuildUp(this);

            _viewModel = new PackagePopupContext(this);
            GetComponent<UiData.UIRootContext>().SetContext(_viewModel);
        }

        private void InitCardsSlots(CardPackageDef package)
        {
            // Clearing first keeps slots from an earlier Setup out of the list when the popup is
            // reused for another package.
            _viewModel.DropCardsSlots.Clear();
            // Looks up the drop definition by the package's SetId and expands it into the card
            // tags for its slots.
            CardDropDef set = _sharedLogicCore.Defs.CardDropById[package.SetId];
            List<CardTagDef> cardTags = CardSetUtils.GetAllSlot(set, _sharedLogicCore);
            foreach (var t in cardTags)
            {
                // Null tags are skipped, so the number of shown slots can be lower than the length
                // of the tag list.
                if (t!=null)
                {
                    _viewModel.DropCardsSlots.Add(new DropedCardSlotModel(t).ViewModel);
                }
            }
        }

        [BindableMethod]
        public void Cancel()
        {
            TryHide();
        }

        /// <summary>
        /// autoHide defaults to true; pass false when the caller hides the popup itself. The slot
        /// list is rebuilt before the text fields are set.
        /// </summary>
        public void Setup(CardPackageDef package, Action onOk, bool autoHide = true)
        {
            _onOk = onOk;
            _autoHide = autoHide;
            _packageDef = package;
            InitCardsSlots(package);
            _viewModel.Name = _packageDef.Name;
            _viewModel.Price = _packageDef.Price;
            _viewModel.Description = _packageDef.Description;
            _viewModel.Image = _packageDef.Image;
            // IsHard is true only for real-money packages; every other money type shows as not
            // hard.
            _viewModel.IsHard = _packageDef.MoneyType == MoneyType.MoneyTypeReal;
        }

        [BindableMethod]
        public void Ok()
        {
            // The callback runs before the hide, so anything it does happens while the popup is
            // still shown.
            if (_onOk != null) _onOk();
            TryHide();
        }
    }
}
