/*
 * Tracks a sportsman's focus. It rises each Tick at a rate set by comparing the card energy of
 * both fencers, and is capped by a maximum that a banner school bonus raises. The constructor
 * injects dependencies first because the max and rate calculations read constant settings, and it
 * needs the sportsman, its opponent and both card effect containers to be ready. Tick and
 * SetFocusValue both clamp the value and raise OnFocusUpdated.
 */
using DraviBex.SharedLogicBase;
using UnityDI;
using UnityEngine;
using Random = UnityEngine.Random;
using DraviBex.SharedLogic;
using BRITEVEX.Core;

namespace Fencing
{
    /// <summary>
    /// Service for filling a sportsman's focus bar
    /// </summary>
    public class BalanceService
    {
        public System.Action OnFocusUpdated = () => { };

        private const int PercentTotal = 100;

        [Dependency]
        private SharedLogicCore _sharedLogicCore;

        private readonly Sportsman _sportsman;
        private readonly float _calculatedRestoreSpeed;


        public BalanceService(Sportsman sportsman, float roundFocusRestoreSpeed)
        {
            ContainerHolder.Container.BuildUp(this);
            
            _sportsman = sportsman;
            MaxFocus = GetMaxFocus();
            FocusGainSpeed = GetFocuseGainSpeed(sportsman, PercentTotal);
            // Rate per second used by Tick: the per-round restore factor times the energy-based
            // gain speed.
            _calculatedRestoreSpeed = roundFocusRestoreSpeed * FocusGainSpeed;
        }

        public float NormalizedFocus => Mathf.Clamp01(CurrentFocus / MaxFocus);

        public float CurrentFocus { get; set; }

        public float FocusGainSpeed { get; }

        public float MaxFocus { get; set; }

        /// <summary>
        /// Own energy times the bonus coefficient minus opponent energy times the loss coefficient,
        /// clamped to [-max loss, max bonus] and added to the base rate. With maxFocux passed as
        /// 100 the result is simply that sum: base 10, bonus 3 and loss 1 give 12.
        /// </summary>
        private float GetFocuseGainSpeed(Sportsman sportsman, float maxFocux)
        {
            var lostSpeed = sportsman.Opponent.CardEffectsContainer.Energy * _sharedLogicCore.ConstantSettings.ConcentrationSpeedLossCoef;
            var bonusSpeed = sportsman.CardEffectsContainer.Energy * _sharedLogicCore.ConstantSettings.ConcentrationSpeedBonusCoef;
            var result = bonusSpeed - lostSpeed;
            result = Mathf.Clamp(result,
                -_sharedLogicCore.ConstantSettings.MaxConcentrationSpeedLoss,
                _sharedLogicCore.ConstantSettings.MaxConcentrationSpeedBonus);
            return maxFocux * (_sharedLogicCore.ConstantSettings.BaseConcentrationSpeed + result) / PercentTotal;
        }

        /// <summary>
        /// With a banner bonus the base value is scaled by 1 + BannerBonusValue: base 100 and bonus
        /// 0.2 give 120; without a banner it stays 100.
        /// </summary>
        private float GetMaxFocus()
        {
            var baseFocus = _sharedLogicCore.ConstantSettings.BaseConcentration;
            var modificator = 1 + (_sportsman.CardEffectsContainer.SchoolBonuses.Banner ? _sharedLogicCore.ConstantSettings.BannerBonusValue : 0);
            return baseFocus * modificator;
        }

        public void SetFocusValue(float normalizedValue)
        {
            normalizedValue = Mathf.Clamp01(normalizedValue);
            // A normalized 0.5 with MaxFocus 120 sets focus to 60.
            CurrentFocus = Mathf.Lerp(0, MaxFocus, normalizedValue);
            OnFocusUpdated.SafeInvoke();
        }

        public void SetMaxFocus(float value)
        {
            MaxFocus = value;
        }

        public void Tick()
        {
            CurrentFocus += _calculatedRestoreSpeed * Time.deltaTime;
            // The lower bound of zero matters when the gain speed comes out negative.
            CurrentFocus = Mathf.Clamp(CurrentFocus, 0f, MaxFocus);
            OnFocusUpdated.SafeInvoke();
        }
    }
}
