using DraviBex.SharedLogic.Defs;
using S;
using UnityEngine;
using Random = UnityEngine.Random;

namespace Fencing
{
    /// <summary>
    /// The AI's decisions by its behaviour preset (AIBehaviorDef) and its settings preset's moves (AISettingsDef):
    /// - idle for MinTimeInIdle..MaxTimeInIdle, then provoke (ChanceToProvokeOppAttack: stand just inside the
    ///   opponent's reach), or attack or keep the distance, as Aggression weighs them (AggressionWeight, DefenceWeight);
    /// - an attack is the preset's attack, or its special move (ChanceToUseSpecial), made from the distance it reaches
    ///   from once it has cooled down;
    /// - in defence it keeps MinDefenceDistance..MaxDefenceDistance for MinDefenceTime..MaxDefenceTime, and attacks
    ///   out of its corner;
    /// - against an opponent's strike that reaches it, it blocks with the preset's defence move (ChanceOfBlocking),
    ///   strikes into the attack (ChanceToBeatOppAttack) or backs off and attacks once the move is over
    ///   (ChanceCounterAttack); after its own defence it counter-attacks by the same chance. Strikes closer together
    ///   than AntiSpamTimer raise its chance of blocking, up from the original preset's, until the opponent pauses.
    /// In Normal mode a block comes when half the time to the opponent's hit has gone; in Hard mode at once.
    /// </summary>
    public class AIDecisionSimple : AIDecisionBase
    {
        // How far inside its reach the fencer starts a strike, and stands out of the opponent's.
        private const float ReachMargin = 0.3f;

        private readonly AISettingsDef _settings;
        private readonly AIBehaviorDef _origBehaviour;
        private readonly AIBehaviorDef _behaviour;

        private BattleAction _attack;
        private BattleAction _defence;
        private bool _isDefending;
        private bool _isApprovingAttack;
        private bool _isAwaitingCounter;
        private float _lastOpponentStrikeTime = float.MinValue;

        public AIDecisionSimple(AISportsman sportsman, AISettingsDef settings, AIBehaviorDef origBehaviour, AIBehaviorDef behaviour)
            : base(sportsman)
        {
            _settings = settings;
            _origBehaviour = origBehaviour;
            _behaviour = behaviour;
            DesiredDistance = sportsman.RealDistance;
        }

        public override void OnEnteredIdle()
        {
            ResetIntentions();
            DesiredDistance = Sportsman.RealDistance;
            Wait(Random.Range(_behaviour.MinTimeInIdle, _behaviour.MaxTimeInIdle), ChooseBehaviour);
        }

        private void ChooseBehaviour()
        {
            if (Random.value < _behaviour.ChanceToProvokeOppAttack)
            {
                Sportsman.ToggleProvokeBehaviour();
                return;
            }

            var attackWeight = _behaviour.Aggression * _behaviour.AggressionWeight;
            var defenceWeight = (1f - _behaviour.Aggression) * _behaviour.DefenceWeight;
            if (Random.value * (attackWeight + defenceWeight) < attackWeight)
                Sportsman.ToggleAttackBehaviour();
            else
                Sportsman.ToggleDefenceBehaviour();
        }

        public override void OnEnteredDefence()
        {
            ResetIntentions();
            _isDefending = true;
            DesiredDistance = Random.Range(_behaviour.MinDefenceDistance, _behaviour.MaxDefenceDistance);
            Wait(Random.Range(_behaviour.MinDefenceTime, _behaviour.MaxDefenceTime), Sportsman.ToggleIdleBehaviour);
        }

        public override void SetProvokeBehaviour()
        {
            ResetIntentions();
            var bait = Sportsman.Opponent.GetSlotAction(BattleActionSlot.SlotAttack);
            if (bait != null)
                DesiredDistance = bait.Def.MaxAttackDistance - ReachMargin;
            Wait(Random.Range(_behaviour.MinDefenceTime, _behaviour.MaxDefenceTime), Sportsman.ToggleIdleBehaviour);
        }

        public override void ChooseAttack()
        {
            ResetIntentions();
            var attack = Move(_settings.AttackAction);
            var special = Move(_settings.SpecialAction);
            _attack = special != null && (attack == null || Random.value < _behaviour.ChanceToUseSpecial) ? special : attack;
            if (_attack == null)
            {
                Sportsman.ToggleIdleBehaviour();
                return;
            }

            var step = MoveTimings.Get(_attack.Type).Step;
            DesiredDistance = _attack.Def.MaxAttackDistance + step - ReachMargin;
            MinimalDesiredDistance = _attack.Def.MinAttackDistance + step;
        }

        public override void RequestAttackActionApprove()
        {
            CancelWait();
            _isApprovingAttack = true;
        }

        public override void ExecuteAttackAction()
        {
            Perform(_attack);
        }

        public override void ChooseDefenceAction(BattleAction opponentAction)
        {
            ResetIntentions();
            if (opponentAction == null || !Reaches(opponentAction))
            {
                Sportsman.ToggleIdleBehaviour();
                return;
            }

            _behaviour.ChanceOfBlocking = Time.time - _lastOpponentStrikeTime < _behaviour.AntiSpamTimer
                ? Mathf.Min(1f, _behaviour.ChanceOfBlocking + _origBehaviour.ChanceOfBlocking)
                : _origBehaviour.ChanceOfBlocking;
            _lastOpponentStrikeTime = Time.time;

            _defence = Move(_settings.DefenceAction);
            var roll = Random.value;
            if (_defence != null && Sportsman.SportsmanAttack.IsReady(_defence) && roll < _behaviour.ChanceOfBlocking)
            {
                Sportsman.ToggleDefenceAction();
            }
            else if ((roll -= _behaviour.ChanceOfBlocking) < _behaviour.ChanceToBeatOppAttack)
            {
                Sportsman.ExecuteCounterAttack();
            }
            else if (roll - _behaviour.ChanceToBeatOppAttack < _behaviour.ChanceCounterAttack)
            {
                AwaitCounterAttack(opponentAction);
            }
            else
            {
                Sportsman.ToggleIdleBehaviour();
            }
        }

        public override void AwaitForDefenceAction()
        {
            var opponentAction = Sportsman.OpponentCurrentAction;
            var sinceStart = Time.time - Sportsman.OpponentAttack.ActionStartTime;
            var reaction = Sportsman.BrainMode == AIMode.Hard || opponentAction == null
                ? 0f
                : MoveTimings.Get(opponentAction.Type).HitTime / 2f - sinceStart;
            Wait(Mathf.Max(0f, reaction), Sportsman.ApproveDefenceAction);
        }

        public override void ExecuteDefenceAction()
        {
            Perform(_defence);
        }

        public override void OnBackJumpComplete()
        {
            if (_isAwaitingCounter)
            {
                CancelWait();
                Sportsman.AwaitCounterAttack();
            }
        }

        // After its own defence the fencer stands and attacks once both moves are over (Update).
        public override void OnActionPerformed(BattleAction action)
        {
            if (action == null || action.Def.Subset != BattleActionSubset.Defence || Random.value >= _behaviour.ChanceCounterAttack)
                return;

            CancelWait();
            _isAwaitingCounter = true;
        }

        public override void Update()
        {
            base.Update();

            if (_isApprovingAttack && Sportsman.SportsmanAttack.IsReady(_attack))
            {
                _isApprovingAttack = false;
                Sportsman.ApproveAttackAction();
            }

            if (_isAwaitingCounter && Sportsman.OpponentCurrentAction == null && Sportsman.SportsmanAttack.CurrentAction == null)
            {
                _isAwaitingCounter = false;
                Sportsman.ToggleAttackBehaviour();
            }

            if (_isDefending && Sportsman.IsInCornerAndDefending)
            {
                _isDefending = false;
                Sportsman.ToggleAttackBehaviour();
            }
        }

        public override void Dispose()
        {
            base.Dispose();
            _behaviour.ChanceOfBlocking = _origBehaviour.ChanceOfBlocking;
        }

        // Backs out of the opponent's reach, by a jump back when it has one ready, and attacks once its move is over.
        private void AwaitCounterAttack(BattleAction opponentAction)
        {
            _isAwaitingCounter = true;
            DesiredDistance = opponentAction.Def.MaxAttackDistance + MoveTimings.Get(opponentAction.Type).Step + ReachMargin;
            var jump = Sportsman.GetSlotAction(BattleActionSlot.SlotJumpBackward);
            if (jump != null)
                Sportsman.PerformAction(BattleActionSlot.SlotJumpBackward);
            if (jump == null || Sportsman.SportsmanAttack.CurrentAction != jump)
                Sportsman.AwaitCounterAttack();
        }

        private void Perform(BattleAction action)
        {
            if (action != null)
                Sportsman.PerformAction(action.Def.Slot);
            if (action == null || Sportsman.SportsmanAttack.CurrentAction != action)
                Sportsman.ToggleIdleBehaviour();
        }

        private bool Reaches(BattleAction opponentAction)
        {
            var timing = MoveTimings.Get(opponentAction.Type);
            return timing.Strikes && Sportsman.RealDistance <= opponentAction.Def.MaxAttackDistance + timing.Step;
        }

        private BattleAction Move(BattleActionType type)
        {
            return Sportsman.BattleActions.Find(action => action.IsActivated && action.Type == type);
        }

        private void ResetIntentions()
        {
            CancelWait();
            _isDefending = false;
            _isApprovingAttack = false;
            _isAwaitingCounter = false;
        }
    }
}
