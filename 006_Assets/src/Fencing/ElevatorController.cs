/*
 * Runs the one-second tower animation that advances the leaderboard's tower events after a tower
 * fight is won. The controller does nothing until Init: it injects its dependencies, caches the
 * Animator, then calls StartElevator once immediately and again each time
 * IsElevatorEnabledProperty changes. StartElevator always sets the InstantAppearing animator flag,
 * but starts the coroutine only when the elevator is enabled, the leaderboard was already shown
 * and the TowerFightVictory flag is set. Deinit removes the change handler.
 */
using DraviBex.SharedLogic;
using UnityDI;
using UnityEngine;
using S;

namespace Fencing
{
    public class ElevatorController : MonoBehaviour
    {
        /// <summary>
        /// Values written into TowerEventContext.AnimationState at the end of the coroutine.
        /// </summary>
        private const int TowerUnlocked = 1;
        private const int TowerPassed = 2;

        [Dependency] private SharedLogicCore _sharedLogicCore;
        [Dependency] private GameSessionData _gameSession;

        private Animator _elevatorAnimator;
        private LeaderboardContext _leaderboardViewModel;
        private LeaderboardScreen _leaderboardScreen;

        private void Start()
        {
            // Stays disabled until Init supplies the context and screen.
            enabled = false;
        }

        public void Init(LeaderboardContext context, LeaderboardScreen screen)
        {
            // Injection must run before StartElevator, which reads _gameSession.
            ContainerHolder.Container.BuildUp<ElevatorController>(this);
            _leaderboardScreen = screen;
            _leaderboardViewModel = context;
            enabled = true;

            InitializeAnimator();
            SubscribeProcess();
            StartElevator();
        }

        public void Deinit()
        {
            UnsubscribeProcess();
        }

        private void InitializeAnimator()
        {
            _elevatorAnimator = GetComponent<Animator>();
        }

        private void SubscribeProcess()
        {
            _leaderboardViewModel.IsElevatorEnabledProperty.OnChange += StartElevator;
        }

        private void UnsubscribeProcess()
        {
            _leaderboardViewModel.IsElevatorEnabledProperty.OnChange -= StartElevator;
        }

        private void StartElevator()
        {
            if (!_leaderboardViewModel.IsElevatorEnabled) return;

            if (_gameSession.LeaderboardScreenIsShown && _gameSession.TowerFightVictory)
            {
                ViewNextTowerFight();
            }

            _elevatorAnimator.SetBool("InstantAppearing", _gameSession.LeaderboardScreenIsShown);
            _gameSession.LeaderboardScreenIsShown = GameInitState.UIPreloadedFinish;
        }

        private void ViewNextTowerFight()
        {
            var hasNoVictories = _sharedLogicCore.Context.MkTowerModule.TotalWins == 0;
            // Clearing the flag below makes the animation play once per victory.
            if (hasNoVictories || !_gameSession.TowerFightVictory) return;

            _gameSession.TowerFightVictory = false;
            StartCoroutine(ShowNextTowerFightAnimationCor());
        }

        private System.Collections.IEnumerator ShowNextTowerFightAnimationCor()
        {
            var isFirstEventOfLevel = _sharedLogicCore.Context.MkTowerModule.IsFirstEventOnLevel;
            TowerEventContext previousEvent = null;
            var nextEvent = _leaderboardScreen.ViewModel.TowerEvents.GetItem(_sharedLogicCore.Context.MkTowerModule.CurrentEventIndex);

            nextEvent.IsCurrentEvent = false;
            // On the first event of a level there is no earlier event, so only the next event is
            // changed. Otherwise, with CurrentEventIndex 3, event 2 becomes current again and not
            // passed before it animates.
            if (!isFirstEventOfLevel)
            {
                previousEvent = _leaderboardScreen.ViewModel.TowerEvents.GetItem(_sharedLogicCore.Context.MkTowerModule.CurrentEventIndex - 1);
                previousEvent.IsPassed = false;
                previousEvent.IsCurrentEvent = true;
            }

            // After one second the previous event gets TowerPassed (2) and the next event gets
            // TowerUnlocked (1).
            yield return new WaitForSeconds(1);

            if (!isFirstEventOfLevel)
            {
                previousEvent.AnimationState = TowerPassed;
            }
            nextEvent.AnimationState = TowerUnlocked;
        }
    }
}
