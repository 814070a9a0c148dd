/*
 * Runs a two-stage registration flow: the player picks a country, then enters a name, after which
 * a registration command is sent and the sportsmen room takes over. Start fills the country list
 * sorted by localized name and selects the default; after a short delay it sets up the preview
 * animation and character FSMs. Apply is the shared confirm action: the first call advances the
 * animator to the name stage, and later calls validate the name and show a coach message. That
 * message's callback starts a fade, and OnFadeComplete then runs OnCompleteHideAnimation, which
 * sends the command, closes the screen and invokes OnClose.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DarkTonic.MasterAudio;
using JetBrains.Annotations;
using DraviBex.Localization;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using UiData;
using UnityDI;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Fencing
{

  public class RegistrationScreen : MonoBehaviour
  {
    [Dependency("Player")]
    private Player _player;

    [Dependency("Opponent")]
    private AISportsman _opponent;

    [Dependency]
    private CommandProcessor _commandProcessor;

    [Dependency]
    private Gui _gui;

    [Dependency]
    private DefinitionsComponent _defs;

    [Dependency]
    private SportsmenRoom _sportsmenRoom;

    [Dependency]
    private FadeEffect _fadeEffect;

    [Dependency]
    private LocalizationData _localization;

    [Dependency]
    private GameBBMediator _gameMediator;

    [Dependency]
    private Initializer _initializer;

    [Dependency]
    private IFencingStats _fencingStats;

    [Dependency]
    private SharedLogicCore _sharedLogicCore;

    [Dependency]
    private CensorManager _censorManager = null;

    /// <summary>
    /// Defaults to an empty delegate so OnCompleteHideAnimation can call OnClose without a null
    /// check.
    /// </summary>
    public Action OnClose = () => { };

    [SerializeField]
    private RectTransform _countriesList;

    [SerializeField]
    private GameObject _backButton;

    [SerializeField]
    private TMPro.TMP_InputField _tmpNameInputField;

    [SerializeField]
    private string _defaultCountry = "zentano";

    private bool _countrySelected;

    private RegistrationContext _viewModel;

    private Animator _sportsmenRoomAnimator;
    private Animator _animator;

    /// <summary>
    /// Applied after the name is trimmed and runs of whitespace are collapsed.
    /// </summary>
    private const int MAX_NAME_LENGTH = 15;

    private GameObject _closeScreen;
    /// <summary>
    /// Makes the coach message callback start the fade at most once, even if it is invoked
    /// repeatedly.
    /// </summary>
    private bool _isCloseSequenceStarted;

    private void Awake()
    {
      ContainerHolder.Container.BuildUp(this);

      this._animator = this.GetComponent<Animator>();

      this._viewModel = new RegistrationContext(this);
      this.GetComponent<UIRootContext>().SetContext(this._viewModel);

      // Exposed to the bindings as a platform flag.
      this._viewModel.IsAndroid = Application.platform == RuntimePlatform.Android;
    }

    private IEnumerator Start()
    {
      var defaultCountryIndex = 0;

      //filling countries ...
      var countries = this._defs.Defs.Countries.OrderBy(x => this._localization.Get(x.Name)).ToList();
      // Runs after sorting, so the indices used below follow the order of the remaining countries.
      countries.RemoveAll(country => country.Id == "bra" || country.Id == "wuxi");

      // If no id matches _defaultCountry, defaultCountryIndex stays 0 and the first country
      // alphabetically is selected.
      for (var i = 0; i < countries.Count; i++)
      {
        this._viewModel.Countries.Add(new CountryContext { Id = countries[i].Id, Name = countries[i].Name });
        if (countries[i].Id == this._defaultCountry)
        {
          defaultCountryIndex = i;
        }
      }

      this._viewModel.Countries.SelectItem(defaultCountryIndex);
      this._viewModel.Gender = (int)this._player.GetGender();

      // The preview animator and FSM setup below run only after this 0.1 second wait.
      yield return new WaitForSeconds(0.1f);

      this._sportsmenRoomAnimator = this._sportsmenRoom.PreviewRoom.GetComponent<Animator>();
      this._sportsmenRoomAnimator.CrossFade("CustomizationPreviewScreneCharLeftIdle", 0f);

      var _playerPlayMakerFsm = this._player.GetComponent<CharacterFSMHolder>();
      var _opponentPlayMakerFsm = this._opponent.GetComponent<CharacterFSMHolder>();

      _playerPlayMakerFsm.ProcessEvent(CharacterFSM.FsmEvent.OnRegistrationScreen);
      _opponentPlayMakerFsm.ProcessEvent(CharacterFSM.FsmEvent.OnRegistrationScreen);
      this._gui.Hide<PlayerStatsScreen>(false);
    }

    private void OnEnable()
    {
      this._animator.SetTrigger("Next");
      // Pre-fills the name from the platform's authenticated social user; the player can still
      // edit it.
      if (Social.localUser.authenticated)
      {
        var name = Social.localUser.userName;
        this._viewModel.Name = name;
        this._tmpNameInputField.text = name;
      }

      // Stats are logged only once the Initializer reports completion.
      if (this._initializer.InitCompleted)
      {
        this._fencingStats.LogEnterRegistartionScreen();
        this._fencingStats.LogTutorialBasic(TutorialSteps.ShowRegistrationScreen.GetNumberStep());
      }

      this.StartCoroutine(this.PlaySound(1f));
    }

    private IEnumerator PlaySound(float delay)
    {
      yield return new WaitForSeconds(delay);
      MasterAudio.PlaySound("RegistrationScreenAppear");
    }

    private void OnDisable()
    {
      if (this._closeScreen != null)
      {
        this._gui.Close(this._closeScreen);
      }

      this._closeScreen = null;
    }

    private void OnDestroy()
    {
      if (this._closeScreen != null)
      {
        this._gui.Close(this._closeScreen);
      }

      this._closeScreen = null;
    }

    [BindableMethod]
    public void Apply()
    {
      // If any current touch is over the active back button, Apply acts as GoBack instead of
      // confirming.
      for (var i = 0; i < Input.touchCount; i++)
      {
        var touch = Input.GetTouch(i);
        var touchPos = touch.position;

        if (this.TestBackButton(touchPos))
        {
          this.GoBack();
          return;
        }
      }

      // The first confirmation only marks the country as chosen and moves the animator to the name
      // stage; the name is not validated yet.
      if (!this._countrySelected)
      {
        this._countrySelected = true;
        this._animator.SetTrigger("Next");

        this._fencingStats.LogShowInputNameField();
        return;
      }

      // Trims the name and collapses whitespace runs to one space. For example, "  Jon   Doe "
      // becomes "Jon Doe".
      if (!string.IsNullOrEmpty(this._viewModel.Name))
      {
        this._viewModel.Name = this._viewModel.Name.Trim();
        this._viewModel.Name = System.Text.RegularExpressions.Regex.Replace(this._viewModel.Name, @"\s+", " ");
      }

      if (string.IsNullOrEmpty(this._viewModel.Name))
      {
        MessageBoxScreen.Show("choose_name_caption", "choose_name_description", "pause_continue", null, () => { }, null, null, "MessageBoxScreen");
        return;
      }

      var explicitSymbol = string.Empty;

      // Collects every character that is not a letter, digit, underscore or whitespace.
      // Punctuation and symbols appear as-is in the warning, and anything else is shown as '?'.
      // For example, "Bob!" yields "!".
      for (var i = 0; i < this._viewModel.Name.Length; i++)
      {
        var symbol = this._viewModel.Name[i];
        if (!char.IsLetterOrDigit(symbol) && symbol != '_' && !char.IsWhiteSpace(symbol))
        {
          if (!(char.IsDigit(symbol) || char.IsPunctuation(symbol) || char.IsSymbol(symbol) || char.IsWhiteSpace(symbol)))
            symbol = '?';

          explicitSymbol += symbol;
        }
      }

      if (explicitSymbol != string.Empty)
      {
        string message = string.Format(this._localization.Get("choose_name_explicit_symbol"), explicitSymbol);
        MessageBoxScreen.Show("common_warning", message, "common_yes", null, () => { }, null, null, "MessageBoxScreen");
        return;
      }

      if (this._censorManager.HasCensor(this._viewModel.Name))
      {
        MessageBoxScreen.Show("common_warning", "choose_name_explicit_lyrics", "common_yes", null, () => { }, null, null, "MessageBoxScreen");
        return;
      }

      // For example, an 18-character name is cut to its first 15 characters. Confirming stores the
      // cut name and reruns Apply, which validates it again; cancelling leaves the name unchanged.
      if (this._viewModel.Name.Length > RegistrationScreen.MAX_NAME_LENGTH)
      {
        var cut = this._viewModel.Name.Substring(0, RegistrationScreen.MAX_NAME_LENGTH);
        var message = string.Format(this._localization.Get("choose_name_max_length"), RegistrationScreen.MAX_NAME_LENGTH, cut);
        MessageBoxScreen.Show("common_warning", message, "common_yes", "common_cancel",
          () =>
          {
            this._viewModel.Name = cut;
            this.Apply();
          }, () => { }, null, "CoachQuestionScreen");
        return;
      }

      // Stored on the player's view model here; OnCompleteHideAnimation reads it back for the
      // registration command.
      this._player.ViewModel.Name = this._viewModel.Name;

      var messageBox =
        MessageBoxScreen.ShowCoachHit("tutorial_fight_basics_intro_caption", "tutorial_first_battle_finish", () =>
          {
            if (this._isCloseSequenceStarted)
            {
              return;
            }
            this._isCloseSequenceStarted = true;
            this._fadeEffect.OnFadeComplete += this.OnFadeComplete;
            this._fadeEffect.FadeIn(0.3f, 0, false);
            this._fencingStats.LogHideInputNameField();
          },
          "MessageBoxEventScreen");
    }

    private bool TestBackButton(Vector2 pos)
    {
      // Raycasts the UI at the touch position and returns true only when the hits include the back
      // button and that button is active.
      PointerEventData pe = new PointerEventData(EventSystem.current);
      pe.position = pos;

      List<RaycastResult> rayCastResults = new List<RaycastResult>();
      EventSystem.current.RaycastAll(pe, rayCastResults);

      return rayCastResults.Any(x => x.gameObject == this._backButton) && this._backButton.activeSelf;
    }

    [BindableMethod]
    public void GoBack()
    {
      // Acts only in the name stage; it returns the animator to country selection and replays the
      // appear sound after 0.1 seconds.
      if (this._countrySelected)
      {
        this._countrySelected = false;
        this._animator.SetTrigger("Back");
        this.StartCoroutine(this.PlaySound(0.1f));
      }
    }

    [BindableMethod]
    public void SetMaleGender()
    {
      this.SetGenderInternal(S.PlayerChar.Man);
    }

    [BindableMethod]
    public void SetFemaleGender()
    {
      this.SetGenderInternal(S.PlayerChar.Woman);
    }

    private void OnFadeComplete()
    {
      // Unsubscribes first so later fades don't run the registration again, then fades back out
      // over one second.
      this._fadeEffect.OnFadeComplete -= this.OnFadeComplete;
      this.OnCompleteHideAnimation();
      this._fadeEffect.FadeOut(1f, 0);
    }

    /// <summary>
    /// Updates the player model, refreshes the customization view, and mirrors the gender into the
    /// view model as an int.
    /// </summary>
    private void SetGenderInternal(S.PlayerChar gender)
    {
      this._player.SetGender(gender);
      this._player.Customization.UpdateView(false);
      this._viewModel.Gender = (int)gender;
    }

    public void OnCompleteHideAnimation()
    {
      // Country comes from the currently selected list item, and SetHomeCountry marks that country
      // as the player's home.
      var command = new S.CommandRegistration
      {
        Name = this._player.ViewModel.Name,
        Country = this._viewModel.Countries.SelectedItem.Id,
        SetHomeCountry = true
      };

      this._commandProcessor.ExecuteCommand(command);

      // Runs after the command has executed, followed by the tutorial flag, closing the screen and
      // finally the OnClose callback.
      this._sportsmenRoom.SetupScene(true, true);

      this._gameMediator.SetFirstBattleTutorialDone();

      this._gui.Close<RegistrationScreen>();

      this.OnClose();
    }
  }
}
