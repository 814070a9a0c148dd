/*
 * Shows the player toolbar and stats panel and keeps it current through a PlayerStatsContext view
 * model that is bound to the UI in Awake. Awake then injects dependencies and subscribes to module
 * and static events. Start adds the player identity and style subscriptions, and OnDestroy removes
 * all of them. A Shown event through IScreen.OnScreenEvent rebinds and refreshes every field and
 * starts a coroutine that polls the free-card timer once per second. Hidden or Disposed stops that
 * coroutine. Button handlers open other screens, log transitions through IFencingStats, and clean
 * up the Gui shortcut stack.
 */
using JetBrains.Annotations;
using DraviBex;
using DraviBex.Localization;
using DraviBex.QualitySwitcher;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogic.Modules;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using S;
using BRITEVEX.Core;
using UI;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing
{
	public class PlayerStatsScreen : MonoBehaviour, IScreen
	{
		/// <summary>
		/// Poll interval, in seconds, of the free-card indicator coroutine.
		/// </summary>
		private const float FreeCardIndicatorUpdateTime = 1f;    

		/// <summary>
		/// Raised at the end of UpdateStyleInfoViewModel once the current style fields are written.
		/// Because it is static, handlers are shared by every instance.
		/// </summary>
		public static Action EventStylesUpdated;
		
		[UnityEngine.SerializeField] private List<PlayerStatsScreenViewParams> _viewParams;

		[Dependency] private Money _money;
		[Dependency] private TutorialInfoDispatcher _tutorialInfoDispatcher;
		[Dependency] private SharedLogicCore _sharedLogicCore;
		[Dependency] private IFencingStats _fencingStats;
		[Dependency] private DraviBex.UI.Gui _gui;
		[Dependency] private DraviBex.ServerClientUtils.SharedTime _sharedTime;
		[Dependency] private CommandProcessor _commandProcessor;
        [Dependency] private LocalizationData _localization;
		[Dependency("Player")] private Player _player;
        
        /// <summary>
        /// A single WaitForSeconds is reused on every loop of UpdateFreeCardIndicator instead of
        /// allocating a new one per tick.
        /// </summary>
        private readonly WaitForSeconds _waitForUpdateIndicatorState = new WaitForSeconds(FreeCardIndicatorUpdateTime);

		public PlayerStatsScreen()
		{
		}

		private PlayerStatsContext _viewModel;

		private TutorialModule _tutorialModule;
	    /// <summary>
	    /// Read from ShopCardsModule.TargetDateTime when the screen is shown, and again each time
	    /// the indicator turns on.
	    /// </summary>
	    private DateTime _freeCardRefreshTime;
	    private Coroutine _freeCardIndicatorCoroutine;

	    /// <summary>
	    /// Goes negative once shared time passes the target. For example, a target of 12:00:05 with
	    /// now at 12:00:06 gives -1s, which CheckFreeCardState treats as a card being available.
	    /// </summary>
	    private TimeSpan TimeToRefreshFreeCard
	    {
	        get
	        {
	            var timeToRefresh = _freeCardRefreshTime.Subtract(_sharedTime.GetNowDateTime());
	            return timeToRefresh;
	        }
	    }

	    private PlayerStatsScreenViewChanger _viewChanger;
        
        /// <summary>
        /// These four properties forward to _viewModel, which is created in Awake, so using them
        /// before Awake throws a NullReferenceException.
        /// </summary>
        public bool IsPlayerStatsBlocked
        {
            get { return _viewModel.IsPlayerStatsBlocked; }
            set { _viewModel.IsPlayerStatsBlocked = value; }
        }
        
        public bool IsStylesButtonHighlighted
        {
            get { return _viewModel.IsStylesPanelHighlighted; }
            set { _viewModel.IsStylesPanelHighlighted = value; }
        }

        public bool IsShopButtonHighlighted
        {
            get { return _viewModel.IsShopPanelHighlighted; }
            set { _viewModel.IsShopPanelHighlighted = value; }
        }

        public bool HasUnusedAchievements
        {
            get { return _viewModel.HasUnusedAchievements; }
            set { _viewModel.HasUnusedAchievements = value; }
        }

        #region Event handlers

		[UsedImplicitly]
		private void Awake()
		{
            // The context must exist before the IsPlayerStatsBlocked setter below runs, and before
            // it is handed to UIRootContext.
            _viewModel = new PlayerStatsContext();
            IsPlayerStatsBlocked = false;
			GetComponent<UIRootContext>().SetContext(_viewModel);
			// Fills the [Dependency] fields. Every line after this relies on _sharedLogicCore and
			// _gui being set.
			ContainerHolder.Container.BuildUp(this);

			_tutorialModule = _sharedLogicCore.Context.TutorialModule;

			// Static events keep this instance referenced until OnDestroy removes the handlers.
			ItemCardModule.PlayerEffectsUpdated += EffectsUpdated;
            ItemCardModule.SlotStatesUpdated += UpdateCustomizationIndicatorState;
            StylesGroupsScreen.StyleStatesUpdated += UpdateStyleIndicatorState;
		    StyleModule.StyleOpened += UpdateStyleIndicatorState;
            _sharedLogicCore.Context.QuestModule.OnQuestCompleted += UpdateProfileIndicatioState;
			_gui.OnScreenEvent += UpdateTopButtons;
			_sharedLogicCore.Context.ItemCardModule.NewCardEquipped += ItemCardModuleOnNewCardEquipped;

		    InitializeViewChanger();
		    // Reuses an existing changer if there is one; Deinit is called on it in OnDestroy.
		    _viewChanger.Init(_viewModel, _viewParams);
        }

        [UsedImplicitly]
		private void Start()
        {
            _sharedLogicCore.Context.PlayerIdentity.OnChangePlayerName += OnPlayerInfoChanged;
            _sharedLogicCore.Context.PlayerIdentity.OnChangePlayerCountry += OnPlayerInfoChanged;
            _sharedLogicCore.Context.StyleModule.OnStyleChanged += OnStyleChanged;
        }

		[UsedImplicitly]
        private void OnDestroy()
        {
            // With no injected Gui, the method returns before any handler is removed and before
            // Deinit runs.
            if (_gui == null)
                return;
	        _sharedLogicCore.Context.ItemCardModule.NewCardEquipped -= ItemCardModuleOnNewCardEquipped;
            _sharedLogicCore.Context.PlayerIdentity.OnChangePlayerName -= OnPlayerInfoChanged;
            _sharedLogicCore.Context.PlayerIdentity.OnChangePlayerCountry -= OnPlayerInfoChanged;
            _sharedLogicCore.Context.StyleModule.OnStyleChanged -= OnStyleChanged;
			_sharedLogicCore.Context.QuestModule.OnQuestCompleted -= UpdateProfileIndicatioState;
			ItemCardModule.PlayerEffectsUpdated -= EffectsUpdated;
            ItemCardModule.SlotStatesUpdated -= UpdateCustomizationIndicatorState;
            StylesGroupsScreen.StyleStatesUpdated -= UpdateStyleIndicatorState;
            StyleModule.StyleOpened -= UpdateStyleIndicatorState;
            _gui.OnScreenEvent -= UpdateTopButtons;
			_viewChanger.Deinit();
        }

        #endregion

		private void InitializeViewChanger()
        {
            if (_viewChanger == null)
                _viewChanger = new PlayerStatsScreenViewChanger();
        }

        #region Updating state

        private void UpdateTopButtonsVisibility()
	    {
            // While the concentration tutorial is not passed, player power shows only if the
            // customization locker is open, and the shop shows only after the ConcentrationPassed_
            // step. In every other state both are shown.
            if (_tutorialModule.ConcentrationTutorialState == ConcentrationTutorialPassedState.NotPassed_)
            {
                _viewModel.IsShowPlayerPower = !_sharedLogicCore.Context.LockerModule.IsLocked("customizationlocker");
                _viewModel.IsShowShop = _tutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.ConcentrationPassed_);
            }
            else
            {
                _viewModel.IsShowPlayerPower = true;
                _viewModel.IsShowShop = true;
            } 
	    }
        
        /// <summary>
        /// Runs on every Gui screen event, whatever the screen or event type.
        /// </summary>
        private void UpdateTopButtons(GameObject screen, ScreenEvent screenEvent)
        {
            UpdateTopButtonsVisibility();
            TryToStartMetaTutorial();
        }


        private void UpdateCustomizationIndicatorState()
        {
            var slotStates = _sharedLogicCore.Context.ItemCardModule.SlotStates;
            // The indicator is on when at least one slot is new, and off for an empty list.
            _viewModel.IsShowCustomizationIndicator = slotStates.Any(x => x.IsNew);
        }

		private void UpdateStyleIndicatorState()
        {
            var show = false;
            var stateStyles = _sharedLogicCore.Context.StyleModule.GetStateStyles;

			foreach (var style in _sharedLogicCore.Defs.Styles)
            {
                // The loop stops at the first style that is unspotted and unlocked. First throws
                // if a defined style has no matching state entry.
                if (!_sharedLogicCore.Context.PlayerIdentity.IsItemSpotted(style.Id)
                     && stateStyles.First(x => x.Id == style.Id).StateStyle == ItemStyleState.Unlock)
                {
                    show = true;
                    break;
                }
            }

            _viewModel.IsShowStyleIndicator = show; 
        }

		private void UpdateRefreshFreeCardTime()
	    {
	        _freeCardRefreshTime = _sharedLogicCore.Context.ShopCardsModule.TargetDateTime;
	    }

        /// <summary>
        /// Loops forever. It ends only through StopCoroutine or when Unity stops coroutines on this
        /// object.
        /// </summary>
        private IEnumerator UpdateFreeCardIndicator()
        {
            while (true)
            {
                CheckFreeCardState();
                yield return _waitForUpdateIndicatorState;
            }
	    }

	    private void CheckFreeCardState()
        {
            // The check runs only when the free card step is passed or the concentration tutorial
            // is not passed. Otherwise the indicator keeps its last value.
            if (_tutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.FreeCardGetted_) ||
                _tutorialModule.ConcentrationTutorialState == 
                ConcentrationTutorialPassedState.NotPassed_)
            {
                var canBeGiven = TimeToRefreshFreeCard < TimeSpan.Zero;
                _viewModel.IsShowFreeCardIndicator = canBeGiven;
                // Reloading the target makes the next tick compare against the new time. If the
                // module still holds the old target, the indicator stays on.
                if (canBeGiven)
                    UpdateRefreshFreeCardTime();
            }	        
        }

	    /// <summary>
	    /// Wired to StyleModule.OnStyleChanged in Start.
	    /// </summary>
	    private void OnStyleChanged()
	    {
            UpdateStyleInfoViewModel();
        }

        /// <summary>
        /// Shared by both the name and the country change events, so it refreshes both fields.
        /// </summary>
        private void OnPlayerInfoChanged()
        {
            _viewModel.CountryId = _sharedLogicCore.Context.Queries.Country;
            _viewModel.Player.Name = _sharedLogicCore.Context.PlayerIdentity.PlayerName;
        }

        
        /// <summary>
        /// Also called directly with the module's current effects when the screen is shown or a
        /// card is equipped.
        /// </summary>
        private void EffectsUpdated(CardEffectsContainer container)
        {
            _viewModel.PlayerPower = container.Power;
        }

        /// <summary>
        /// The optional parameter lets this method match the OnQuestCompleted handler and also be
        /// called with no argument. Its value is ignored.
        /// </summary>
        private void UpdateProfileIndicatioState(QuestDef def = null)
        {
            HasUnusedAchievements = _sharedLogicCore.Context.QuestModule.HasUnusedAchievements;
        }

        /// <summary>
        /// Marks InfoProfileShowed as passed, so the next OpenProfile computes isNew as false.
        /// </summary>
        private void ExecuteTutorialOpenedCommand()
        {
            _commandProcessor.ExecuteCommand(
	            new CommandTutorInfoPassed
	            {
	                Flag = TutorialModule.InfoProfileShowed
                });
        }
        #endregion

        #region Tutorial methods
        public void StartMetaTutorialStyles()
        {
            _viewModel.IsStylesPanelHighlighted = true;
        }

		private void UpdateStyleInfoViewModel()
	    {
	        // The cast to the base type is what reaches Defs. First throws if the current style id
	        // is not among the defined styles.
	        var style = ((DraviBex.SharedLogicBase.SharedLogicAbstract<SportsmanState, Definitions, Command>) _sharedLogicCore).Defs.Styles.First(
	            x => x.Id == _sharedLogicCore.Context.StyleModule.CurrentStyleId);
			_viewModel.CurrentStyleName = style.Name;
			_viewModel.CurrentSchoolIcon = style.SchoolGroupId.ToString();
			// Builds a localization key from the lowercased group id, for example a group printed
			// as Abc gives "name_abc".
			_viewModel.CurrentSchoolName = "name_" + style.SchoolGroupId.ToString().ToLower();
            if (EventStylesUpdated != null)
                EventStylesUpdated();
	    }

	    public void StartMetaTutorialShop()
        {
            _viewModel.IsShopPanelHighlighted = true;
        }

		private void ItemCardModuleOnNewCardEquipped(ItemCardDef itemCardDef)
		{
			EffectsUpdated(_sharedLogicCore.Context.ItemCardModule.CardEffects);
		}

		private void TryToStartMetaTutorial()
        {
            // All four conditions must hold before the styles button is highlighted.
            if (_sharedLogicCore.Context.TutorialModule.ConcentrationTutorialState == ConcentrationTutorialPassedState.NotPassed_
				&& _sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.PVEFirstWin_)
				&& !_sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.StylesFirstEnter_)
				&& _sharedLogicCore.Context.LockerModule.IsLocked("styles_toolbar_button_highlight"))
            {
                StartMetaTutorialStyles();
            }
        }
        #endregion

        #region Buttons handlers
        [BindableMethod]
        public void OnClickLevel()
        {
            // A single-button box: the fourth argument is empty and the callback does nothing.
            MessageBoxScreen.Show("stats_rating", "stats_rating_desc", "common_yes", string.Empty, () => {});
        }

        [BindableMethod]
        public void ShowInfo()
        {            
            _tutorialInfoDispatcher.DetectScreenAndShowInfo();
        }

        private const string FeedbackUrl = "http://feedback.example/form";
        [BindableMethod]
        public void ShowFeedback()
        {
            Application.OpenURL(FeedbackUrl);
        }

        [BindableMethod]        
        public void GoToCustomizationScreen()
        {
            // Prevents pushing a second customization screen on top of itself.
            if(_gui.TopScreen is CustomizationScreen)
                return;

            _gui.Show<CustomizationScreen>(GuiScreenType.Screen, false, true, true);
	        // After the new screen is shown, repeated main menu and campaign shortcuts are cleared
	        // from the stack.
	        _gui.ClearRepeatingShortcutsInStack(new []
            {
                typeof (MainMenuScreen).Name,
                typeof(CampaignMMXScreen).Name,
            });
            _fencingStats.LogGoToScreen(GoToScreenId.ToolbarToEquipments);
            _fencingStats.LogTransitionInEquipment(Transition.OfToolBar);
        }

        [BindableMethod]
        public void GoToStyleGroupScreen()
        {
            _fencingStats.LogGoToScreen(GoToScreenId.ToolbarToStyle);
            _gui.Show<StylesGroupsScreen>(GuiScreenType.Screen, false, true, true);
	        _gui.ClearRepeatingShortcutsInStack(new []
            {
                typeof (MainMenuScreen).Name,
                typeof(CampaignMMXScreen).Name,
            });
            _fencingStats.LogTransitionInStyle(Transition.OfToolBar);
        }

        [BindableMethod]
        public void OpenBank()
        {
            // Clicks are ignored while a scene is loading.
            if(SceneLoader.IsLoading)
                return;
            _fencingStats.LogGoToScreen(GoToScreenId.ToolbarToStore);
            // The None subtype is used only when bank_lock is open and the free card step is not
            // yet passed. Every other case opens MoneyShopScreen.
            if (!_sharedLogicCore.Context.LockerModule.IsLocked("bank_lock") &&
                !_tutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.FreeCardGetted_))
                BankScreen.Show(BankScreenSubType.None);
            else
                BankScreen.Show(BankScreenSubType.MoneyShopScreen);
            _fencingStats.LogTransitionInShop(Transition.OfToolBar);
        }

        [BindableMethod]
        public void OpenProfile()
        {
            if (SceneLoader.IsLoading)
                return;

            // Read before the profile is shown and before ExecuteTutorialOpenedCommand marks the
            // step as passed.
            var isNew = !_tutorialModule.IsStepPassed(TutorialModule.InfoProfileShowed);

            var tabsScreen = _gui.Get<ProfileTabsScreen>();
            // An already active profile screen means no log entry and no tutorial command.
            if (tabsScreen != null && tabsScreen.gameObject.activeSelf)
                return;
            
            _fencingStats.LogGoToScreen(GoToScreenId.ToolbarToProfile);
            tabsScreen = _gui.Show<ProfileTabsScreen>(GuiScreenType.Screen, false, true, true);
            tabsScreen.SelectProfile(isNew);
            _gui.ClearRepeatingShortcutsInStack(new []{typeof (MainMenuScreen).Name});

            ExecuteTutorialOpenedCommand();
        }
        #endregion

        #region Show/hide events

        private void OnScreenShown()
        {
            // Rebinds the money, player and model references on each show, then recomputes every
            // derived field.
            _viewModel.Money = _money.ViewModel;
            _viewModel.Model = this;
            _viewModel.Player = _player.ViewModel;
            _viewModel.CountryId = _sharedLogicCore.Context.Queries.Country;
            UpdateProfileIndicatioState();
            UpdateStyleInfoViewModel();
            EffectsUpdated(_sharedLogicCore.Context.ItemCardModule.CardEffects);
            UpdateCustomizationIndicatorState();
            UpdateStyleIndicatorState();
            UpdateRefreshFreeCardTime();
            UpdateTopButtonsVisibility();
            // Stops the previous poller so that repeated Shown events never leave two coroutines
            // running.
            if (_freeCardIndicatorCoroutine != null)
                StopCoroutine(_freeCardIndicatorCoroutine);
	        _freeCardIndicatorCoroutine = StartCoroutine(UpdateFreeCardIndicator());
        }

        private void PopupClosed()
        {
            // Safe to call when nothing is running, so Hidden followed by Disposed does no harm.
            if (_freeCardIndicatorCoroutine == null)
                return;
	        StopCoroutine(_freeCardIndicatorCoroutine);
            _freeCardIndicatorCoroutine = null;
        }

        #endregion

        #region IScreen

        /// <summary>
        /// Every other screen event is ignored.
        /// </summary>
        public void OnScreenEvent(ScreenEvent screenEvent)
        {
            switch (screenEvent)
            {
                case ScreenEvent.Shown:
                    OnScreenShown();
                    break;
                case ScreenEvent.DISPOSED:
                case ScreenEvent.Hidden:
                    PopupClosed();
                    break;
            }
        }
        #endregion
    }
}
