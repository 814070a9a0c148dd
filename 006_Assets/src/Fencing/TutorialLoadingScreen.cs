using DraviBex.Localization;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>The loading screen of the first tutorial fight, shown while its arena loads.</summary>
    public class TutorialLoadingScreen : MonoBehaviour
    {
        [Dependency] private LocalizationData _localization;

        private TutorialLoadingContext _viewModel;

        private void Awake()
        {
            _viewModel = new TutorialLoadingContext();
            GetComponent<UIRootContext>().SetContext(_viewModel);
        }

        public void SetLoading()
        {
            ContainerHolder.Container.BuildUp(this);
            _viewModel.Caption = _localization.Get("tutorial_loading");
            _viewModel.IsLoading = true;
        }

        private void OnDisable()
        {
            _viewModel.IsLoading = false;
        }
    }

    public class TutorialLoadingContext : Context
    {
        private readonly Property<string> _privateCaptionProperty = new Property<string>();
        public string Caption
        {
            get { return CaptionProperty.GetValue(); }
            set { CaptionProperty.SetValue(value); }
        }
        public Property<string> CaptionProperty
        {
            get { return _privateCaptionProperty; }
        }

        private readonly Property<bool> _privateIsLoadingProperty = new Property<bool>();
        public bool IsLoading
        {
            get { return IsLoadingProperty.GetValue(); }
            set { IsLoadingProperty.SetValue(value); }
        }
        public Property<bool> IsLoadingProperty
        {
            get { return _privateIsLoadingProperty; }
        }
    }
}
