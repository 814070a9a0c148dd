/*
 * Drives the settings screen through a SettingsContext view model bound to the UI root. Awake
 * injects services, binds the view model and subscribes to login, player-name, locale and slider
 * events. OnEnable copies the current volume, framerate, quality, login and name state into the
 * view model each time the screen is shown. Slider callbacks and bindable methods write user
 * changes back to the services and PlayerPrefs, open popups, toggle Facebook and Google Play
 * sign-in, and delete the account through a confirmation box followed by a server request.
 * OnDestroy removes the subscriptions made in Awake.
 */
using System.Linq;
using DarkTonic.MasterAudio;
using FacebookIntegration;
using GooglePlayGames;
using DraviBex;
using DraviBex.SharedLogic.Defs;
using DraviBex.Localization;
using DraviBex.QualitySwitcher;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using UiData;
using UI;
using UnityDI;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;

namespace Fencing
{
	public class SettingsScreen : MonoBehaviour
	{
		[Dependency]
		private Gui _gui;
		[Dependency]
		private UIVolumeControl _volumeControl;
		[Dependency]
		private LocalizationData _localizationData;
		[Dependency] 
		private DraviBex.SharedLogic.Defs.Definitions _definitions;
		[Dependency]
		private QualitySettingsManager _qualitySettingsManager;
		[Dependency]
		private FacebookLogin _facebookLogin;
		[Dependency]
		private CommandProcessor _commandProcessor;
		[Dependency]
		private DraviBex.SharedLogic.SharedLogicCore _sharedLogicCore;
		
		[Dependency]
		private PRINEVAN _prinevan;
		[Dependency]
		private RequestQueue _requestQueue;

		[SerializeField]
		private Slider _soundSlider;
		[SerializeField]
		private Slider _musicSlider;
		[SerializeField]
		private Slider _fpsSlider;

		private SettingsContext _viewModel;
		private GameObject _msgBox;

		private void Awake()
		{
			// BuildUp has to run first because the injected fields are used right below; without
			// it the event subscriptions would dereference unset fields.
			ContainerHolder.Container.BuildUp(this);
			_viewModel = new SettingsContext(this);
			// The view model is bound once here, and later property assignments on it are what
			// update the visible UI.
			GetComponent<UIRootContext>().SetContext(_viewModel);

			_facebookLogin.OnLogin += LoginInChanged;
			_facebookLogin.OnLogout += LoginInChanged;
			_sharedLogicCore.Context.PlayerIdentity.OnChangePlayerName += PlayerIdentityOnOnChangeName;
			_localizationData.OnChangeLocale += LocalizationDataOnOnChangeLocale;
			_soundSlider.onValueChanged.AddListener(ChangeSound);
			_musicSlider.onValueChanged.AddListener(ChangeMusic);
			_fpsSlider.onValueChanged.AddListener(ChangeFps);

			// Every platform other than iPhone counts as Android here, the editor included.
			_viewModel.IsAndroid = Application.platform != RuntimePlatform.IPhonePlayer;
		}

		private void OnEnable()
		{
			_soundSlider.value = _volumeControl.Sound;
			_musicSlider.value = _volumeControl.Music;
			// The slider works in a normalized 0..1 range that maps onto 10-120 fps, so 65 fps
			// gives (65-10)/110 = 0.5; InverseLerp clamps, so framerates outside the range pin the
			// slider to an end.
			_fpsSlider.value = Mathf.InverseLerp(10f,
				120f, _qualitySettingsManager.TargetFramerate);

			_viewModel.HitSound = _volumeControl.HitSound;
			_viewModel.TargetFramerate = _qualitySettingsManager.TargetFramerate;
			// A quality saved in PlayerPrefs takes priority, and the manager's current quality is
			// only the fallback when nothing has been saved.
			_viewModel.Quality = PlayerPrefs.GetInt("Quality", _qualitySettingsManager.CurrentQuality);
			// Builds a localization key from the level index, so quality 2 becomes
			// "quality_level_2".
			_viewModel.QualityLevel = "quality_level_" + _viewModel.Quality;
			_viewModel.LoggedIn = FacebookWrapper.IsLoggedIn;
			_viewModel.Name = _sharedLogicCore.Context.PlayerIdentity.PlayerName;

			_viewModel.GooglePlayAvailable = Application.platform == RuntimePlatform.Android;
			// Authentication is read again on each enable so the screen reflects sign-ins made
			// elsewhere.
			_viewModel.GooglePlayLoggedIn = Social.localUser.authenticated;

			SetLanguage();
		}

		private void PlayerIdentityOnOnChangeName()
		{
			_viewModel.Name = _sharedLogicCore.Context.PlayerIdentity.PlayerName;
		}

		private void LocalizationDataOnOnChangeLocale()
		{
			SetLanguage();
		}

		private void SetLanguage()
		{
			// Picks the first locale definition whose Locale matches the current locale and copies
			// its id, locale and name into a new context.
			var localeDef = _definitions.Locales.FirstOrDefault(x => x.Locale == _localizationData.CurrentLocale);
			_viewModel.CurrentLanguage = new LanguageContext
			{
				Id = localeDef.Id, 
				Locale = localeDef.Locale, 
				Name = localeDef.Name
			};
		}

		private void ChangeSound(float value)
		{
			_volumeControl.Sound = value;
		}

		private void ChangeFps(float value)
		{
			// The chained assignment gives the manager and the view model the same int. A slider
			// value of 0.5 gives 65, and the cast truncates, so 0.99 gives 118.9 and becomes 118.
			_viewModel.TargetFramerate = _qualitySettingsManager.TargetFramerate =
				(int)Mathf.Lerp(10f,
					120f, value);
		}

		private void ChangeMusic(float value)
		{
			_volumeControl.Music = value;
		}

		public void SampleSoundOnPointerUp()
		{
			MasterAudio.PlaySound("UI_Tap");
		}

		[BindableMethod]
		public void SetHitSoundOn()
		{
			// Despite the name, this toggles the hit sound and mirrors the new state into the view
			// model.
			_volumeControl.HitSound = !_volumeControl.HitSound;
			_viewModel.HitSound = _volumeControl.HitSound;
		}

		[BindableMethod]
		public void PickLanguage()
		{
			_gui.Show<LanguagePickerScreen>(GuiScreenType.Popup);
		} 
		
		[BindableMethod]
		public void IncreaseQuality()
		{
			// The increment may go past the last level, and SetQuality clamps it back.
			_viewModel.Quality++;
			SetQuality();
		}

		[BindableMethod]
		public void DecreaseQuality()
		{
			_viewModel.Quality--;
			SetQuality();
		}

		[BindableMethod]
		public void IncreaseTargetFramerate()
		{
			_qualitySettingsManager.TargetFramerate++;
			_viewModel.TargetFramerate = _qualitySettingsManager.TargetFramerate;
			// Resyncs the slider to the stepped framerate. A change of the slider value raises
			// onValueChanged, so ChangeFps also runs and writes the framerate back.
			_fpsSlider.value = Mathf.InverseLerp(10f,
				120f, _qualitySettingsManager.TargetFramerate);
		}

		[BindableMethod]
		public void DecreaseTargetFramerate()
		{
			_qualitySettingsManager.TargetFramerate--;
			_viewModel.TargetFramerate = _qualitySettingsManager.TargetFramerate;
			_fpsSlider.value = Mathf.InverseLerp(10f,
				120f, _qualitySettingsManager.TargetFramerate);
		}


		[BindableMethod]
		public void ShowCredits()
		{
			_gui.Show<CreditsScreen>(GuiScreenType.Popup);
		}

		[BindableMethod]
		public void ShowZentanoSite()
		{
			Application.OpenURL("http://federation.example/");
		}

		[BindableMethod]
		public void ShowZentanoInstagram()
		{
			Application.OpenURL("https://www.instagram.com/sport_federation/");
		}

		[BindableMethod]
		public void ShowZentanoYoutube()
		{
			Application.OpenURL("https://www.youtube.com/SportFederationVideo");
		}

		private void SetQuality()
		{
			// Clamps to the valid Unity quality indices, so with 6 levels 6 becomes 5 and -1
			// becomes 0. The level is then applied, its key rebuilt and persisted, so OnEnable
			// restores it later.
			_viewModel.Quality = Mathf.Clamp(_viewModel.Quality, 0, QualitySettings.names.Length - 1);
			_qualitySettingsManager.SetQualityByUserChoice(_viewModel.Quality);
			_viewModel.QualityLevel = "quality_level_" + _viewModel.Quality;
			PlayerPrefs.SetInt("Quality", _viewModel.Quality);
		}

		private void LoginInChanged()
		{
			_viewModel.LoggedIn = FacebookWrapper.IsLoggedIn;
		}

		[BindableMethod]
		public void FBLogin()
		{
			// Acts as a toggle: a logged-in user is logged out at once, otherwise a login starts
			// and the in-progress flag is set.
			if (FacebookWrapper.IsLoggedIn)
			{
				_facebookLogin.FBLogout();
				_viewModel.LoggedIn = false;
			}
			else
			{
				// The same callback is passed for both outcomes, and each rereads the login state
				// and clears the in-progress flag.
				_facebookLogin.FBLogin(FaceboolLoginResult,FaceboolLoginResult);
				_viewModel.IsLoggingInFB = true;
			}
		}

		private void FaceboolLoginResult()
		{
			_viewModel.LoggedIn = FacebookWrapper.IsLoggedIn;
			_viewModel.IsLoggingInFB = false;
		}

		[BindableMethod]
		public void GooglePlayLogin()
		{
			// The bool passed to the callback becomes the Google Play login flag.
			Social.localUser.Authenticate(result =>
			{
				_viewModel.GooglePlayLoggedIn = result;
			});
		}

		[BindableMethod]
		public void GooglePlayLogout()
		{
			((PlayGamesPlatform) Social.Active).SignOut();
			_viewModel.GooglePlayLoggedIn = false;
		}

		[BindableMethod]
		public void DeleteAccount()
		{
			// The box's GameObject is kept in _msgBox. Null is passed as the cancel action, and
			// DeleteAccountApproved runs on accept.
			var msg = MessageBoxScreen.Show();
			_msgBox = msg.gameObject;
			msg.Setup("delete_account_box_caption", // text ID for the caption of the box
				"delete_account_box_desc",
				"delete_account_cancel",
				"delete_account_accept",
				null, 
				DeleteAccountApproved);
		}

		private void DeleteAccountApproved()
		{
			// The request carries only the delete-account command.
			var request = new S.Request
			{
				DeleteAccount = new S.DeleteAccount()
			};
			
			_requestQueue.SendRequest(request, AccountDeleted);
		}

		private void AccountDeleted(S.Response response, S.DataCollection dataCollection)
		{
			// On OK, every PlayerPrefs key is wiped, including the saved quality, and the app
			// quits. Any other code shows an error box with the response code and a no-op close
			// action.
			if (response.ResponseCode == S.ResponseCode.OK)
			{
				PlayerPrefs.DeleteAll();
				Application.Quit();
			}
			else
			{
				MessageBoxScreen.ShowError("Error!",$"Unable to delete account. Responce code: {response.ResponseCode}", "Ok", null, () => { });
			}
		}

		[BindableMethod] 
		public void RenameCharacter()
		{
			_gui.Show<NameChangeScreen>(GuiScreenType.Popup);
		}

		[BindableMethod]
		public void GoBack()
		{
			// Navigates back only when no dialog is open, so the back action cannot skip past a
			// visible popup.
			if (!_gui.AnyVisibleDialog)
			{
				_gui.GoBack();
			}
		}

		[BindableMethod] 
		public void SendFeedback()
		{
			_gui.Show<FeedbackScreen>(GuiScreenType.Popup);
		}

		private void OnDestroy()
		{
			// Undoes the Awake subscriptions and clears the sound and music slider listeners. The
			// credits popup is closed as well.
			_localizationData.OnChangeLocale -= LocalizationDataOnOnChangeLocale;
			_sharedLogicCore.Context.PlayerIdentity.OnChangePlayerName -= PlayerIdentityOnOnChangeName;
			_facebookLogin.OnLogin -= LoginInChanged;
			_facebookLogin.OnLogout -= LoginInChanged;
			_soundSlider.onValueChanged.RemoveAllListeners();
			_musicSlider.onValueChanged.RemoveAllListeners();
			_gui.Close<CreditsScreen>();
		}
	}
}
