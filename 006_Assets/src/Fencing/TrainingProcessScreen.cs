using System;
using DraviBex.Localization;
using UnityDI;
using UnityEngine;
using Random = UnityEngine.Random;

namespace Fencing
{
    /// <summary>
    /// The quick-time training: once the player taps to start, elements come one by one, a tap (attack) or a slide
    /// (special), each to be answered in its window before the next comes; the windows shorten from the sequence
    /// preset's start speed to its end speed. A right answer is the player's move (TrainingInput) and a success of
    /// the training's data, a wrong or missed one a failure. In the training hall the game lasts the preset's overall
    /// time; in a slide-tap round the round's timer ends it (FinishGame).
    /// </summary>
    public class TrainingProcessScreen : BaseScreenModel
    {
        public event Action OnGameStarted = () => { };
        public event Action OnGameFailed = () => { };

        [Dependency] private BattleActionsSequencePreset _sequencePreset;
        [Dependency] private TrainingBBMediator _trainingBbMediator;
        [Dependency] private LocalizationData _localization;
        [Dependency("Player")] private Player _player;

        private TrainingProcessContext _viewModel;
        private RoundLogicBase _round;
        private TrainingData _data;
        private TrainingInput _input;
        private bool _isRunning;
        private float _elapsed;
        private float _nextElementTime;
        private float _elementDeadline;
        private QTESequenceElementType? _element;

        private void Awake()
        {
            _viewModel = new TrainingProcessContext(this);
            GetComponent<UiData.UIRootContext>().SetContext(_viewModel);
        }

        private void OnEnable()
        {
            InitParent();
            _round = null;
            _data = _trainingBbMediator.CurrentTrainingData;
            _input = _player.GetComponent<TrainingInput>();
            if (_input == null)
                _input = _player.gameObject.AddComponent<TrainingInput>();
            _isRunning = false;
            _element = null;
            _viewModel.Caption = _localization.Get("training_tap_to_start");
            _viewModel.Element = string.Empty;
            UpdateScore();
        }

        /// <summary>The slide-tap round plays the training: its timer ends the game, and no training data is kept.</summary>
        public void Init(RoundLogicBase round)
        {
            _round = round;
            _data = null;
        }

        [BindableMethod]
        public void Tap()
        {
            Answer(QTESequenceElementType.Attack);
        }

        [BindableMethod]
        public void Slide()
        {
            Answer(QTESequenceElementType.Special);
        }

        public void FinishGame()
        {
            if (!gameObject.activeSelf)
                return;
            _isRunning = false;
            _element = null;
            Hide();
        }

        private void Answer(QTESequenceElementType type)
        {
            if (!_isRunning)
            {
                if (!gameObject.activeSelf)
                    return;
                _isRunning = true;
                _elapsed = 0;
                _viewModel.Caption = string.Empty;
                ScheduleNextElement();
                OnGameStarted();
                return;
            }

            if (_element == null)
                return;

            if (_element == type)
            {
                _element = null;
                _input.ExecuteAction(type);
                if (_data != null)
                    _data.SucceedAction();
                _viewModel.Element = string.Empty;
                UpdateScore();
                ScheduleNextElement();
            }
            else
            {
                Failed();
            }
        }

        private void Update()
        {
            if (!_isRunning)
                return;

            _elapsed += Time.deltaTime;
            if (_round == null && _elapsed >= _sequencePreset.OverallTime)
            {
                FinishGame();
                return;
            }

            if (_element != null && _elapsed >= _elementDeadline)
            {
                Failed();
            }
            else if (_element == null && _elapsed >= _nextElementTime)
            {
                _element = Random.Range(0f, 1f) > 0.5f ? QTESequenceElementType.Special : QTESequenceElementType.Attack;
                _elementDeadline = _elapsed + 1f / Speed;
                _viewModel.Element = _element.ToString();
            }
        }

        // From the start speed to the end speed over the training's time (a round's time in a slide-tap round).
        private float Speed
        {
            get
            {
                var time = _round != null ? _round.RoundTime : _sequencePreset.OverallTime;
                return Mathf.Lerp(_sequencePreset.StartSpeed, _sequencePreset.EndSpeed, time > 0 ? _elapsed / time : 0f);
            }
        }

        private void ScheduleNextElement()
        {
            _nextElementTime = _elapsed + Random.Range((float)_sequencePreset.MinDelayBetweenActions,
                (float)_sequencePreset.MaxDelayBetweenActions);
        }

        private void Failed()
        {
            _element = null;
            _viewModel.Element = string.Empty;
            if (_data != null)
                _data.FailedAction();
            UpdateScore();
            ScheduleNextElement();
            OnGameFailed();
        }

        private void UpdateScore()
        {
            _viewModel.Scores = _data != null ? _data.Scores : 0;
            _viewModel.Multiplier = _data != null ? _data.CurrentMultiplier : 1;
        }
    }
}
