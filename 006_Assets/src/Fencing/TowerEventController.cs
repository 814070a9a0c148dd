/*
 * Provides a view model for one tower event and a controller that shows the tower floor indicator
 * on the leaderboard. TowerFloorController reads TowerLevel and LastTowerLevel from the tower
 * module and writes TowerFloor and TowerFloorProgress into the LeaderboardContext. It either sets
 * them at once or animates them with DOTween from the last floor to the current one. Progress is
 * the floor divided by NumberOfFloors, so with two floors it runs from 0 to 1.
 */
using DG.Tweening;
using DraviBex.Localization;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Utils;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using UI.Sources;
using UiData;
using UnityDI;
using UnityEngine;
using UnityEngine.UI;
// ReSharper disable RedundantCaseLabel

namespace Fencing
{
    /// <summary>
    /// Bindable data for a single tower event. Each plain property reads and writes its Property,
    /// and the constructor argument is kept as Model.
    /// </summary>
    public class TowerEventContext : Context, IModelReference
    {
        private readonly Property<string> _privateIconProperty = new Property<string>();
        public new Property<string> IconProperty
        {
            get { return _privateIconProperty; }
        }
        public string Icon
        {
            get { return IconProperty.GetValue(); }
            set { IconProperty.SetValue(value); }
        }

        private readonly Property<string> _privateBackgroundProperty = new Property<string>();
        public new Property<string> BackgroundProperty
        {
            get { return _privateBackgroundProperty; }
        }
        public string Background
        {
            get { return BackgroundProperty.GetValue(); }
            set { BackgroundProperty.SetValue(value); }
        }

        private readonly Property<bool> _privateIsCurrentEventProperty = new Property<bool>();
        public new Property<bool> IsCurrentEventProperty
        {
            get { return _privateIsCurrentEventProperty; }
        }
        public bool IsCurrentEvent
        {
            get { return IsCurrentEventProperty.GetValue(); }
            set { IsCurrentEventProperty.SetValue(value); }
        }

        private readonly Property<bool> _privateIsPassedProperty = new Property<bool>();
        public new Property<bool> IsPassedProperty
        {
            get { return _privateIsPassedProperty; }
        }
        public bool IsPassed
        {
            get { return IsPassedProperty.GetValue(); }
            set { IsPassedProperty.SetValue(value); }
        }

        private readonly Property<string> _privateIdProperty = new Property<string>();
        public new Property<string> IdProperty
        {
            get { return _privateIdProperty; }
        }
        public new string Id
        {
            get { return IdProperty.GetValue(); }
            set { IdProperty.SetValue(value); }
        }

        public Property<bool> IsBossEventProperty = new Property<bool>();
        public bool IsBossEvent
        {
            get { return IsBossEventProperty.GetValue(); }
            set { IsBossEventProperty.SetValue(value); }
        }

        private readonly Property<int> _privateAnimationStateProperty = new Property<int>();
        public Property<int> AnimationStateProperty
        {
            get { return _privateAnimationStateProperty; }
        }
        public int AnimationState
        {
            get { return AnimationStateProperty.GetValue(); }
            set { AnimationStateProperty.SetValue(value); }
        }

        public TowerEventContext(object obj)
        {
            Model = obj;
        }

        public object Model { get; private set; }
    }

    /// <summary>
    /// A plain class rather than a component, so its owner creates it and calls Deinit to stop any
    /// animation still running.
    /// </summary>
    public class TowerFloorController
    {
        [SerializeField]
        private SharedLogicCore _sharedLogicCore;
        private LeaderboardContext _leaderboardContext;

        private Tween _tween;
        /// <summary>
        /// Declared as a float so the floor / NumberOfFloors divisions below give fractions: floor
        /// 1 of 2 is 0.5, not 0.
        /// </summary>
        public static float NumberOfFloors = 2;

        private const float TimeToFill = 4.0f;
        
        /// <summary>
        /// The constructor already starts the first movement, so the context is updated as soon as
        /// the controller exists.
        /// </summary>
        public TowerFloorController(LeaderboardContext leaderboardContext, SharedLogicCore sharedLogicCore)
        {
            _sharedLogicCore = sharedLogicCore;
            _leaderboardContext = leaderboardContext;
            StartFloorMovement();
        }

        public void StartFloorMovement()
        {
            BeginMove();
        }

        /// <summary>
        /// Behaves like StartFloorMovement. Each call builds a new tween when the last and current
        /// levels differ, and only the newest tween is kept in _tween.
        /// </summary>
        public void UpdateController()
        {
            BeginMove();
        }

        /// <summary>
        /// Jumps straight to the current floor with no animation.
        /// </summary>
        public void FastUpdate()
        {
            int currentFloor = _sharedLogicCore.Context.MkTowerModule.TowerLevel;
            _leaderboardContext.TowerFloor = currentFloor;
            _leaderboardContext.TowerFloorProgress = currentFloor/NumberOfFloors;
        }

        /// <summary>
        /// Kills only the tween from the latest BeginMove call, and does nothing if none was
        /// created.
        /// </summary>
        public void Deinit()
        {
            if (_tween == null)
                return;

            _tween.Kill();
        }

        private void BeginMove()
        {
            int currentFloor = _sharedLogicCore.Context.MkTowerModule.TowerLevel;
            int lastFloor = _sharedLogicCore.Context.MkTowerModule.LastTowerLevel;
            
            // Equal levels mean there is no climb to show, so the indicator is set directly.
            if (_sharedLogicCore.Context.MkTowerModule.LastTowerLevel == currentFloor)
            {
                _leaderboardContext.TowerFloor = currentFloor;
                _leaderboardContext.TowerFloorProgress = currentFloor/NumberOfFloors;
            }
            else
            {
                // Starts from the last floor, so the tween below runs from there to the current
                // floor over three seconds.
                _leaderboardContext.TowerFloorProgress = lastFloor/NumberOfFloors;
                _leaderboardContext.TowerFloor = lastFloor;

                _tween = DOTween.To(
                    getter: () => _leaderboardContext.TowerFloorProgress,
                    setter: progress =>
                    {
                        _leaderboardContext.TowerFloorProgress = progress;
                        // The floor number changes at fixed progress thresholds. For example, when
                        // climbing from floor 0 to floor 2 (progress 0 to 1), the floor reads 0
                        // below 0.45, becomes 1 between 0.45 and 0.5 and stays 1 up to 0.85, then
                        // becomes 2. A progress of exactly 0.45, or anywhere from 0.5 to 0.85,
                        // leaves the floor as it was.
                        if (progress > 0.45f && progress < 0.5f)
                        {
                            _leaderboardContext.TowerFloor = 1;
                        }
                        else if (progress > 0.85f && progress <= 1f)
                        {
                            _leaderboardContext.TowerFloor = 2;
                        }
                        else if (progress < 0.45f)
                        {
                            _leaderboardContext.TowerFloor = 0;
                        }
                    },
                    endValue: currentFloor/NumberOfFloors,
                    duration: 3f
                    );
            }
        }

        /// <summary>
        /// Calls are kept only where the TOWER_FLOOR_CONTROLLER_LOG symbol is defined, and the
        /// debugger steps through the method.
        /// </summary>
        [System.Diagnostics.Conditional("TOWER_FLOOR_CONTROLLER_LOG")]
        [System.Diagnostics.DebuggerStepThrough]
        private void Log(string message, Color color)
        {
        }
    }
}
