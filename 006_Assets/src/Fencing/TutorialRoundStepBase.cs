using System;
using System.Collections.Generic;
using System.Linq;
using DraviBex.SharedLogic;
using DraviBex.UI;
using DraviBex.Utils;
using S;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// One exercise of a tutorial round. While it is the round's current step it is told the player's and the
    /// opponent's moves and touches; a subclass judges each try (Succeed or Fail). A success counts towards the
    /// step's repeats, a failure does not; either way the fencers go back on guard and the step runs again, until
    /// the repeats are done and the step calls the round on. The step sets the fight up as its setters say: the
    /// player's buttons (its slots, the step's move in its slot), the opponent's AI and preset, the focus, and the
    /// hints that the tutorial input screen, the coach's message box, the pause screen and the arena's landmark show.
    /// </summary>
    public abstract class TutorialRoundStepBase : IDisposable
    {
        // How long the fencers stay where a try left them before they go back on guard.
        private const float RetryDelay = 1f;

        [Dependency("Player")] protected Player Player;
        [Dependency("Opponent")] protected AISportsman Opponent;
        [Dependency] protected Gui Gui;
        [Dependency] protected SharedLogicCore SharedLogicCore;
        [Dependency] private UpdateProvider _updateProvider;

        protected readonly TutorialRoundBase Round;
        protected readonly int Repeats;
        protected readonly BattleActionSlot[] Slots;
        protected readonly BattleActionType ActionType;
        private readonly bool _resetSportsmans;

        private readonly List<KeyValuePair<float, Action>> _delayed = new List<KeyValuePair<float, Action>>();
        private Action _onDone;
        private Action<int> _onRepeatsChanged;
        private BattleInputTutorialScreen _inputScreen;
        private MessageBoxScreen _notificationBox;
        private Landmark _landmark;
        private AIMode _aiModeBefore;
        private bool _isFrozen;
        private bool _aiModeSaved;
        private bool _retryPending;

        private bool _aiEnabled = true;
        private bool _opponentVisible = true;
        private string _aiPreset;
        private bool _exitFromBattleEnabled = true;
        private bool _tweenIgnoreTimeScaleOnPause = true;
        private string _objective;
        private string _notificationCaption;
        private string _notificationDescription;
        private bool _showLandmark;
        private float _movementPointDistance;
        private Transform _movementPointOwner;
        private BattleActionSlot? _focusedSlot;
        private bool _focusSlotAtOnce;
        private bool? _aiFocus;
        private float? _focusValue;

        protected TutorialRoundStepBase(TutorialRoundBase round, int repeats, BattleActionSlot[] slots,
            bool resetSportsmans, BattleActionType actionType = BattleActionType.Null)
        {
            ContainerHolder.Container.BuildUp(this);
            Round = round;
            Repeats = repeats;
            Slots = slots ?? new BattleActionSlot[0];
            _resetSportsmans = resetSportsmans;
            ActionType = actionType;
        }

        /// <summary>The round ends when this step is done.</summary>
        public bool IsRoundEnding { get; private set; }

        /// <summary>The step ended the round and goes on in the next one (a touch of a bout ends the round).</summary>
        public virtual bool ContinueToNextRound
        {
            get { return false; }
        }

        /// <summary>The forward button is pointed at although no landmark shows where to walk to.</summary>
        public bool FocusForwardButtonWithoutLandmark { get; set; }

        public int RepeatsDone { get; private set; }

        protected bool IsActive { get; private set; }

        /// <summary>A try is under way (the step is current, and not between two tries).</summary>
        protected bool IsTrying
        {
            get { return IsActive && !_retryPending; }
        }

        protected float ForceNotificationDelay { get; private set; }

        /// <summary>Whether the player stands where the movement point asks (none set: anywhere).</summary>
        protected bool IsAtMovementPoint
        {
            get
            {
                if (_movementPointOwner == null)
                    return true;
                var distance = Mathf.Abs(Player.transform.position.x - Opponent.transform.position.x);
                // A point ahead of the opponent is walked up to; a point behind it (negative) is kept off.
                return _movementPointDistance >= 0 ? distance <= _movementPointDistance + MovementPointTolerance
                    : distance >= -_movementPointDistance;
            }
        }

        private const float MovementPointTolerance = 0.1f;

        #region Setters

        /// <param name="isEnabled">The opponent's AI fights (else it stands still).</param>
        /// <param name="isOpponentVisible">The opponent's body is shown.</param>
        public void SetAiState(bool isEnabled, bool isOpponentVisible)
        {
            _aiEnabled = isEnabled;
            _opponentVisible = isOpponentVisible;
        }

        /// <summary>The opponent fights by these AI settings during the step.</summary>
        public void SetAiPreset(string presetId)
        {
            _aiPreset = presetId;
        }

        /// <summary>Whether the pause screen lets the player leave the battle during the step.</summary>
        public void SetExitFromBattleEnabled(bool isEnabled)
        {
            _exitFromBattleEnabled = isEnabled;
        }

        /// <summary>Whether the step's hints keep animating while the game is paused (time stopped).</summary>
        public void SetTweenIgnoreTimeScaleOnPause(bool ignore)
        {
            _tweenIgnoreTimeScaleOnPause = ignore;
        }

        public void SetRoundEnding()
        {
            IsRoundEnding = true;
        }

        /// <summary>The objective line of the input screen (a localization key) with the repeats done.</summary>
        public void SetupObjective(string objective)
        {
            _objective = objective;
        }

        /// <summary>A coach's message (localization keys) shown, time stopped, before the step's first try.</summary>
        public void SetupNotification(string caption, string description)
        {
            _notificationCaption = caption;
            _notificationDescription = description;
        }

        /// <summary>The step's message cannot be tapped away before this many seconds.</summary>
        public void SetDelayToForceNotificationWindow(float delay)
        {
            ForceNotificationDelay = delay;
        }

        /// <summary>Shows the arena's landmark at the movement point.</summary>
        public void SetLandmark(bool show)
        {
            _showLandmark = show;
        }

        /// <summary>
        /// The point the player fights from: that far ahead of the owner (towards the player), or behind it when
        /// negative, as the arena's Landmark places itself.
        /// </summary>
        public void SetupMovementPoint(float distance, Transform owner)
        {
            _movementPointDistance = distance;
            _movementPointOwner = owner;
        }

        /// <param name="slot">The button the input screen points at.</param>
        /// <param name="atOnce">Pointed at from the start; else once the player stands at the movement point.</param>
        public void SetActionButtonToFocus(BattleActionSlot slot, bool atOnce = true)
        {
            _focusedSlot = slot;
            _focusSlotAtOnce = atOnce;
        }

        /// <summary>Whether the opponent uses its focus (its evasion) during the step.</summary>
        public void SetAIFocus(bool isOn)
        {
            _aiFocus = isOn;
        }

        /// <summary>The player's focus bar is set to this share when the step starts.</summary>
        public void SetFocusValue(float normalizedValue)
        {
            _focusValue = normalizedValue;
        }

        #endregion

        /// <summary>The round makes the step current: what the step needs from the fight is set up for its tries.</summary>
        public void Prepare(Action onDone, Action<int> onRepeatsChanged)
        {
            _onDone = onDone;
            _onRepeatsChanged = onRepeatsChanged;
            SetupPlayerActions();
        }

        /// <summary>The step's first try begins (the round is fought).</summary>
        public void Activate()
        {
            if (!IsActive)
            {
                IsActive = true;
                _updateProvider.OnUpdate += Update;
                Gui.OnScreenEvent += OnScreenEvent;
            }

            if (_resetSportsmans)
                ResetSportsmans();

            ApplyAiState();
            ApplyFocus();
            ShowHints();

            if (_notificationDescription != null && RepeatsDone == 0)
            {
                Freeze(true);
                _notificationBox = MessageBoxScreen.ShowCoachHit(_notificationCaption, _notificationDescription, OnNotificationTapped);
                if (ForceNotificationDelay > 0)
                    _notificationBox.SetAutoHide(false, ForceNotificationDelay);
            }
            else
            {
                OnActivated();
            }
        }

        /// <summary>The start screen put the fencers back on guard: the step's setup holds again.</summary>
        public virtual void OnResetSportsmans()
        {
            if (IsActive)
            {
                ApplyAiState();
                ShowHints();
            }
        }

        public void SetupInputScreen(BattleInputTutorialScreen screen)
        {
            _inputScreen = screen;
        }

        public virtual void OnPlayerAction(BattleAction action)
        {
        }

        public virtual void OnOpponentAction(BattleAction action)
        {
        }

        public virtual void OnPlayerDealDamage(BattleAction action)
        {
        }

        public virtual void OnOpponentDealDamage(BattleAction action)
        {
        }

        public virtual void OnPlayerActionEnd()
        {
        }

        public virtual void OnOpponentActionEnd()
        {
        }

        public virtual void Dispose()
        {
            if (IsActive)
            {
                IsActive = false;
                _updateProvider.OnUpdate -= Update;
                Gui.OnScreenEvent -= OnScreenEvent;
            }

            _delayed.Clear();
            _retryPending = false;
            Freeze(false);
            HideLandmark();
            if (_aiModeSaved)
            {
                _aiModeSaved = false;
                Opponent.BrainMode = _aiModeBefore;
            }
        }

        /// <summary>The step's own start, once its setup and its opening message are done.</summary>
        protected virtual void OnActivated()
        {
        }

        /// <summary>Called every frame while the step is current.</summary>
        protected virtual void OnUpdate()
        {
        }

        /// <summary>A try went right: it counts, and the step is done once the repeats are.</summary>
        protected void Succeed()
        {
            CountRepeat();
            if (RepeatsDone >= Repeats)
                Complete();
            else
                Retry();
        }

        protected void CountRepeat()
        {
            RepeatsDone++;
            _onRepeatsChanged(RepeatsDone);
            UpdateObjective();
        }

        /// <summary>A try went wrong: it does not count, and is tried again.</summary>
        protected void Fail()
        {
            Retry();
        }

        /// <summary>The step is done: the round goes on.</summary>
        protected void Complete()
        {
            _delayed.Clear();
            _retryPending = false;
            Freeze(false);
            GoOn();
        }

        /// <summary>Calls the round on: to the next step, or, when the step continues to the next round, to it.</summary>
        protected void GoOn()
        {
            _onDone();
        }

        /// <summary>Runs the action once this many seconds of game time have passed (nothing if the step ends first).</summary>
        protected void Delay(float seconds, Action action)
        {
            _delayed.Add(new KeyValuePair<float, Action>(Time.time + seconds, action));
        }

        /// <summary>Stops (or restarts) the fight's time for a hint: the tutorial's share of the time scale.</summary>
        protected void Freeze(bool freeze)
        {
            if (_isFrozen == freeze)
                return;
            _isFrozen = freeze;
            TimeSwitcher.SetTimescale(TimeSwitcher.TimeType.TutorialTimer, freeze ? 0f : 1f);
        }

        protected bool IsFrozen
        {
            get { return _isFrozen; }
        }

        /// <summary>Points the input screen at a button (null: at none).</summary>
        protected void FocusButton(BattleActionSlot? slot)
        {
            if (_inputScreen != null)
                _inputScreen.FocusSlot(slot);
        }

        protected void ShowFocusArrow(bool show)
        {
            if (_inputScreen != null)
                _inputScreen.ShowFocusArrow(show);
        }

        protected void ResetSportsmans()
        {
            Player.PrepareForNewRound();
            Opponent.PrepareForNewRound();
        }

        private void Retry()
        {
            _retryPending = true;
            Delay(RetryDelay, () =>
            {
                _retryPending = false;
                ResetSportsmans();
                ApplyAiState();
                ApplyFocus();
                ShowHints();
                OnActivated();
            });
        }

        private void Update()
        {
            for (var i = 0; i < _delayed.Count; i++)
            {
                var entry = _delayed[i];
                if (Time.time < entry.Key)
                    continue;
                _delayed.RemoveAt(i--);
                entry.Value();
                if (!IsActive)
                    return;
            }

            if (_focusedSlot != null && !_focusSlotAtOnce && _inputScreen != null && !_isFrozen)
                _inputScreen.FocusSlot(IsAtMovementPoint ? _focusedSlot : null);

            OnUpdate();
        }

        private void OnNotificationTapped()
        {
            if (_notificationBox == null)
                return;
            _notificationBox = null;
            Freeze(false);
            OnActivated();
        }

        // The step fights with the player's style, only the step's buttons working and the step's move in its slot.
        private void SetupPlayerActions()
        {
            Player.OverrideStyle(Round.FightingStyle);
            var actions = new List<BattleAction>();
            foreach (var action in Player.BattleActions)
            {
                if (Array.IndexOf(Slots, action.Def.Slot) >= 0 &&
                    (ActionType == BattleActionType.Null || action.Def.Slot != SlotOf(ActionType)))
                    actions.Add(action);
            }

            if (ActionType != BattleActionType.Null)
                actions.Add(new BattleAction(Player, new BattleActionState {Type = ActionType, IsActivated = true}, SharedLogicCore));
            Player.OverrideBattleActions(actions);

            var controls = Gui.Get<BattleInputContainerScreen>();
            if (controls != null)
                controls.InputScreen.UpdateInput();
        }

        protected BattleActionSlot SlotOf(BattleActionType type)
        {
            return SharedLogicCore.Defs.BattleActionsByType[type].Slot;
        }

        private void ApplyAiState()
        {
            if (!_aiModeSaved)
            {
                _aiModeBefore = Opponent.BrainMode;
                _aiModeSaved = true;
            }

            if (_aiPreset != null)
                Opponent.SetBehaviourById(_aiPreset);
            if (_aiEnabled)
            {
                Opponent.BrainMode = AIMode.Normal;
                Opponent.RestartBrain();
            }
            else
            {
                Opponent.BrainMode = AIMode.Off;
            }

            if (Opponent.BodyConstructor != null)
                Opponent.BodyConstructor.SetEnabled(_opponentVisible);
        }

        private void ApplyFocus()
        {
            if (_aiFocus != null)
                Opponent.IsFocusOn = _aiFocus.Value;
            if (_focusValue != null)
            {
                Player.IsFocusOn = true;
                Player.SportsmanFocus.SetFocusValue(_focusValue.Value);
            }
        }

        private void ShowHints()
        {
            if (_inputScreen != null)
            {
                _inputScreen.SetTweenIgnoreTimeScale(_tweenIgnoreTimeScaleOnPause);
                UpdateObjective();
                _inputScreen.FocusForward(FocusForwardButtonWithoutLandmark || _showLandmark);
                _inputScreen.FocusSlot(_focusSlotAtOnce || IsAtMovementPoint ? _focusedSlot : null);
            }

            if (_showLandmark && _landmark == null)
            {
                _landmark = ContainerHolder.Container.Resolve<BattleEffectsController>()
                    .ShowLandmark(_movementPointOwner, _movementPointDistance);
            }
        }

        private void UpdateObjective()
        {
            if (_inputScreen != null)
                _inputScreen.SetObjective(_objective, RepeatsDone, Repeats);
        }

        private void HideLandmark()
        {
            if (_landmark != null)
            {
                UnityEngine.Object.Destroy(_landmark.gameObject);
                _landmark = null;
            }
        }

        // The pause screen lets the player leave the battle as the step says. (GetComponents, as a screen of a
        // prefab that does not ship grows what GetComponent asks of it.)
        private void OnScreenEvent(GameObject screen, ScreenEvent screenEvent)
        {
            if (screenEvent != ScreenEvent.Show)
                return;
            var pauseScreen = screen.GetComponents<GamePauseScreen>().FirstOrDefault();
            if (pauseScreen != null)
                pauseScreen.SetExitEnabled(_exitFromBattleEnabled);
        }
    }
}
