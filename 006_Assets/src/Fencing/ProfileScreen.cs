/*
 * Drives a player profile screen: it fills a ProfileScreenContext with name, country banner,
 * battle statistics and favourites, and exposes bindable methods for renaming, changing country
 * and signing in or out of Facebook and Google Play. Awake injects dependencies, binds the context
 * to the UIRootContext on the same object and subscribes to Facebook login and logout events. Each
 * OnEnable recomputes the statistics and sign-in flags and subscribes to name and country changes.
 * Sign-in actions set an in-progress flag that their result callbacks clear.
 */
using System.Linq;
using FacebookIntegration;
using JetBrains.Annotations;
using DraviBex.ClientConfig;
using DraviBex.Localization;
using DraviBex.QualitySwitcher;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.UI;
using PlayGamesIntegration;
using S;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing
{
	public class ProfileScreen : MonoBehaviour
	{
		private ProfileScreenContext _viewModel;

		[Dependency] private DraviBex.UI.Gui _gui;
		[Dependency] private FacebookLogin _facebookLogin;
		[Dependency] private SharedLogicCore _sharedLogicCore;
		[Dependency] private LocalizationData _localizationData;
		[Dependency] private Definitions _definitions;
		[Dependency] private PlayGamesController _playGamesController;

		[UsedImplicitly]
		private void Awake()
		{
		    // Dependencies must be injected before the context is built and before _facebookLogin
		    // is used below.
		    ContainerHolder.Container.BuildUp(this);
			_viewModel = new ProfileScreenContext(this);
			GetComponent<UIRootContext>().SetContext(_viewModel);
			_facebookLogin.OnLogin += LoginInChanged;
			_facebookLogin.OnLogout += LoginInChanged;
		}

        [UsedImplicitly]
        private void OnEnable()
        {
            var module = _sharedLogicCore.Context.PlayerStatisticsModule;
            var totalBattles = module.WinStatistics.TotalPVEBattles + module.WinStatistics.TotalPVPBattles;
            var wins = module.WinStatistics.WinsInPVE + module.WinStatistics.WinsInPVP;
            // The integer division runs before RoundToInt, so the percentage is truncated: 2 wins
            // in 3 battles gives 200 / 3 = 66, not 67; zero battles gives 0 instead of dividing by
            // zero.
            var percent = totalBattles == 0 ? 0 : Mathf.RoundToInt(wins * 100 / totalBattles);
            _viewModel.Name = _sharedLogicCore.Context.PlayerIdentity.PlayerName;
            _viewModel.TotalBattles = totalBattles;
            _viewModel.BestWinStreak = module.WinStatistics.MaxWinStreak;
            _viewModel.TotalMoney = module.TotalMoney;
            _viewModel.WinPercent = percent;
            // First throws if no definition has the favourite id; GetFavoritesValue is evaluated
            // inside the predicate, so it runs once per definition checked.
            _viewModel.FavoriteGroupStyle = _definitions.Styles.First(x => x.Id == GetFavoritesValue(FavoriteType.Styles)).Name;
            _viewModel.FavoriteWeapon = _definitions.WeaponDefs.First(x => x.Id == GetFavoritesValue(FavoriteType.Weapon)).Name;
            // The initial banner comes from Queries.Country, while later updates in
            // PlayerIdentityOnPlayerCountry read PlayerIdentity.PlayerCountry.
            _viewModel.BannerId = _sharedLogicCore.Context.Queries.Country;
            _sharedLogicCore.Context.PlayerIdentity.OnChangePlayerName += PlayerIdentityOnOnChangeName;
            _sharedLogicCore.Context.PlayerIdentity.OnChangePlayerCountry += PlayerIdentityOnPlayerCountry;
            _viewModel.IsLoggingInFB = false;
            _viewModel.IsLoggingInGooglePlay = false;
		    _viewModel.IsLoggedInFB = FacebookWrapper.IsLoggedIn;
            // Google Play is offered on Android and Game Center on iPhone; the editor counts as
            // both.
            _viewModel.IsGooglePlayAvailable = Application.platform == RuntimePlatform.Android || Application.isEditor;
            _viewModel.IsGameCenterAvailable = Application.platform == RuntimePlatform.IPhonePlayer || Application.isEditor;
            _viewModel.IsLoggingInGooglePlay = false;
            _viewModel.IsLoggingInGameCenter = false;
            _viewModel.IsLoggedInGooglePlay = _playGamesController.IsAuthenticated;
            // Game Center is always shown as signed out here.
            _viewModel.IsLoggedInGameCenter = false;
        }

        private void PlayerIdentityOnOnChangeName()
	    {
            _viewModel.Name = _sharedLogicCore.Context.PlayerIdentity.PlayerName;
	    }

	    private void PlayerIdentityOnPlayerCountry()
	    {
            _viewModel.BannerId = _sharedLogicCore.Context.PlayerIdentity.PlayerCountry;
	    }

        [BindableMethod]
        public void RenameCharacter()
        {
            _gui.Show<NameChangeScreen>();
        }

        [BindableMethod]
        public void ChangeCountry()
        {
            _gui.Show<ChangeCountryScreen>();
        }

        [BindableMethod]
        public void ChangeAvatar()
        {
        }

		[BindableMethod]
        public void FBLogin()
        {
            // Acts as a toggle: when signed in it signs out and clears both flags at once;
            // otherwise it marks sign-in in progress and passes FaceboolLoginResult as both
            // callbacks.
            if (FacebookWrapper.IsLoggedIn)
            {
                _facebookLogin.FBLogout();
                _viewModel.IsLoggedInFB = _viewModel.IsLoggingInFB = false;

            }
            else
            {
                _viewModel.IsLoggingInFB = true;
                _facebookLogin.FBLogin(FaceboolLoginResult, FaceboolLoginResult);
            }
        }

        /// <summary>
        /// Rereads FacebookWrapper.IsLoggedIn rather than relying on which callback fired, so
        /// success and failure take the same path.
        /// </summary>
        private void FaceboolLoginResult()
        {
	        _viewModel.IsLoggedInFB = FacebookWrapper.IsLoggedIn;
            _viewModel.IsLoggingInFB = false;
        }

	    /// <summary>
	    /// Handles login and logout events raised outside this screen, keeping the signed-in flag
	    /// in step with the wrapper.
	    /// </summary>
	    private void LoginInChanged()
        {
			_viewModel.IsLoggedInFB = FacebookWrapper.IsLoggedIn;
        }

        [BindableMethod]
        public void GooglePlayLogin()
        {
            // The in-progress flag is cleared by OnPlayGamesLoginResult whatever the outcome.
            _viewModel.IsLoggingInGooglePlay = true;
            _playGamesController.Login(OnPlayGamesLoginResult);
        }

        [BindableMethod]
        public void GooglePlayLogout()
        {
            _playGamesController.Logout();
            _viewModel.IsLoggedInGooglePlay = _viewModel.IsLoggingInGooglePlay = false;
        }

        private void OnPlayGamesLoginResult(bool success)
        {
            _viewModel.IsLoggedInGooglePlay = success;
            _viewModel.IsLoggingInGooglePlay = false;
        }
        #region private methods
        /// <summary>
        /// Removes the name-change handler and both Facebook handlers.
        /// </summary>
        private void OnDestroy()
        {
            _sharedLogicCore.Context.PlayerIdentity.OnChangePlayerName -= PlayerIdentityOnOnChangeName;

            _facebookLogin.OnLogin -= LoginInChanged;
            _facebookLogin.OnLogout -= LoginInChanged;
        }

        /// <summary>
        /// Returns the id with the highest recorded count via GetNameStructWithMaxCount, or a
        /// built-in default id when nothing is recorded; any other FavoriteType returns null.
        /// </summary>
        private string GetFavoritesValue(FavoriteType type)
        {
            switch (type)
            {
                case FavoriteType.Styles:
                    // ReSharper disable once StringLiteralTypo
                    string defaultValue = "classic";
                    var styles = _sharedLogicCore.Context.PlayerStatisticsModule.PlayerStatistics.Styles;
                    return styles.Count == 0 ? defaultValue : _sharedLogicCore.Context.PlayerStatisticsModule.GetNameStructWithMaxCount(styles);

                case FavoriteType.Weapon:
                    // ReSharper disable once StringLiteralTypo
                    string defaultWeapon = "foil_05";
                    var weapons = _sharedLogicCore.Context.PlayerStatisticsModule.PlayerStatistics.Weapons;
                    return weapons.Count == 0 ? defaultWeapon : _sharedLogicCore.Context.PlayerStatisticsModule.GetNameStructWithMaxCount(weapons);
            }
            return null;
        }
        #endregion
    }
}
