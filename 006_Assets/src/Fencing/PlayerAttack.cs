using System;
using System.Collections.Generic;
using DraviBex.SharedLogic;
using S;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public enum HitResult
    {
        MISS,
        FAKE_MISS,
        BLOCKED,
    }

    /// <summary>
    /// Runs the fencer's moves, one at a time, by MoveTimings. A striking move, at its hit moment, touches the
    /// opponent when the blade reaches it (Damager), the round's MovesInteractionRules do not let the opponent's move
    /// stop it, and the opponent is not out of the line (invulnerable); else it misses or is blocked. The touch
    /// itself is OnDealDamage; the round counts it and approves it with ConfirmHit.
    /// </summary>
    public class PlayerAttack : MonoBehaviour
    {
        public enum SabreState
        {
            NULL,
            ATTACKING,
            DEFENDING,
        }

        public event Action<BattleAction> OnPreActionRun = a => { };
        public event Action<BattleAction> OnActionRun = a => { };
        public event Action OnActionExecute = () => { };
        public event Action OnActionEnd = () => { };
        public event Action OnIntersectTarget = () => { };
        public event Action<BattleAction, Collider> OnDealDamage = (a, c) => { };
        public event Action OnHitApproved = () => { };
        public event Action<HitResult> OnHitResult = r => { };
        public event Action OnPreBlock = () => { };
        public event Action<bool> OnSideStep = b => { };

        private readonly Dictionary<BattleActionType, float> _readyTimes = new Dictionary<BattleActionType, float>();

        private Sportsman _sportsman;
        private MoveTimings.Timing _timing;
        private float _actionTime;
        private bool _executed;
        private bool _blockRemoved;
        private float _sideStepEndTime = float.MinValue;
        private BattleAction _nextAction;

        public BattleAction CurrentAction { get; private set; }

        public float ActionStartTime { get; private set; }

        public bool IsInvulnerable { get; set; }

        public bool IsInterruptDisabled { get; set; }

        public SabreState CurSabreState { get; set; }

        /// <summary>The rules of the round being fought (its rules set them when it makes them).</summary>
        public MovesInteractionRulesBase MovesInteractionRules { get; set; }

        /// <summary>A defence move has its guard up until it strikes or ends, unless the guard was broken.</summary>
        public bool IsInBlock
        {
            get
            {
                return CurrentAction != null && CurrentAction.Def.Subset == BattleActionSubset.Defence &&
                       !_blockRemoved && !(_timing.Strikes && _executed);
            }
        }

        /// <summary>A move that strikes for real (a feint does not) is under way.</summary>
        public bool IsStriking
        {
            get { return CurrentAction != null && _timing.Strikes && !_timing.Fake; }
        }

        private Sportsman Sportsman
        {
            get
            {
                if (_sportsman == null)
                    _sportsman = GetComponent<Sportsman>();
                return _sportsman;
            }
        }

        private PlayerAttack OpponentAttack
        {
            get { return Sportsman.Opponent.SportsmanAttack; }
        }

        public bool IsSideStep()
        {
            return Time.time < _sideStepEndTime;
        }

        /// <summary>Dodges out of the line (the evasion mini-game); secondChance when the legs' bonus gave it.</summary>
        public void SideStep(bool secondChance)
        {
            _sideStepEndTime = Time.time + MoveTimings.SideStepTime;
            OnSideStep(secondChance);
        }

        public void ForceRemoveBlock()
        {
            _blockRemoved = true;
        }

        public void ConfirmHit()
        {
            OnHitApproved();
        }

        /// <summary>
        /// Whether the move has cooled down since it last ran: its def's cooldown, shortened by the fencer's cards'
        /// attack (striking moves) or protection (the others).
        /// </summary>
        public bool IsReady(BattleAction action)
        {
            float readyTime;
            return !_readyTimes.TryGetValue(action.Type, out readyTime) || Time.time >= readyTime;
        }

        /// <summary>
        /// Starts the move when it is ready and the current one, if any, may be interrupted. Answers whether it started.
        /// </summary>
        public bool RunAction(BattleAction action)
        {
            if (!IsReady(action))
                return false;

            if (CurrentAction != null)
            {
                if (IsInterruptDisabled || !CurrentAction.Def.IsInterruptable)
                    return false;
                EndAction();
            }

            OnPreActionRun(action);
            CurrentAction = action;
            _timing = MoveTimings.Get(action.Type);
            _actionTime = 0;
            _executed = false;
            _blockRemoved = false;
            ActionStartTime = Time.time;
            OnActionRun(action);
            return true;
        }

        /// <summary>Runs the move now, or as soon as the current one ends.</summary>
        public void QueueAction(BattleAction action)
        {
            if (!RunAction(action) && CurrentAction != null)
                _nextAction = action;
        }

        /// <summary>Drops the move under way and the dodge, and cools every move down (a new round).</summary>
        public void ResetState()
        {
            CurrentAction = null;
            _nextAction = null;
            _sideStepEndTime = float.MinValue;
            _readyTimes.Clear();
        }

        private void Update()
        {
            if (CurrentAction == null)
                return;

            var before = _actionTime;
            _actionTime += Time.deltaTime;

            if (_timing.Step != 0 && before < _timing.HitTime)
            {
                var part = (Mathf.Min(_actionTime, _timing.HitTime) - before) / _timing.HitTime;
                GetComponent<AnimatorAligner>().Move(_timing.Step * part);
            }

            if (!_executed && _actionTime >= _timing.HitTime)
            {
                _executed = true;
                OnActionExecute();
                if (_timing.Strikes)
                    Strike();
            }

            if (CurrentAction != null && _actionTime >= _timing.Duration)
            {
                EndAction();
                var next = _nextAction;
                _nextAction = null;
                if (next != null)
                    RunAction(next);
            }
        }

        private void Strike()
        {
            var damager = GetComponent<Damager>();
            var opponent = OpponentAttack;

            if (!damager.Reaches(CurrentAction))
            {
                OnHitResult(HitResult.MISS);
                return;
            }

            if (_timing.Fake)
            {
                OnHitResult(HitResult.FAKE_MISS);
                return;
            }

            if (MovesInteractionRules.IsStopped(this, opponent))
            {
                if (!opponent.IsInBlock)
                {
                    OnHitResult(HitResult.MISS);
                    return;
                }

                opponent.OnPreBlock();
                if (opponent.IsInBlock)
                {
                    opponent.Sportsman.Blocks++;
                    OnHitResult(HitResult.BLOCKED);
                    return;
                }
            }

            OnIntersectTarget();
            if (opponent.IsInvulnerable)
            {
                OnHitResult(HitResult.MISS);
                return;
            }

            OnDealDamage(CurrentAction, damager.Target(Sportsman.Opponent));
        }

        private void EndAction()
        {
            var action = CurrentAction;
            _readyTimes[action.Type] = Time.time + Cooldown(action);
            OnActionEnd();
            CurrentAction = null;
        }

        private float Cooldown(BattleAction action)
        {
            var effects = Sportsman.CardEffectsContainer;
            if (effects == null)
                return action.Def.Cooldown;

            var bonus = MoveTimings.Get(action.Type).Strikes ? effects.Attack : effects.Protection;
            var coef = ContainerHolder.Container.Resolve<SharedLogicCore>().ConstantSettings.AttackProtectionToCooldownCoef;
            return action.Def.Cooldown * Mathf.Clamp01(1f - bonus * coef);
        }
    }
}
