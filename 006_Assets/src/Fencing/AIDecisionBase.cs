using System;
using DraviBex.Utils;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// What the AI fencer's brain (AILogic) asks its decisions: where to stand (the desired distances the fencer
    /// walks to), which move to make and when, as each state begins, and what to do as time passes (Update). A
    /// decision answers by raising the brain's events through AISportsman. It holds one pending wait at a time:
    /// a new one, or a new decision, replaces it.
    /// </summary>
    public abstract class AIDecisionBase : IDisposable
    {
        protected readonly AISportsman Sportsman;

        private Action _waitDone;
        private float _waitUntil;

        protected AIDecisionBase(AISportsman sportsman)
        {
            Sportsman = sportsman;
        }

        /// <summary>The distance to the opponent the fencer walks to.</summary>
        public float DesiredDistance { get; protected set; }

        /// <summary>The nearest the fencer may be for the attack it chose to reach.</summary>
        public float MinimalDesiredDistance { get; protected set; }

        public abstract void OnEnteredIdle();
        public abstract void OnEnteredDefence();
        public abstract void ChooseAttack();
        public abstract void ChooseDefenceAction(BattleAction opponentAction);
        public abstract void ExecuteAttackAction();
        public abstract void ExecuteDefenceAction();
        public abstract void RequestAttackActionApprove();
        public abstract void AwaitForDefenceAction();
        public abstract void SetProvokeBehaviour();
        public abstract void OnBackJumpComplete();
        public abstract void OnActionPerformed(BattleAction action);

        public virtual void Update()
        {
            if (_waitDone != null && Time.time >= _waitUntil)
            {
                var done = _waitDone;
                _waitDone = null;
                done();
            }
        }

        public virtual void Dispose()
        {
            _waitDone = null;
        }

        public void DrawDebugInfo()
        {
            LogUtils.FrameLog(string.Format("AI distance {0:F2}, desired {1:F2} (at least {2:F2})",
                Sportsman.RealDistance, DesiredDistance, MinimalDesiredDistance));
        }

        protected void Wait(float seconds, Action done)
        {
            _waitUntil = Time.time + seconds;
            _waitDone = done;
        }

        protected void CancelWait()
        {
            _waitDone = null;
        }
    }
}
