/*
 * Tracks one fencer's focus: it stores the value through a BalanceService and mirrors it into the
 * view model's focus context. The constructor injects dependencies, sets view-model flags from
 * school bonuses, creates the service with the round's focus multiplier, and subscribes to action
 * execution and focus updates; Dispose removes both subscriptions. Each executed action deducts
 * its normalised concentration cost 0.1 s later. Tick advances regeneration unless a tutorial or a
 * pause blocks it.
 */
using System;
using UnityDI;
using DraviBex.SharedLogic;

namespace Fencing
{
    public class SportsmanFocus : IDisposable
    {
        private Sportsman _sportsman;
        private BalanceService _balanceService;

        [Dependency]
        private SharedLogicCore _sharedLogic;
        [Dependency]
        private GameBBMediator _gameMediator;
        [Dependency]
        private SharedLogicCore _sharedLogicCore;
        [Dependency]
        private DelayedInvokingSystem _delayedInvokingSystem;

        private bool _stopFocusReplenishment;
        /// <summary>
        /// Lower bound for SetFocusValue. It is BodyBonusValue when the Body school bonus is
        /// active, otherwise 0.
        /// </summary>
        private float _minFocuseNormalize;

        public SportsmanFocus(Sportsman sportsman)
        {
            // Injection has to happen first, because _sharedLogicCore and _gameMediator are read a
            // few lines below.
            ContainerHolder.Container.BuildUp(this);

            _sportsman = sportsman;
            _sportsman.ViewModel.Focus = new SportsmanFocusContext();
            _minFocuseNormalize = _sportsman.CardEffectsContainer.SchoolBonuses.Body ? _sharedLogicCore.ConstantSettings.BodyBonusValue : 0;

            _sportsman.ViewModel.Focus.AdditionFocus = _sportsman.CardEffectsContainer.SchoolBonuses.Banner;
            _sportsman.ViewModel.Focus.IncombustibleFocus = _sportsman.CardEffectsContainer.SchoolBonuses.Body;
            _sportsman.ViewModel.Focus.IsEnabled = IsAvailable;
            _balanceService = new BalanceService(_sportsman, Round.FocusMultiplier);
            _sportsman.SportsmanAttack.OnActionExecute += DelayerExecution;
            _balanceService.OnFocusUpdated += UpdateValues;
        }

        /// <summary>
        /// The setter changes the flag that Tick reads immediately, but copies it to the view model
        /// only 0.1 s later. Each delayed copy carries the value from its own assignment.
        /// </summary>
        private bool StopFocusReplenishment
        {
            get { return _stopFocusReplenishment; }
            set
            {
                _stopFocusReplenishment = value;
                _delayedInvokingSystem.InvokeDelayed(() => OnComplete(value), 0.1f);
            }
        }

        private void OnComplete(bool value)
        {
            _sportsman.ViewModel.Focus.StopFocuseReplenishment = value;
        }

        private void StartReplenishment()
        {
            StopFocusReplenishment = false;
        }

        private RoundLogicBase Round { get { return _gameMediator.RoundLogic; } }

        public float CurrentFocusValue { get { return _balanceService.CurrentFocus; } }
        public float MaxFocus { get { return _balanceService.MaxFocus; } }
        public float FocusGainSpeed { get { return _balanceService.FocusGainSpeed; } }
        public float NormalizedFocus { get { return _balanceService.NormalizedFocus; } }
        
        public bool IsInFight { get { return _gameMediator.IsInFight; } }

        public bool IsFullFocus { get { return CurrentFocusValue >= MaxFocus; } }

        /// <summary>
        /// Example: with ConcentrationLowCoef 0.2 and MaxFocus 100, LowFocus is 20, and IsLowFocus
        /// is true at 20 or below.
        /// </summary>
        public float LowFocus { get { return _sharedLogicCore.ConstantSettings.ConcentrationLowCoef * MaxFocus; } }

        public bool IsLowFocus { get { return CurrentFocusValue <= LowFocus; } }

        /// <summary>
        /// Requires a positive round multiplier, the focus tutorial passed or focus switched on for
        /// this fencer, and a round that is not a SabreRound.
        /// </summary>
        public bool IsAvailable
        {
            get
            {
                return Round.FocusMultiplier > 0 && (_sharedLogic.Context.TutorialModule.IsStepPassed(S.TutorialFlags.FocusTutor) || _sportsman.IsFocusOn) && !(Round is SabreRound); ;
            }
        }

        /// <summary>
        /// Only the lower bound is applied here. Example: with a Body floor of 0.3, a request of
        /// 0.1 becomes 0.3.
        /// </summary>
        public void SetFocusValue(float normalizedValue)
        {
            if (normalizedValue < _minFocuseNormalize)
            {
                normalizedValue = _minFocuseNormalize;
            }
            _balanceService.SetFocusValue(normalizedValue);
        }

        public void SetMaxFocusValue(float value)
        {
            _balanceService.MaxFocus = value;
        }

        /// <summary>
        /// Pauses regeneration and schedules its restart after WeaponBonusValue seconds, the delay
        /// passed to InvokeDelayed.
        /// </summary>
        public void StopingFocusReplenishment()
        {
            StopFocusReplenishment = true;
            _delayedInvokingSystem.InvokeDelayed(StartReplenishment, _sharedLogicCore.ConstantSettings.WeaponBonusValue);
        }

        public void Dispose()
        {
            if (_balanceService.OnFocusUpdated != null)
            {
                _balanceService.OnFocusUpdated -= UpdateValues;
            }
            _sportsman.SportsmanAttack.OnActionExecute -= DelayerExecution;
        }

        /// <summary>
        /// The cost is charged 0.1 s after the action event. If no action is current by then,
        /// nothing is charged.
        /// </summary>
        private void DelayerExecution()
        {
            _delayedInvokingSystem.InvokeDelayed(SportsmanAttackOnActionExecute, 0.1f);
        }

        private void SportsmanAttackOnActionExecute()
        {
            if (_sportsman.SportsmanAttack.CurrentAction == null)
                return;

            float normalizedCost;

            // Feints pay their full cost, while other actions are reduced by LegendaryCardsCount ×
            // MasterBonus. Example: cost 30, MaxFocus 100, two cards and a MasterBonus of 0.1 give
            // 30 × 0.8 / 100 = 0.24.
            if (_sportsman.SportsmanAttack.CurrentAction.Type == S.BattleActionType.Feint)
            {
                normalizedCost = UnityEngine.Mathf.Clamp01(_sportsman.SportsmanAttack.CurrentAction.Def.ConcentrationCost / _sportsman.SportsmanFocus.MaxFocus);
            }
            else
            {
                var reduceCoef = _sportsman.CardEffectsContainer.LegendaryCardsCount * _sharedLogicCore.ConstantSettings.MasterBonus;
                normalizedCost = UnityEngine.Mathf.Clamp01((_sportsman.SportsmanAttack.CurrentAction.Def.ConcentrationCost * (1f - reduceCoef) / _sportsman.SportsmanFocus.MaxFocus));
            }

            // Subtracts the cost in normalised units, and SetFocusValue then lifts the result back
            // to the Body floor if needed.
            _sportsman.SportsmanFocus.SetFocusValue(_sportsman.SportsmanFocus.NormalizedFocus - normalizedCost);
        }

        public void Tick()
        {
            // && binds tighter than ||, so Tick skips when the fencer is in the focus tutorial
            // without regeneration, or when replenishment is stopped.
            if (_sportsman.ViewModel.IsInFocusTutorial && !_sportsman.ViewModel.IsRegenerateFocus || 
                StopFocusReplenishment)
            {
                return;
            }
            _balanceService.Tick();
        }

        /// <summary>
        /// Runs on each BalanceService focus update and sets the relative value to current / max.
        /// The thresholds stay fixed at 0 and 1, IsEnough is always cleared, and AbilityCost is set
        /// equal to the relative value.
        /// </summary>
        private void UpdateValues()
        {
            _sportsman.ViewModel.Focus.IsEnough = false;
            _sportsman.ViewModel.Focus.RelativeValue = _balanceService.CurrentFocus / _balanceService.MaxFocus;
            _sportsman.ViewModel.Focus.Threshold = 0;
            _sportsman.ViewModel.Focus.InvertedThreshold = 1;
            _sportsman.ViewModel.Focus.AbilityCost = _sportsman.ViewModel.Focus.RelativeValue;
        }
    }
}
