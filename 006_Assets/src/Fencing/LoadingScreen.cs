/*
 * Drives a loading overlay through a LoadingScreenContext view model. Awake builds the context and
 * registers it with the UIRootContext on the same GameObject. Init shows the loading state with
 * optional text, LoadComplete ends it, and a click after that raises OnCloseClick. The context
 * exists only after Awake, so calling Init or LoadComplete earlier throws a
 * NullReferenceException.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System;
using UiData;

namespace Fencing
{
    public class LoadingScreen : MonoBehaviour, IPointerClickHandler
    {
        #region Constructors

        private void Awake()
        {
            _viewModel = new LoadingScreenContext();
            _viewModel.Model = this;
            // GetComponent returns null when the GameObject has no UIRootContext, and this call
            // then throws, leaving the screen unbound.
            GetComponent<UIRootContext>().SetContext(_viewModel);
        }

        #endregion

        #region Implementations

        private LoadingScreenContext _viewModel;
        
        #endregion

        #region Methods

        public void Init(string title, string desc, bool isAutoClose)
        {
            _viewModel.IsLoading = true;
            // True when either string is non-empty. Title "Loading" with a null desc gives true;
            // "" with null gives false.
            _viewModel.HasDescription = !String.IsNullOrEmpty(title) || !String.IsNullOrEmpty(desc);
            _viewModel.Title = title;
            _viewModel.Description = desc;
            _viewModel.IsAutoClose = isAutoClose;
        }

        public void LoadComplete()
        {
            _viewModel.IsLoading = false;
        }

        #endregion

        #region Events

        /// <summary>
        /// Starts as an empty handler so Invoke works with no subscriber. Being a public field, it
        /// can be extended with += or replaced outright with =.
        /// </summary>
        public Action<LoadingScreen> OnCloseClick = t => { };

        #endregion

        #region Callbacks

        public void OnPointerClick(PointerEventData eventData)
        {
            // Clicks are ignored while IsLoading is true, so closing happens after LoadComplete
            // and never during loading.
            if (!_viewModel.IsLoading)
            {
                OnCloseClick.Invoke(this);
            }
        }

        #endregion
    }

    /// <summary>
    /// Holds the overlay's values, each behind a Property object exposed beside its plain wrapper.
    /// LoadingScreen.Awake sets Model to the owning component.
    /// </summary>
    public class LoadingScreenContext : Context, IModelReference
    {
        private readonly Property<bool> _privateIsLoadingProperty = new Property<bool>();
        private readonly Property<string> _privateTitleProperty = new Property<string>();
        private readonly Property<string> _privateDescriptionProperty = new Property<string>();
        private readonly Property<bool> _privateIsAutoCloseProperty = new Property<bool>();
        private readonly Property<bool> _privateHasDescriptionProperty = new Property<bool>();
        public LoadingScreenContext() { }

        public object Model { get; set; }

        public Property<bool> IsLoadingProperty => _privateIsLoadingProperty;

        public bool IsLoading
        {
            get => IsLoadingProperty.GetValue();
            set => IsLoadingProperty.SetValue(value);
        }

        public Property<string> TitleProperty => _privateTitleProperty;

        public string Title
        {
            get => TitleProperty.GetValue();
            set => TitleProperty.SetValue(value);
        }

        public Property<string> DescriptionProperty => _privateDescriptionProperty;

        public string Description
        {
            get => DescriptionProperty.GetValue();
            set => DescriptionProperty.SetValue(value);
        }

        public Property<bool> IsAutoCloseProperty => _privateIsAutoCloseProperty;

        public bool IsAutoClose
        {
            get => IsAutoCloseProperty.GetValue();
            set => IsAutoCloseProperty.SetValue(value);
        }

        public Property<bool> HasDescriptionProperty => _privateHasDescriptionProperty;

        public bool HasDescription
        {
            get => HasDescriptionProperty.GetValue();
            set => HasDescriptionProperty.SetValue(value);
        }
    }
}
