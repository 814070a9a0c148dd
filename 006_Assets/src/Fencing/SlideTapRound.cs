/*
 * Runs a round in which the opponent's AI is switched off and its body disabled, while a
 * TrainingProcessScreen drives play. The constructor fills the injected fields, saves and disables
 * the opponent's AI mode, hooks the model-change events of both constructors and creates the round
 * timer. StartRound shows the screen and listens to it, but the timer only runs once the screen
 * reports that the game started. A failure gives the opponent a hit, a timeout hands the win to
 * the player, and reaching the hit limit awards MaxPoints to the leader and finishes the round.
 * Dispose undoes each of these changes.
 */
using DraviBex.UI;
using S;
using UnityDI;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Fencing
{
    public class SlideTapRound : RoundLogicBase
    {
        [Dependency]
        private Gui _gui;

        [Dependency("Player")] private SportsmanConstructor _playerConstructor;
        [Dependency("Opponent")] private SportsmanConstructor _opponentConstructor;

        private TrainingProcessScreen _screen;
        private AIMode _defaultAiMode;

        public SlideTapRound(CampaignEventType battleMode) : base(battleMode)
        {
            // Must run before the constructor subscriptions below, because those read the injected
            // _playerConstructor and _opponentConstructor fields.
            ContainerHolder.Container.BuildUp<SlideTapRound>(this);
            // Kept so Dispose can put the opponent's AI back the way it was found.
            _defaultAiMode = Opponent.BrainMode;
            Opponent.BrainMode = AIMode.Off;

            _playerConstructor.SubscribeOnModelChanged(OnPlayerModelChanged);
            _opponentConstructor.SubscribeOnModelChanged(OnOpponentModelChanged);

            RoundTimer = new RoundTimer(RoundTime);
            RoundTimer.OnTimerRunnedOut += OnTimeRunsOut;
        }

        public override float FocusMultiplier => 0f;

        public override bool IsJudgeVOEnabled()
        {
            return false;
        }

        public override void StopGame()
        {
            base.StopGame();
            RoundTimer.StopTimer();
        }

        public override void PrepareForBattle()
        {
            base.PrepareForBattle();
            Player.PrepareForBattle();
            Opponent.PrepareForBattle();
            Opponent.ResetPosition();
        }


        protected override BattleActionDispatcherBase GetActionDispatcher()
        {
            return new BattleActionDispatcherSlideTap();
        }

        public override void PrepareForNewRound()
        {
            Player.PrepareForNewRound();
            Opponent.ResetPosition();

            DynamicCamera dynamicCamera = ContainerHolder.Container.Resolve<FightingCameraSelector>().UsedCamera
                .GetComponent<DynamicCamera>();
            dynamicCamera.SetFollowTarget(_playerConstructor.transform);
            // Tells the base that preparation is complete; the opponent is only repositioned here,
            // not prepared again.
            ConfirmRoundPrepared();
        }

        public override void StartRound()
        {
            base.StartRound();
            // Stops the timer right after the base starts the round, so the clock stays idle until
            // the screen raises OnGameStarted.
            RoundTimer.StopTimer();

            _screen = _gui.Show<TrainingProcessScreen>(GuiScreenType.Exclusive);
            _screen.Init(this);
            _screen.OnGameFailed += OnGameFailed;
            _screen.OnGameStarted += OnGameStarted;
        }

        public override void StopRound()
        {
            base.StopRound();
            _screen.OnGameFailed -= OnGameFailed;
            _gui.Close<TrainingProcessScreen>();
        }

        protected override void HitsOnChange()
        {
            if (IsMaxHits)
            {
                UpdatePoints();
                FinishRound();
            }
        }

        private void OnGameStarted()
        {
            // One-shot handler: it removes itself, so the timer is started once for each
            // StartRound subscription.
            _screen.OnGameStarted -= OnGameStarted;
            RoundTimer.RunTimer();
        }

        private void OnGameFailed()
        {
            // Passes null because a failed attempt is not tied to any battle action.
            AddOpponentHit(null);
            UpdatePoints();
        }

        protected override void UpdatePoints()
        {
            // A tie goes to the opponent; for example, with 2 hits each the else branch gives
            // Opponent.Points = MaxPoints. Only the winner's points are written.
            if (Player.Hits > Opponent.Hits)
            {
                Player.Points = MaxPoints;
            }
            else
            {
                Opponent.Points = MaxPoints;
            }
        }

        protected override void OnTimeRunsOut()
        {
            base.OnTimeRunsOut();
            _screen.FinishGame();
            // Forcing hits to MaxHits against 0 makes Player.Hits the larger value whenever
            // MaxHits > 0, so the UpdatePoints call below gives the player MaxPoints.
            Player.Hits = MaxHits;
            Opponent.Hits = 0;
            AddPlayerHit(null);
            UpdatePoints();
        }

        private void OnPlayerModelChanged()
        {
            // Runs on every player model change, so the flag is applied again to each new model.
            _playerConstructor.AnimatorAligner.IgnoreOpponent = true;
        }

        private void OnOpponentModelChanged()
        {
            _opponentConstructor.AnimatorAligner.IgnoreOpponent = true;
            // Hides the opponent body for the whole round; Dispose turns it back on.
            _opponentConstructor.SetEnabled(false);
        }

        public override void Dispose()
        {
            base.Dispose();
            Opponent.BrainMode = _defaultAiMode;

            RoundTimer.OnTimerRunnedOut -= OnTimeRunsOut;
            RoundTimer = null;

            // _screen is still null if StartRound never ran.
            if (_screen != null)
            {
                _screen.OnGameFailed -= OnGameFailed;
            }

            if (_playerConstructor != null)
            {
                _playerConstructor.AnimatorAligner.IgnoreOpponent = false;
                _playerConstructor.UnsubscribeOnModelChanged(OnPlayerModelChanged);
            }

            if (_opponentConstructor != null)
            {
                _opponentConstructor.UnsubscribeOnModelChanged(OnOpponentModelChanged);
                _opponentConstructor.AnimatorAligner.IgnoreOpponent = false;
                _opponentConstructor.SetEnabled(true);
            }

            // Closing the screen here as well covers rounds disposed before StopRound was reached.
            _gui.Close<TrainingProcessScreen>();
        }
    }
}
