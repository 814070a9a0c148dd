/*
 * Drives a three-step rating dialog and records in PlayerPrefs when it may be offered again. Awake
 * binds a RatingScreenContext as the UI context, and each enable resets it to the first step and
 * increments the open counter that RateProcessScheduler checks. Bound methods switch to the rate
 * or problem step, or end the dialog. Dismissing from a later step pushes the next allowed time
 * forward, while feedback or store sets the IsShow flag to 1. Close saves prefs, closes the screen
 * through Gui, then runs the callback passed to AddAction.
 */
using System;
using JetBrains.Annotations;
using DraviBex.Localization;
using DraviBex.UI;
using UiData;
using UnityDI;
using UnityEngine;
using UnityEngine.UI;


namespace Fencing
{
  public class RatingScreen : MonoBehaviour
  {
    /// <summary>
    /// RateProcessScheduler reads IsShow and ShowingCounter by their literal strings rather than
    /// through these constants, so renaming a value here breaks that link.
    /// </summary>
    public const string RateTimestampId = "RateTimestamp";
    public const string IsShowId = "IsShow";
    public const string ShowingCounter = "ShowingCounter";

    [Dependency]
    private Gui _gui;

    [Dependency]
    private PRINEVAN _prinevan;

    [Header("Message Info"), Space]
    [SerializeField]
    private string _firstStepMessageId;

    [SerializeField]
    private string _rateStepMessageId;

    [SerializeField]
    private string _problemStepMessageId;

    [Header("Header Label"), Space]
    [SerializeField]
    private string _commonHeaderLabelId;

    [SerializeField]
    private string _problemHeaderLabelId;

    private RatingScreenContext _viewModel;
    private Action _onComplete;
    /// <summary>
    /// Twenty hours; the next allowed time after dismissing from the rate step.
    /// </summary>
    private readonly TimeSpan _rateTimeSpan = new TimeSpan(0, 20, 0, 0);
    /// <summary>
    /// Forty hours; the next allowed time after dismissing from the problem step.
    /// </summary>
    private readonly TimeSpan _problemTimeSpan = new TimeSpan(0, 40, 0, 0);

    [UsedImplicitly]
    private void Awake()
    {
      // Created in Awake, which runs before OnEnable, so OnEnable can already write to the view
      // model.
      this._viewModel = new RatingScreenContext(this);
      this.GetComponent<UIRootContext>().SetContext(this._viewModel);
    }

    [UsedImplicitly]
    private void Start()
    {
      // Injects _gui here, which Close and ShowFeedback rely on.
      ContainerHolder.Container.BuildUp(this);
    }

    [UsedImplicitly]
    private void OnEnable()
    {
      this._viewModel.IsFirstStep = true;
      this._viewModel.IsRateStep = false;
      this._viewModel.IsProblemStep = false;
      this._viewModel.Header = this._commonHeaderLabelId;
      this._viewModel.Message = this._firstStepMessageId;

      // Counts openings 1, 2, and so on; RateProcessScheduler stops offering the dialog once this
      // reaches 2.
      if (!PlayerPrefs.HasKey(RatingScreen.ShowingCounter))
      {
        PlayerPrefs.SetInt(RatingScreen.ShowingCounter, 1);
      }
      else
      {
        var counter = PlayerPrefs.GetInt(RatingScreen.ShowingCounter);
        counter += 1;
        PlayerPrefs.SetInt(RatingScreen.ShowingCounter, counter);
      }
    }

    public void AddAction(Action onCompleted)
    {
      this._onComplete = onCompleted;
    }

    /// <summary>
    /// Saves before closing so the flags and timestamps written just before are persisted, then
    /// notifies whoever called AddAction.
    /// </summary>
    private void Close()
    {
      PlayerPrefs.Save();
      this._gui.Close(this.gameObject);
      this._onComplete?.Invoke();
    }

    [BindableMethod]
    public void Dismiss()
    {
      DateTime time;

      // Dismissing from the first step writes nothing, so the scheduler's gates stay as they were.
      // From the rate step the next eligible time becomes now plus 20 hours, and IsShow is reset
      // to 0 so the prompt can return after that.
      if (this._viewModel.IsRateStep)
      {
        time = DateTime.Now.Add(this._rateTimeSpan);
        PlayerPrefs.SetString(RatingScreen.RateTimestampId, time.ToBinary().ToString());
        PlayerPrefs.SetInt(RatingScreen.IsShowId, 0);
      }

      if (this._viewModel.IsProblemStep)
      {
        time = DateTime.Now.Add(this._problemTimeSpan);
        PlayerPrefs.SetString(RatingScreen.RateTimestampId, time.ToBinary().ToString());
        PlayerPrefs.SetInt(RatingScreen.IsShowId, 0);
      }

      this.Close();
    }

    [BindableMethod]
    public void ShowRateStep()
    {
      this._viewModel.IsFirstStep = false;
      this._viewModel.IsRateStep = true;
      this._viewModel.IsProblemStep = false;
      this._viewModel.Header = this._commonHeaderLabelId;
      this._viewModel.Message = this._rateStepMessageId;
    }

    [BindableMethod]
    public void ShowProblemStep()
    {
      this._viewModel.IsFirstStep = false;
      this._viewModel.IsRateStep = false;
      this._viewModel.IsProblemStep = true;
      this._viewModel.Header = this._problemHeaderLabelId;
      this._viewModel.Message = this._problemStepMessageId;
    }

    [BindableMethod]
    public void ShowFeedback()
    {
      this._gui.Show<FeedbackScreen>(GuiScreenType.Screen, false, true);

      PlayerPrefs.SetString(RatingScreen.RateTimestampId, TimeSpan.Zero.ToString());
      // Setting IsShow to 1 makes RateProcessScheduler return early on every later event.
      PlayerPrefs.SetInt(RatingScreen.IsShowId, 1);

      this.Close();
    }

    [BindableMethod]
    public void RedirectToStore()
    {
      Application.OpenURL(GameReferences.MarketUri);

      PlayerPrefs.SetString(RatingScreen.RateTimestampId, TimeSpan.Zero.ToString());
      PlayerPrefs.SetInt(RatingScreen.IsShowId, 1);

      this.Close();
    }
  }


  /// <summary>
  /// Bindable view model for the rating dialog. The Header and Message setters take localization
  /// ids and store the localized text, so the getters return text, not the id.
  /// </summary>
  public class RatingScreenContext : Context, IModelReference
  {
    [Dependency]
    private LocalizationData _localizationData;

    public Property<bool> IsFirstStepProperty { get; } = new Property<bool>();

    public Property<bool> IsRateStepProperty { get; } = new Property<bool>();

    public Property<bool> IsProblemStepProperty { get; } = new Property<bool>();

    public Property<string> HeaderProperty { get; } = new Property<string>();

    public Property<string> MessageProperty { get; } = new Property<string>();

    public RatingScreenContext(object model)
    {
      // Injects localization data in the constructor, so _localizationData is set before OnEnable
      // first assigns Header and Message.
      ContainerHolder.Container.BuildUp(this);
      this.Model = model;
    }

    public object Model { get; private set; }

    public bool IsFirstStep
    {
      get { return this.IsFirstStepProperty.GetValue(); }
      set { this.IsFirstStepProperty.SetValue(value); }
    }

    public bool IsRateStep
    {
      get { return this.IsRateStepProperty.GetValue(); }
      set { this.IsRateStepProperty.SetValue(value); }
    }

    public bool IsProblemStep
    {
      get { return this.IsProblemStepProperty.GetValue(); }
      set { this.IsProblemStepProperty.SetValue(value); }
    }

    public string Header
    {
      get { return this.HeaderProperty.GetValue(); }
      set { this.HeaderProperty.SetValue(this._localizationData.Get(value)); }
    }

    public string Message
    {
      get { return this.MessageProperty.GetValue(); }
      set { this.MessageProperty.SetValue(this._localizationData.Get(value)); }
    }
  }
}
