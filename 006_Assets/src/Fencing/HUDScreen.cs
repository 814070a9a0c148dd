using System.Collections;
using DraviBex.UI;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class HUDContext : Context, IModelReference
    {
        public HUDContext(object model)
        {
            Model = model;
        }

        public object Model { get; private set; }

        private readonly Property<string> _privatePlayerNameProperty = new Property<string>();
        public Property<string> PlayerNameProperty => _privatePlayerNameProperty;
        public string PlayerName { get => PlayerNameProperty.GetValue(); set => PlayerNameProperty.SetValue(value); }

        private readonly Property<string> _privateOpponentNameProperty = new Property<string>();
        public Property<string> OpponentNameProperty => _privateOpponentNameProperty;
        public string OpponentName { get => OpponentNameProperty.GetValue(); set => OpponentNameProperty.SetValue(value); }

        private readonly Property<int> _privatePlayerPointsProperty = new Property<int>();
        public Property<int> PlayerPointsProperty => _privatePlayerPointsProperty;
        public int PlayerPoints { get => PlayerPointsProperty.GetValue(); set => PlayerPointsProperty.SetValue(value); }

        private readonly Property<int> _privateOpponentPointsProperty = new Property<int>();
        public Property<int> OpponentPointsProperty => _privateOpponentPointsProperty;
        public int OpponentPoints { get => OpponentPointsProperty.GetValue(); set => OpponentPointsProperty.SetValue(value); }

        private readonly Property<int> _privateMaxPointsProperty = new Property<int>();
        public Property<int> MaxPointsProperty => _privateMaxPointsProperty;
        public int MaxPoints { get => MaxPointsProperty.GetValue(); set => MaxPointsProperty.SetValue(value); }

        private readonly Property<int> _privateTimeProperty = new Property<int>();
        public Property<int> TimeProperty => _privateTimeProperty;
        public int Time { get => TimeProperty.GetValue(); set => TimeProperty.SetValue(value); }

        private readonly Property<bool> _privateHasTimeProperty = new Property<bool>();
        public Property<bool> HasTimeProperty => _privateHasTimeProperty;
        public bool HasTime { get => HasTimeProperty.GetValue(); set => HasTimeProperty.SetValue(value); }

        private readonly Property<string> _privateWarningTextProperty = new Property<string>();
        public Property<string> WarningTextProperty => _privateWarningTextProperty;
        public string WarningText { get => WarningTextProperty.GetValue(); set => WarningTextProperty.SetValue(value); }

        private readonly Property<string> _privateBattleMessageProperty = new Property<string>();
        public Property<string> BattleMessageProperty => _privateBattleMessageProperty;
        public string BattleMessage { get => BattleMessageProperty.GetValue(); set => BattleMessageProperty.SetValue(value); }

        private readonly Property<bool> _privateIsTutorialProperty = new Property<bool>();
        public Property<bool> IsTutorialProperty => _privateIsTutorialProperty;
        public bool IsTutorial { get => IsTutorialProperty.GetValue(); set => IsTutorialProperty.SetValue(value); }
    }

    /// <summary>
    /// The fight's head-up display: the fencers' names and points as the round counts them, the round's time left,
    /// the warnings the rounds give (the time is up, the sabre change-over) and the short battle messages (a miss,
    /// a broken block). A tutorial round shows its own HUD (SetTutorialMode). Its pause button pauses the fight.
    /// </summary>
    public class HUDScreen : MonoBehaviour
    {
        private const float BattleMessageTime = 1.5f;

        [Dependency] private GamePause _gamePause;
        [Dependency] private Gui _gui;

        private HUDContext _viewModel;
        private RoundLogicBase _round;
        private Coroutine _messageRoutine;

        public HUDContext ViewModel
        {
            get { return _viewModel; }
        }

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
            _viewModel = new HUDContext(this);
            GetComponent<UIRootContext>().SetContext(_viewModel);
        }

        public void Init(RoundLogicBase roundLogic, GameBBMediator mediator)
        {
            _round = roundLogic;
            _viewModel.PlayerName = mediator.Player.ViewModel.Name;
            _viewModel.OpponentName = mediator.Opponent.ViewModel.Name;
            _viewModel.MaxPoints = roundLogic.MaxPoints;
            _viewModel.BattleMessage = string.Empty;
            ClearWarningText();
            UpdateScore();
        }

        public void SetWarningText(string key)
        {
            _viewModel.WarningText = key;
        }

        public void ClearWarningText()
        {
            _viewModel.WarningText = string.Empty;
        }

        public void ShowBattleMessage(string text)
        {
            if (_messageRoutine != null)
                StopCoroutine(_messageRoutine);
            _viewModel.BattleMessage = text;
            _messageRoutine = StartCoroutine(HideBattleMessage());
        }

        public void SetTutorialMode(bool isTutorial)
        {
            _viewModel.IsTutorial = isTutorial;
        }

        [BindableMethod]
        public void Pause()
        {
            if (_gamePause.IsPaused)
                return;

            _gamePause.TogglePause();
            _gui.Show<GamePauseScreen>(GuiScreenType.Popup);
        }

        private IEnumerator HideBattleMessage()
        {
            yield return new WaitForSeconds(BattleMessageTime);
            _viewModel.BattleMessage = string.Empty;
            _messageRoutine = null;
        }

        private void Update()
        {
            if (_round != null)
                UpdateScore();
        }

        private void UpdateScore()
        {
            _viewModel.PlayerPoints = _round.GetPlayerPoints();
            _viewModel.OpponentPoints = _round.GetOpponentPoints();
            _viewModel.HasTime = _round.RemainTime < float.MaxValue;
            _viewModel.Time = _viewModel.HasTime ? Mathf.CeilToInt(_round.RemainTime) : 0;
        }
    }
}
