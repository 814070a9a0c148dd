/*
 * Drives a profile area with three tabs (profile, achievements, settings) and defines two bindable
 * view models. ProfileTabsScreen keeps one current TabState. Setting it hides the previous tab's
 * screen through the Gui and shows the new one. The FencingToggleGroup on the same object is kept
 * in step by explicit Select calls. Enabling the screen picks a tab a frame later: the queued
 * NextScreen if there is one, otherwise Profile. Disabling it clears the toggles and hides the
 * open tab. The achievements flag on PlayerTabsContext is refreshed from the quest module when a
 * quest completes and whenever the screen is shown.
 */
using System;
using System.Collections;
using JetBrains.Annotations;
using DraviBex.SharedLogicClient;
using UI.Sources;
using UnityDI;
using UnityEngine;
using DraviBex.UI;
using DraviBex.SharedLogic;
using UiData;
using DraviBex.SharedLogic.Defs;

namespace Fencing
{

    /// <summary>
    /// Bindable state for a profile page: login progress, availability and login status for each
    /// sign-in service, plus player name, battle stats, favourite weapon and group style, and a
    /// banner id. Each plain property reads and writes through its matching Property object, so a
    /// binding to the object and code using the plain property share one value.
    /// </summary>
    public class ProfileScreenContext : Context, IModelReference
    {
        private readonly Property<bool> _privateIsLoggingInFBProperty = new Property<bool>(false);
        private readonly Property<bool> _privateIsLoggedInFBProperty = new Property<bool>(false);
        private readonly Property<bool> _privateIsLoggingInGooglePlayProperty = new Property<bool>(false);
        private readonly Property<bool> _privateIsGooglePlayAvailableProperty = new Property<bool>(false);
        private readonly Property<bool> _privateIsLoggedInGooglePlayProperty = new Property<bool>(false);
        private readonly Property<bool> _privateIsLoggingInGameCenterProperty = new Property<bool>(false);
        private readonly Property<bool> _privateIsGameCenterAvailableProperty = new Property<bool>(false);
        private readonly Property<bool> _privateIsLoggedInGameCenterProperty = new Property<bool>(false);
        private readonly Property<string> _privateNameProperty = new Property<string>(false);
        private readonly Property<int> _privateTotalBattles = new Property<int>(false);
        private readonly Property<int> _privateWinPercent = new Property<int>(false);
        private readonly Property<int> _privateTotalMoney = new Property<int>(false);
        private readonly Property<int> _privateBestWinStreak = new Property<int>(false);
        private readonly Property<string> _privateFavoriteWeapon = new Property<string>(false);
        private readonly Property<string> _privateFavoriteGroupStyle = new Property<string>(false);
        private readonly Property<string> _privateBannerId = new Property<string>(false);

        /// <summary>
        /// The model is fixed here, because Model has a private setter and cannot be replaced from
        /// outside the class afterwards.
        /// </summary>
        public ProfileScreenContext(object model)
        {
            Model = model;
        }

        public Property<bool> IsLoggingInFBProperty
        {
            get
            {
                return _privateIsLoggingInFBProperty;
            }
        }

        /// <summary>
        /// Every pair below follows the same pattern: the getter returns the wrapped Property's
        /// current value, and the setter goes through SetValue rather than replacing the field.
        /// </summary>
        public bool IsLoggingInFB
        {
            get
            {
                return IsLoggingInFBProperty.GetValue();
            }

            set
            {
                IsLoggingInFBProperty.SetValue(value);
            }
        }

        public Property<bool> IsLoggedInFBProperty
        {
            get
            {
                return _privateIsLoggedInFBProperty;
            }
        }

        public bool IsLoggedInFB
        {
            get
            {
                return IsLoggedInFBProperty.GetValue();
            }

            set
            {
                IsLoggedInFBProperty.SetValue(value);
            }
        }

        public Property<bool> IsLoggingInGooglePlayProperty
        {
            get
            {
                return _privateIsLoggingInGooglePlayProperty;
            }
        }

        public bool IsLoggingInGooglePlay
        {
            get
            {
                return IsLoggingInGooglePlayProperty.GetValue();
            }

            set
            {
                IsLoggingInGooglePlayProperty.SetValue(value);
            }
        }

        public Property<bool> IsGooglePlayAvailableProperty
        {
            get
            {
                return _privateIsGooglePlayAvailableProperty;
            }
        }

        public bool IsGooglePlayAvailable
        {
            get
            {
                return IsGooglePlayAvailableProperty.GetValue();
            }

            set
            {
                IsGooglePlayAvailableProperty.SetValue(value);
            }
        }

        public Property<bool> IsLoggedInGooglePlayProperty
        {
            get
            {
                return _privateIsLoggedInGooglePlayProperty;
            }
        }

        public bool IsLoggedInGooglePlay
        {
            get
            {
                return IsLoggedInGooglePlayProperty.GetValue();
            }

            set
            {
                IsLoggedInGooglePlayProperty.SetValue(value);
            }
        }

        public Property<bool> IsLoggingInGameCenterProperty
        {
            get
            {
                return _privateIsLoggingInGameCenterProperty;
            }
        }

        public bool IsLoggingInGameCenter
        {
            get
            {
                return IsLoggingInGameCenterProperty.GetValue();
            }

            set
            {
                IsLoggingInGameCenterProperty.SetValue(value);
            }
        }

        public Property<bool> IsGameCenterAvailableProperty
        {
            get
            {
                return _privateIsGameCenterAvailableProperty;
            }
        }

        public bool IsGameCenterAvailable
        {
            get
            {
                return IsGameCenterAvailableProperty.GetValue();
            }

            set
            {
                IsGameCenterAvailableProperty.SetValue(value);
            }
        }

        public Property<bool> IsLoggedInGameCenterProperty
        {
            get
            {
                return _privateIsLoggedInGameCenterProperty;
            }
        }

        public bool IsLoggedInGameCenter
        {
            get
            {
                return IsLoggedInGameCenterProperty.GetValue();
            }

            set
            {
                IsLoggedInGameCenterProperty.SetValue(value);
            }
        }

        public Property<string> NameProperty
        {
            get
            {
                return _privateNameProperty;
            }
        }

        public string Name
        {
            get
            {
                return NameProperty.GetValue();
            }

            set
            {
                NameProperty.SetValue(value);
            }
        }

        public Property<int> TotalBattlesProperty
        {
            get
            {
                return _privateTotalBattles;
            }
        }

        public int TotalBattles
        {
            get
            {
                return TotalBattlesProperty.GetValue();
            }

            set
            {
                TotalBattlesProperty.SetValue(value);
            }
        }

        public Property<int> WinPercentProperty
        {
            get
            {
                return _privateWinPercent;
            }
        }

        public int WinPercent
        {
            get
            {
                return WinPercentProperty.GetValue();
            }

            set
            {
                WinPercentProperty.SetValue(value);
            }
        }

        public Property<int> TotalMoneyProperty
        {
            get
            {
                return _privateTotalMoney;
            }
        }

        public int TotalMoney
        {
            get
            {
                return TotalMoneyProperty.GetValue();
            }

            set
            {
                TotalMoneyProperty.SetValue(value);
            }
        }

        public Property<int> BestWinStreakProperty
        {
            get
            {
                return _privateBestWinStreak;
            }
        }

        public int BestWinStreak
        {
            get
            {
                return BestWinStreakProperty.GetValue();
            }

            set
            {
                BestWinStreakProperty.SetValue(value);
            }
        }

        public Property<string> FavoriteWeaponProperty
        {
            get
            {
                return _privateFavoriteWeapon;
            }
        }

        public string FavoriteWeapon
        {
            get
            {
                return FavoriteWeaponProperty.GetValue();
            }

            set
            {
                FavoriteWeaponProperty.SetValue(value);
            }
        }

        public Property<string> FavoriteGroupStyleProperty
        {
            get
            {
                return _privateFavoriteGroupStyle;
            }
        }

        public string FavoriteGroupStyle
        {
            get
            {
                return FavoriteGroupStyleProperty.GetValue();
            }

            set
            {
                FavoriteGroupStyleProperty.SetValue(value);
            }
        }

        public Property<string> BannerIdProperty
        {
            get
            {
                return _privateBannerId;
            }
        }

        public string BannerId
        {
            get
            {
                return BannerIdProperty.GetValue();
            }

            set
            {
                BannerIdProperty.SetValue(value);
            }
        }

        public object Model { get; private set; }
    }

    /// <summary>
    /// View model for the tab bar. Only the achievements indicator is bound here. Model has no
    /// constructor argument; ProfileTabsScreen.Start assigns it.
    /// </summary>
    public class PlayerTabsContext : Context, IModelReference
    {
        public Property<bool> HasUnusedAchievementsProperty { get; } = new Property<bool>(false);

        public bool HasUnusedAchievements
        {
            get
            {
                return HasUnusedAchievementsProperty.GetValue();
            }

            set
            {
                HasUnusedAchievementsProperty.SetValue(value);
            }
        }

        public object Model { get; set; }
    }

	/// <summary>
	/// RequireComponent makes Unity add a FencingToggleGroup when one is missing, so the
	/// GetComponent call in Awake finds one.
	/// </summary>
	[RequireComponent(typeof(FencingToggleGroup))]
	public class ProfileTabsScreen : MonoBehaviour, IScreen, IReturnable
	{
		private PlayerTabsContext _viewModel;
		/// <summary>
		/// The tab currently shown. It changes only in ProcessNewState, which the TabState setter
		/// calls.
		/// </summary>
		private TabState _tabState;
		/// <summary>
		/// Tab to open on the next enable. SelecGroups consumes it and resets it to NotInitialized,
		/// so it applies once.
		/// </summary>
		public TabState NextScreen { get; set; }
		public TabState TabState
		{
			get { return _tabState; }
			// Assigning does more than store the value: it hides the old tab's screen and shows
			// the new one, and assigning the current value does nothing.
			set
			{
				ProcessNewState(value);
			}
		}

		/// <summary>
		/// Forwards to the view model; QuestModel.GetRevenue also writes this after a reward is
		/// claimed.
		/// </summary>
		public bool HasUnusedAchievements
		{
			get { return _viewModel.HasUnusedAchievements; }
			set
			{
				_viewModel.HasUnusedAchievements = value;
			}
		}

		[UsedImplicitly, Dependency] private Gui _gui;
		[UsedImplicitly, Dependency] private CommandProcessor _commandProcessor;
		[UsedImplicitly, Dependency] private SharedLogicCore _sharedLogicCore;

		private FencingToggleGroup _toggleGroup;
		[UsedImplicitly]
		private void Awake()
		{
			// Injection must run first, because BuildUp supplies the [Dependency] fields and
			// _sharedLogicCore is used a few lines below.
			ContainerHolder.Container.BuildUp(this);
			_viewModel = new PlayerTabsContext();
			// The view model is handed to the UIRootContext on this object for binding; its Model
			// is filled in later, in Start.
			GetComponent<UiData.UIRootContext>().SetContext(_viewModel);

			// Subscribed here and removed only in OnDestroy, so the handler stays attached for the
			// component's whole lifetime, including while it is disabled.
			_sharedLogicCore.Context.QuestModule.OnQuestCompleted += UpdateAchievementsIndicatioState;
			_toggleGroup = GetComponent<FencingToggleGroup>();
		}

		[UsedImplicitly]
		private void Start()
		{
			_viewModel.Model = this;
		}

		[UsedImplicitly, BindableMethod]
		public void GoBack()
		{
			// Tabs close in every case, so even when a visible dialog blocks the back navigation,
			// the open tab screen is hidden and the toggles are cleared.
			CloseAllTabs();

			if (!_gui.AnyVisibleDialog)
			{
				_gui.GoBack();
			    _gui.Close<ProfileTabsScreen>();
			}
		}

		[UsedImplicitly, BindableMethod]
		public void ShowProfile()
		{
			TabState = TabState.Profile;
		}

		[UsedImplicitly, BindableMethod]
		public void ShowAchievements()
		{
			// Unlike ShowProfile and ShowSettings, which change only the tab state, this also
			// moves the toggle group to its second toggle.
			TabState = TabState.Achievements;
			_toggleGroup.SelectSecond();
		}

		[UsedImplicitly, BindableMethod]
		public void ShowSettings()
		{
			TabState = TabState.Settings;
		}

		public void SelectProfile(bool firstTime)
		{
			// The toggle is selected first, then Profile is shown through the TabState setter.
			_toggleGroup.SelectFirst();
			TabState = TabState.Profile;

			// On a first visit, the command below runs and a coach hint with the profile tutorial
			// texts appears; its callback does nothing.
			if (firstTime)
			{
				_commandProcessor.ExecuteCommand(new S.CommandResetShowed());
				MessageBoxScreen.ShowCoachHit(
				"tutorial_profile_caption",
				"tutorial_profile_desc",
				delegate { });
			}
		}

		private void ProcessNewState(TabState newValue)
		{
			// Without this guard, reselecting the open tab would hide the same screen and show it
			// again at once.
			if (_tabState == newValue)
				return;

			// The outgoing tab's screen is hidden first. For example, moving from Profile to
			// Settings hides ProfileScreen here, stores Settings, then shows SettingsScreen below.
			// NotInitialized has no screen, so moving out of it only shows and moving into it only
			// hides.
			switch (_tabState)
			{
				case TabState.Achievements:
					_gui.Hide<AchievementsScreen>();
					break;

				case TabState.Profile:
					_gui.Hide<ProfileScreen>();
					break;

				case TabState.Settings:
					_gui.Hide<SettingsScreen>();
					break;

				case TabState.NotInitialized:
					break;
			}

			_tabState = newValue;
			switch (newValue)
			{
				case TabState.Achievements:
					_gui.Show<AchievementsScreen>();
					break;

				case TabState.Profile:
					_gui.Show<ProfileScreen>();
					break;

				case TabState.Settings:
					_gui.Show<SettingsScreen>();
					break;

				case TabState.NotInitialized:
					break;
			}
		}

		private void CloseAllTabs()
		{
			// Switching to NotInitialized hides the current tab's screen and shows none.
			_toggleGroup.SetAllTogglesOff();

			TabState = TabState.NotInitialized;
		}

		private void OnEnable()
		{
			// The tab is chosen in a coroutine, so the choice happens after the enable callback
			// returns.
			StartCoroutine(SelecGroups());
		}

		public IEnumerator SelecGroups()
		{
			// Unity resumes after this yield on a later frame, so the selection below runs at
			// least one frame after enabling.
			yield return _toggleGroup.TogglesCount > 0;
			// The first toggle is selected up front on both branches; the queued-tab branch may
			// then move the selection to the toggle that matches NextScreen.
			_toggleGroup.SelectFirst();
			// A queued NextScreen wins; otherwise Profile is the default tab.
			if (NextScreen != TabState.NotInitialized)
			{
				TabState = NextScreen;
				switch (NextScreen)
				{
					case TabState.NotInitialized:
						break;
					case TabState.Profile:
						_toggleGroup.SelectFirst();
						break;
					case TabState.Achievements:
						_toggleGroup.SelectSecond();
						break;
					case TabState.Settings:
						_toggleGroup.SelectThird();
						break;
					default:
						// Any value outside the four TabState members named above throws here.
						throw new ArgumentOutOfRangeException();
				}
				// Cleared so the queued tab is used for this enable only.
				NextScreen = TabState.NotInitialized;
			}
			else
			{
				TabState = TabState.Profile;
				_toggleGroup.SelectFirst();
			}
		}

		/// <summary>
		/// The quest argument is ignored. The optional parameter lets the method act as the
		/// OnQuestCompleted handler and also be called with no arguments from OnScreenEvent. In
		/// both cases the flag is re-read from the quest module.
		/// </summary>
		private void UpdateAchievementsIndicatioState(QuestDef quest = null)
		{
			HasUnusedAchievements = _sharedLogicCore.Context.QuestModule.HasUnusedAchievements;
		}

		private void OnDisable()
		{
			// Disabling hides the open tab screen and resets the state to NotInitialized, so the
			// next OnEnable chooses a tab from scratch.
			CloseAllTabs();
		}

		private void OnDestroy()
		{
			// Pairs with the subscription in Awake. Without it, the quest module would keep a
			// reference to this destroyed component and go on calling it.
			_sharedLogicCore.Context.QuestModule.OnQuestCompleted -= UpdateAchievementsIndicatioState;
		}

	    public void OnScreenEvent(ScreenEvent evt)
	    {
	        // Only the Shown event is handled: the achievements indicator is re-read from the
	        // quest module each time the screen appears.
	        if (evt == ScreenEvent.Shown)
	        {
				UpdateAchievementsIndicatioState();
	        }
	    }
    }
}
