/*
 * Auto-starting variant of the repertoire screen. On enable it notifies the mediator, hides the
 * player stats screen, plays a sound and resets a countdown. Each frame it advances the timer and
 * starts the battle once the timer reaches ShowDuration.
 */
using DarkTonic.MasterAudio;
using JetBrains.Annotations;
using DraviBex.SharedLogic;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class RepertuarScreenTemp : RepertuarScreen
    {
        [Dependency]
        private readonly SharedLogicCore _sharedLogicCore;

        [Dependency]
        private readonly GameBBMediator _gameBbMediator = null;

        /// <summary>
        /// Countdown length: the configured loading duration when stats are shown, otherwise 2
        /// seconds.
        /// </summary>
        public float ShowDuration
        {
            get
            {
                var result = ViewModel.IsShowStats
                    ? _sharedLogicCore.ConstantSettings.ShowLoadingScreenDuration
                    : 2f;
                return result;
            }

        }

        private float _timerToStart;
        
        [UsedImplicitly]
        private void Awake()
        {
            // Injects this subclass's own dependency fields.
            ContainerHolder.Container.BuildUp(this);
        }

        protected override void OnEnable()
        {
            base.OnEnable();

            _gameBbMediator.OnLoadingScreenOpen();
            _Gui.Hide<PlayerStatsScreen>(false);

            MasterAudio.PlaySound("FightButton_VS");

            _timerToStart = 0;
            UpdateView();
        }

        [UsedImplicitly]
        private void Update()
        {
            // Once StartBattle sets Loading, the timer stops, so the battle starts only once.
            if (ViewModel.Loading)
            {
                return;
            }

            _timerToStart += Time.deltaTime;
 
            if (_timerToStart >= ShowDuration)
            {
                // Clamping makes SecondsRemaining 0 and the relative value 1.
                _timerToStart = ShowDuration;
                StartBattle();
            }

            UpdateView();
        }

        private void UpdateView()
        {
            // Example: a duration of 2 and a timer of 0.5 give 2 seconds left and 0.25 relative.
            ViewModel.SecondsRemaining = Mathf.CeilToInt(ShowDuration - _timerToStart);
            ViewModel.SecondsRemainingRelative = _timerToStart/ShowDuration;
            ViewModel.IsShowStats = IsStatsVisible();
        }

        private bool IsStatsVisible()
        {
            var level = _sharedLogicCore.Defs.LevelDefsById[_gameBbMediator.CurrentLevelId];
            return level.ShowStats;
        }
    }
}
