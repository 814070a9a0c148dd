/*
 * Builds the shop's list of card packages from the visible package definitions, wrapping each one
 * in a PackageModel whose view model goes into a bound collection. Start injects dependencies,
 * creates the context and fills the list, and OnEnable refills it on later activations. While the
 * styles step is passed but the free-package step is not, the "random_tutorial" package replaces
 * the "random" one and a one-time message event is shown. Any touch that ends clears every package
 * highlight.
 */
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using DraviBex.Localization;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicClient;
using UnityDI;
using UnityEngine;
using S;

namespace Fencing.Shop
{
    class PackageShopContext : UiData.Context,UiData.IModelReference
    {
        public UiData.Collection<PackageContext> Packages { get; }= new UiData.Collection<PackageContext>();

        public PackageShopContext(object model) 
        {
            Model = model;
        }

        public object Model { get; }
    }

    class PackageShopScreen : MonoBehaviour
    {
        [Dependency] private DraviBex.SharedLogic.SharedLogicCore	_sharedLogicCore;
        [Dependency] private LocalizationData            _localizationData;
        [Dependency] private IFencingStats               _fencingStats;
        [Dependency] private CommandProcessor _commandProcessor;

        private PackageShopContext _viewModel;

        [UsedImplicitly]
        void Start() {
            ContainerHolder.Container.BuildUp(this);

            _viewModel = new PackageShopContext(this);
            GetComponent<UiData.UIRootContext>().SetContext(_viewModel);

            InitCardsPackages();
        }
        
        [UsedImplicitly]
        private void OnEnable()
        {
            // On the first activation OnEnable runs before Start, when injection has not happened
            // yet; the null check skips that call and leaves the first fill to Start.
            if (_localizationData != null)
            {
                InitCardsPackages();    
            }
        }

        public void InitCardsPackages() {
	       // Show first time buy package hint
	       if(_sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.StylesFirstEnter_) 
	          && !_sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.PackageFreeGetted_)
	          && !_sharedLogicCore.Context.CampaignModule.IsMessageEventReceived("tutorial_old_players_3")) 
	       {
		       // The event is recorded as received before it is shown, so later calls, whose
		       // condition requires it not to be received, skip the message.
		       _commandProcessor.ExecuteCommand(new CommandMessageEventReceived {MessageEventId = "tutorial_old_players_3"});
		       MessageBoxScreen.ShowMessageEvent(_fencingStats, _sharedLogicCore.Defs.MessageEventsById["tutorial_old_players_3"]);
	       }
	       
            // Clearing first lets repeated calls from OnEnable and PackageModel.Buy rebuild the
            // list without duplicates; each rebuild creates new PackageModel instances.
            _viewModel.Packages.Clear();
            List<CardPackageDef> visablePackages = _sharedLogicCore.Defs.CardPackage.Where(x => x.IsVisible).ToList();
            foreach (CardPackageDef package in visablePackages)
            {
	            // Example: with the styles step passed and the free package not yet taken,
	            // "random_tutorial" is listed and "random" is hidden; in every other state the
	            // reverse holds.
	            if(_sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.StylesFirstEnter_) && !_sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.PackageFreeGetted_)) 
	            {
                    if(package.Id != "random")
                    {
                        _viewModel.Packages.Add(new PackageModel(package).ViewModel);
                    }
	            }
	            else {
                    if(package.Id != "random_tutorial")
                    {
                        _viewModel.Packages.Add(new PackageModel(package).ViewModel);
                    }
	            }
            }
        }

        [UsedImplicitly]
        void Update()
        {
            // Checks every touch this frame. Each touch that ends clears all highlights, so the
            // clear can run more than once in a single frame.
            for (int i = 0; i < Input.touchCount; i++)
            {
                if (Input.GetTouch(i).phase == TouchPhase.Ended)
                {
                    RemovePackageHightlight();
                }
            }    
        }

        private void RemovePackageHightlight()
        {
            for (int i = 0; i < _viewModel.Packages.Count; i++)
            {
                _viewModel.Packages.GetItem(i).IsPackageHighlighted = false;
            }
        }
    }
}
