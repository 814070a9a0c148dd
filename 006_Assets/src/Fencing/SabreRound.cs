/*
 * Plays a sabre round in which only one fighter at a time holds the attacking role, and only that
 * fighter's damage counts. The role passes to the other side after a counted hit, after the
 * attacker misses, fakes or is blocked, or when a five-second countdown expires. In that last case
 * the change waits until the attacker's current action is over. Each change sets both fighters'
 * sabre states and indicators, restarts the countdown and raises OnAttackerChanged. When the
 * countdown reports second 3, a warning and a looping timer sound start.
 */
using System;
using DarkTonic.MasterAudio;
using DraviBex.UI;
using UnityDI;
using UnityEngine;
using Timer = DraviBex.Utils.Timer;

namespace Fencing
{
    public class SabreRound : RealtimeRound
    {
        /// <summary>
        /// Raised with the new attacker after every role change, including the first one of a
        /// round.
        /// </summary>
        public event Action<Sportsman> OnAttackerChanged = s => { };

        /// <summary>
        /// Invoked once the first attacker of a round has been set.
        /// </summary>
        public Action EventInitComplete;
        
        private Sportsman _attacker;
        private ChangeOverIndicator _playerStateIcon;
        private ChangeOverIndicator _opponentStateIcon;
        private Coroutine _activeChangeRoutine;

        private Timer _changeAttackerTimer;
        private Timer _changeAttackerSlowMo;
        
        [Dependency]
        private Gui _gui;
        [Dependency]
        private DraviBex.Utils.UpdateProvider _updateProvider;

        /// <summary>
        /// Seconds the attacker holds the role before it passes. The warning fires when the
        /// countdown reports second 3, two below this.
        /// </summary>
        private const float TimeToChangeAttacker = 5.0f;

        /// <summary>
        /// Random start value in 0–99. Its parity picks the first attacker. Each hit result
        /// processed while attacking increments it, so the opening side of later rounds depends on
        /// how many attacks were resolved.
        /// </summary>
        private int _nextAttacker;
        private BattleEffectsController _battleEffectsController;

        public SabreRound(S.CampaignEventType battleMode) : base(battleMode)
        {
            ContainerHolder.Container.BuildUp(this);
            MovesInteractionRules = new MovesInteractionRulesSaber();

            _playerStateIcon = Player.GetComponent<SportsmanVFXController>().ChangeOverIndicator;
            _opponentStateIcon = Opponent.GetComponent<SportsmanVFXController>().ChangeOverIndicator;
            PlayerAttack.OnHitResult += OnPlayerHitResult;
            OpponentAttack.OnHitResult += OnOpponentHitResult;

            DraviBex.Utils.UpdateProvider updateProvider = ContainerHolder.Container.Resolve<DraviBex.Utils.UpdateProvider>();
            _changeAttackerTimer = new Timer(updateProvider, TimeToChangeAttacker);
            _changeAttackerTimer.SetCallbacks(ChangeAttackerByTime, UpdateAttackerTime, UpdateAttackerSeconds);

            // One-second timer, set to unscaled time and restarted on every role change.
            _changeAttackerSlowMo = new Timer(updateProvider, 1.0f);
            _changeAttackerSlowMo.SetCallbacks(OnSlowMoDone, OnSlowMoUpdate);
            _changeAttackerSlowMo.SetUnscaledTime(true);
			
            _battleEffectsController = ContainerHolder.Container.Resolve<BattleEffectsController>();

            _nextAttacker = UnityEngine.Random.Range(0, 100);
        }

        public Sportsman Attacker
        {
            get { return _attacker; }
        }

        /// <summary>
        /// Both timers are reset before InitAttacker, which starts the change countdown again
        /// through SetAttacker.
        /// </summary>
        public override void StartRound()
        {
            base.StartRound();
            _playerStateIcon.SetEnabled(true);
            _opponentStateIcon.SetEnabled(true);
            _changeAttackerSlowMo.ResetTime();
            _changeAttackerTimer.ResetTime();
            InitAttacker();
        }

        /// <summary>
        /// Replaces the inherited stop: indicators are hidden, any pending change is cancelled, the
        /// slow-motion timer stops and the timer sound is muted.
        /// </summary>
        public override void StopRound()
        {
            _playerStateIcon.SetEnabled(false);
            _opponentStateIcon.SetEnabled(false);
            ClearDelayChangeAttacker();
            _changeAttackerSlowMo.Stop();
            MasterAudio.MuteGroup("TimerLoop");
        }

        protected override void OnPlayerDealsDamage(BattleAction battleAction, Collider hitBox)
        {
            // Damage from the defender is ignored. A counted hit passes the attack to the other
            // side.
            if (_attacker != Player)
            {
                return;
            }

            AddPlayerHit(battleAction);
            ChangeAttacker();
        }

        protected override void OnOpponentDealsDamage(BattleAction battleAction, Collider hitBox)
        {
            if (_attacker != Opponent)
            {
                return;
            }

            AddOpponentHit(battleAction);
            ChangeAttacker();
        }

        /// <summary>
        /// Only the attacker's results matter. A miss, fake miss or block hands the attack over,
        /// while other results keep it. Every result processed here increments _nextAttacker.
        /// </summary>
        private void OnPlayerHitResult(HitResult hitResult)
        {
            if (_attacker != Player)
            {
                return;
            }

            switch (hitResult)
            {
                case HitResult.FAKE_MISS:
                case HitResult.MISS:
                    ChangeAttacker();
                    break;
                case HitResult.BLOCKED:
                    ChangeAttacker();
                    break;
            }
            _nextAttacker++;
        }

        private void OnOpponentHitResult(HitResult hitResult)
        {
            if (_attacker != Opponent)
            {
                return;
            }

            switch (hitResult)
            {
                case HitResult.FAKE_MISS:
                case HitResult.MISS:
                    ChangeAttacker();
                    break;
                case HitResult.BLOCKED:
                    ChangeAttacker();
                    break;
            }

            _nextAttacker++;
        }

        /// <summary>
        /// Leaves both attack components in the NULL sabre state, without this round's hit-result
        /// handlers and with the indicators hidden.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            if (PlayerAttack != null)
            {
                PlayerAttack.CurSabreState = PlayerAttack.SabreState.NULL;
                PlayerAttack.OnHitResult -= OnPlayerHitResult;
            }

            if (OpponentAttack != null)
            {
                OpponentAttack.CurSabreState = PlayerAttack.SabreState.NULL;
                OpponentAttack.OnHitResult -= OnOpponentHitResult;
            }

            if (_playerStateIcon != null)
            {
                _playerStateIcon.SetEnabled(false);
            }

            if (_opponentStateIcon != null)
            {
                _opponentStateIcon.SetEnabled(false);
            }
            _changeAttackerTimer.Dispose();
            _changeAttackerTimer = null;
            _changeAttackerSlowMo.Dispose();
            _changeAttackerSlowMo = null;
        }

        private void InitAttacker()
        {
            // Example: a value of 42 gives the player the first attack, 43 gives it to the
            // opponent. instant is passed as true only for this initial setup.
            if (_nextAttacker % 2 == 0)
            {
                SetAttacker(Player, Opponent, _playerStateIcon, _opponentStateIcon, true);
            }
            else
            {
                SetAttacker(Opponent, Player, _opponentStateIcon, _playerStateIcon, true);
            }

            EventInitComplete?.Invoke();
        }

        private void ChangeAttackerByTime()
        {
            // If the attacker is mid-action when time runs out, the change is deferred and polled
            // each update until the action ends, so an action in progress is not cut off.
            if (GetAttackerAttack().CurrentAction != null)
            {
                _updateProvider.OnUpdate += ChangeAttackerAfterAction;
                return;
            }

            ChangeAttacker();
        }

        /// <summary>
        /// Unsubscribes before changing so the poll fires only once. ClearDelayChangeAttacker also
        /// removes it when the round stops or the role changes another way.
        /// </summary>
        private void ChangeAttackerAfterAction()
        {
            if (GetAttackerAttack().CurrentAction == null)
            {
                _updateProvider.OnUpdate -= ChangeAttackerAfterAction;
                ChangeAttacker();
            }
        }

        /// <summary>
        /// Swaps roles; if no attacker has been set yet, the player becomes the attacker.
        /// </summary>
        private void ChangeAttacker()
        {
            if (_attacker == Player)
            {
                SetAttacker(Opponent, Player, _opponentStateIcon, _playerStateIcon);
            }
            else
            {
                SetAttacker(Player, Opponent, _playerStateIcon, _opponentStateIcon);
            }
            
            var hudScreen = _gui.Get<HUDScreen>();
            if (hudScreen != null) // hud does not exist in tutor
            {
                hudScreen.ClearWarningText();
            }
            MasterAudio.MuteGroup("TimerLoop");
            MasterAudio.PlaySound("UI_StartGame");
            
            // The slow-motion timer and the change countdown both restart from zero for the new
            // attacker.
            _changeAttackerSlowMo.ResetTime();
            _changeAttackerSlowMo.Run();
            ResetAndRunChangeAttackerTimer();
			_battleEffectsController.ShowChangeOverEffect();
        }

        /// <summary>
        /// Returns null when no attacker is set. The change countdown only runs after SetAttacker
        /// has assigned one, so its callbacks always find an attacker here.
        /// </summary>
        private PlayerAttack GetAttackerAttack()
        {
            if (_attacker == Player)
            {
                return PlayerAttack;
            }

            if (_attacker == Opponent)
            {
                return OpponentAttack;
            }

            return null;
        }
	    
        private void OnSlowMoUpdate(float time, float normalizedTime)
        {
        }

        private void OnSlowMoDone()
        {
        }

        /// <summary>
        /// Muting first stops a warning loop left over from the previous countdown. Sabre states
        /// and indicators are set for both sides before listeners hear of the change.
        /// </summary>
        private void SetAttacker(Sportsman attacker, Sportsman defender, ChangeOverIndicator attackerIndicator,
            ChangeOverIndicator defenderIndicator, bool instant = false)
        {
            MasterAudio.MuteGroup("TimerLoop");
            _attacker = attacker;
            attackerIndicator.SetAttack(instant);
            attacker.GetComponent<PlayerAttack>().CurSabreState = PlayerAttack.SabreState.ATTACKING;
            defenderIndicator.SetDefend(instant);
            defender.GetComponent<PlayerAttack>().CurSabreState = PlayerAttack.SabreState.DEFENDING;
            ResetAndRunChangeAttackerTimer();
            OnAttackerChanged(attacker);
        }

        private void UpdateAttackerTime(float time, float normalizedTime)
        {
        }

        /// <summary>
        /// With TimeToChangeAttacker 5 the warning fires at second 3: an attacking player is told
        /// to hurry, a defending one to hold on. The timer loop is unmuted and played until the
        /// next role change or StopRound mutes it.
        /// </summary>
        private void UpdateAttackerSeconds(int second)
        {
            if (second == (int) (TimeToChangeAttacker) - 2)
            {
                var hudScreen = _gui.Get<HUDScreen>();
                if (hudScreen != null) // hud does not exist in tutor
                {
                    if (_attacker == Player)
                    {
                        hudScreen.SetWarningText("changeover_hurry");
                    }
                    else
                    {
                        hudScreen.SetWarningText("changeover_hold_on");
                    }
                }
                MasterAudio.UnmuteGroup("TimerLoop");
                MasterAudio.PlaySound("TimerLoop");
            }
        }

        /// <summary>
        /// Removing a handler that is not attached has no effect, so this can be called whether or
        /// not a change is pending.
        /// </summary>
        private void ClearDelayChangeAttacker()
        {
            _updateProvider.OnUpdate -= ChangeAttackerAfterAction;
            _changeAttackerTimer.Stop();
            _changeAttackerTimer.ResetTime();
        }

        /// <summary>
        /// Clearing first drops any deferred change from the previous attacker before the
        /// five-second countdown starts again.
        /// </summary>
        private void ResetAndRunChangeAttackerTimer()
        {
            ClearDelayChangeAttacker();
            _changeAttackerTimer.Run();
        }
    }
}
