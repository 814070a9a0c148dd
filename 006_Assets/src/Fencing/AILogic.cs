using System;
using System.Collections.Generic;
using DraviBex.DeadlyFastFSM.Actions;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The AI fencer's brain, built as GameBBMediatorFSM is: what the fencer is about (idling, going in to attack,
    /// keeping its distance, answering the opponent's move, its own move under way) and the events that change it.
    /// AISportsman raises the events; its decision logic (AIDecisionBase) chooses which.
    /// </summary>
    public class AILogic
    {
        public enum FsmEvent
        {
            FINISHED,
            RESTART,
            OnAIStart,
            OnIdle,
            OnAttackBehaviour,
            OnDefenceBehaviour,
            OnDefenceAction,
            OnDefenceActionApprove,
            OnOpponentAttack,
            OnAttackActionApprove,
            OnCounterAttack,
            OnCounterAttackAwait,
            OnProvokeBehaviour,
            OnBackJump,
            OnBackJumpComplete,
            OnActionStarted,
            OnActionExecuted,
        }

        public enum FsmState
        {
            Start,
            Idle,
            Attack,
            AttackApprove,
            PerformAttack,
            Defence,
            Provoke,
            OpponentAttack,
            DefenceAction,
            PerformDefence,
            CounterAttack,
            CounterAttackAwait,
            Action,
            BackJump,
        }

        public AILogic()
        {
            state = FsmState.Start;
        }

        public FsmState state { get; private set; }

        public bool IsAttackDistanceValid;
        public bool IsDefenceDistanceValid;

        public Action<FsmState> OnEnterState = s => { };

        public void ProcessEvent(FsmEvent evt)
        {
            if (evt == FsmEvent.RESTART)
            {
                SwitchToState(FsmState.Start);
                return;
            }

            switch (state)
            {
                case FsmState.Start:
                {
                    if (evt == FsmEvent.OnAIStart)
                        SwitchToState(FsmState.Idle);
                } break;
                case FsmState.Idle:
                {
                    switch (evt)
                    {
                        case FsmEvent.OnAttackBehaviour: SwitchToState(FsmState.Attack); break;
                        case FsmEvent.OnDefenceBehaviour: SwitchToState(FsmState.Defence); break;
                        case FsmEvent.OnProvokeBehaviour: SwitchToState(FsmState.Provoke); break;
                        case FsmEvent.OnCounterAttack: SwitchToState(FsmState.CounterAttack); break;
                        case FsmEvent.OnCounterAttackAwait: SwitchToState(FsmState.CounterAttackAwait); break;
                        case FsmEvent.OnOpponentAttack: SwitchToState(FsmState.OpponentAttack); break;
                        case FsmEvent.OnBackJump: SwitchToState(FsmState.BackJump); break;
                    }
                } break;
                case FsmState.Attack:
                {
                    switch (evt)
                    {
                        case FsmEvent.FINISHED: SwitchToState(FsmState.AttackApprove); break;
                        case FsmEvent.OnOpponentAttack: SwitchToState(FsmState.OpponentAttack); break;
                        case FsmEvent.OnIdle: SwitchToState(FsmState.Idle); break;
                        case FsmEvent.OnBackJump: SwitchToState(FsmState.BackJump); break;
                    }
                } break;
                case FsmState.AttackApprove:
                {
                    switch (evt)
                    {
                        case FsmEvent.OnAttackActionApprove: SwitchToState(FsmState.PerformAttack); break;
                        case FsmEvent.OnOpponentAttack: SwitchToState(FsmState.OpponentAttack); break;
                        case FsmEvent.OnIdle: SwitchToState(FsmState.Idle); break;
                    }
                } break;
                case FsmState.PerformAttack:
                case FsmState.PerformDefence:
                case FsmState.CounterAttack:
                {
                    switch (evt)
                    {
                        case FsmEvent.OnActionStarted: SwitchToState(FsmState.Action); break;
                        case FsmEvent.OnBackJump: SwitchToState(FsmState.BackJump); break;
                        case FsmEvent.OnIdle: SwitchToState(FsmState.Idle); break;
                    }
                } break;
                case FsmState.Defence:
                case FsmState.Provoke:
                {
                    switch (evt)
                    {
                        case FsmEvent.OnAttackBehaviour: SwitchToState(FsmState.Attack); break;
                        case FsmEvent.OnOpponentAttack: SwitchToState(FsmState.OpponentAttack); break;
                        case FsmEvent.OnIdle: SwitchToState(FsmState.Idle); break;
                        case FsmEvent.OnBackJump: SwitchToState(FsmState.BackJump); break;
                    }
                } break;
                case FsmState.OpponentAttack:
                {
                    switch (evt)
                    {
                        case FsmEvent.OnDefenceAction: SwitchToState(FsmState.DefenceAction); break;
                        case FsmEvent.OnCounterAttack: SwitchToState(FsmState.CounterAttack); break;
                        case FsmEvent.OnCounterAttackAwait: SwitchToState(FsmState.CounterAttackAwait); break;
                        case FsmEvent.OnDefenceBehaviour: SwitchToState(FsmState.Defence); break;
                        case FsmEvent.OnIdle: SwitchToState(FsmState.Idle); break;
                        case FsmEvent.OnBackJump: SwitchToState(FsmState.BackJump); break;
                    }
                } break;
                case FsmState.DefenceAction:
                {
                    switch (evt)
                    {
                        case FsmEvent.OnDefenceActionApprove: SwitchToState(FsmState.PerformDefence); break;
                        case FsmEvent.OnIdle: SwitchToState(FsmState.Idle); break;
                    }
                } break;
                case FsmState.CounterAttackAwait:
                {
                    switch (evt)
                    {
                        case FsmEvent.OnCounterAttack: SwitchToState(FsmState.CounterAttack); break;
                        case FsmEvent.OnAttackBehaviour: SwitchToState(FsmState.Attack); break;
                        case FsmEvent.OnBackJump: SwitchToState(FsmState.BackJump); break;
                        case FsmEvent.OnIdle: SwitchToState(FsmState.Idle); break;
                    }
                } break;
                case FsmState.Action:
                {
                    switch (evt)
                    {
                        case FsmEvent.OnActionExecuted: SwitchToState(FsmState.Idle); break;
                        case FsmEvent.OnBackJump: SwitchToState(FsmState.BackJump); break;
                    }
                } break;
                case FsmState.BackJump:
                {
                    if (evt == FsmEvent.OnBackJumpComplete)
                        SwitchToState(FsmState.Idle);
                    else if (evt == FsmEvent.OnCounterAttackAwait)
                        SwitchToState(FsmState.CounterAttackAwait);
                } break;
            }
        }

        public void SwitchToState(FsmState newState)
        {
            state = newState;
            OnEnterState(state);
        }
    }

    /// <summary>
    /// Runs the AI fencer's brain: each state's actions call the opponent fencer's AISportsman, once when the state
    /// is entered and each frame while it lasts, as long as the holder is enabled (AISportsman enables it from the
    /// start of a round to its end).
    /// </summary>
    public class AILogicHolder : MonoBehaviour, DraviBex.DeadlyFastFSM.IDeadlyFastFsm
    {
        [Dependency("Opponent")]
        private AISportsman _sportsman;

        public AILogic Fsm;

        private readonly Dictionary<AILogic.FsmState, IStateAction[]> _stateActions =
            new Dictionary<AILogic.FsmState, IStateAction[]>();

        private void Awake()
        {
            // The brain waits for the round: AISportsman enables it when the round starts.
            enabled = false;
            ContainerHolder.Container.BuildUp(this);
            Fsm = new AILogic();
            Fsm.OnEnterState += OnEnterState;

            _stateActions[AILogic.FsmState.Start] = new IStateAction[]
            {
                new OnEnterAction(_sportsman.StopMovement),
                new OnUpdateAction(() =>
                {
                    // The brain starts once the move the fencer was making when it restarted is over.
                    if (_sportsman.SportsmanAttack.CurrentAction == null)
                        Fsm.ProcessEvent(AILogic.FsmEvent.OnAIStart);
                }),
            };
            _stateActions[AILogic.FsmState.Idle] = new IStateAction[]
            {
                new OnEnterAction(_sportsman.StopMovement),
                new OnEnterAction(_sportsman.OnIdle),
            };
            _stateActions[AILogic.FsmState.Attack] = new IStateAction[]
            {
                new OnEnterAction(_sportsman.ChooseAttack),
                new OnUpdateAction(() =>
                {
                    // Closes in to the chosen attack's distance.
                    if (Fsm.IsAttackDistanceValid)
                        Fsm.ProcessEvent(AILogic.FsmEvent.FINISHED);
                    else
                        _sportsman.CorrectDistance();
                }),
            };
            _stateActions[AILogic.FsmState.AttackApprove] = new IStateAction[]
            {
                new OnEnterAction(_sportsman.StopMovement),
                new OnEnterAction(_sportsman.RequestAttackActionApprove),
            };
            _stateActions[AILogic.FsmState.PerformAttack] = new IStateAction[]
            {
                new OnEnterAction(_sportsman.PerformAttack),
            };
            _stateActions[AILogic.FsmState.Defence] = new IStateAction[]
            {
                new OnEnterAction(_sportsman.OnDefence),
                new OnUpdateAction(() =>
                {
                    if (Fsm.IsDefenceDistanceValid)
                        _sportsman.StopMovement();
                    else
                        _sportsman.CorrectDistance();
                    _sportsman.UpdateDefence();
                }),
            };
            _stateActions[AILogic.FsmState.Provoke] = new IStateAction[]
            {
                new OnEnterAction(_sportsman.SetProvokeBehaviour),
                new OnUpdateAction(_sportsman.CorrectDistance),
            };
            _stateActions[AILogic.FsmState.OpponentAttack] = new IStateAction[]
            {
                new OnEnterAction(_sportsman.StopMovement),
                // The opponent's move is its current one from the frame after it began.
                new OnUpdateAction(_sportsman.ChooseDefenceAction),
            };
            _stateActions[AILogic.FsmState.DefenceAction] = new IStateAction[]
            {
                new OnEnterAction(_sportsman.AwaitForDefenceAction),
            };
            _stateActions[AILogic.FsmState.PerformDefence] = new IStateAction[]
            {
                new OnEnterAction(_sportsman.DefenceAction),
            };
            _stateActions[AILogic.FsmState.CounterAttack] = new IStateAction[]
            {
                new OnEnterAction(_sportsman.ChooseAttack),
                new OnEnterAction(_sportsman.PerformAttack),
            };
            _stateActions[AILogic.FsmState.CounterAttackAwait] = new IStateAction[]
            {
                new OnUpdateAction(_sportsman.CorrectDistance),
            };
            _stateActions[AILogic.FsmState.Action] = new IStateAction[]
            {
                new OnEnterAction(_sportsman.StopMovement),
            };
            _stateActions[AILogic.FsmState.BackJump] = new IStateAction[]
            {
                new OnEnterAction(_sportsman.StopMovement),
            };
        }

        private void OnDestroy()
        {
            Fsm.OnEnterState -= OnEnterState;
        }

        private void Update()
        {
            IStateAction[] stateActions;
            if (_stateActions.TryGetValue(Fsm.state, out stateActions))
            {
                var fsmState = Fsm.state;
                for (int i = 0; i < stateActions.Length && Fsm.state == fsmState; i++)
                {
                    stateActions[i].Update();
                }
            }
        }

        private void OnEnterState(AILogic.FsmState fsmState)
        {
            IStateAction[] stateActions;
            if (_stateActions.TryGetValue(fsmState, out stateActions))
            {
                for (int i = 0; i < stateActions.Length; i++)
                {
                    stateActions[i].OnEnter();

                    // An action may have moved the brain on already (the fencer's move began at once).
                    if (Fsm.state != fsmState)
                        return;
                }
            }
        }

        // A disabled brain (between rounds, paused) takes no events: a move that ends after the round leaves it be.
        public void ProcessEvent(AILogic.FsmEvent evt)
        {
            if (enabled)
                Fsm.ProcessEvent(evt);
        }

        public void ProcessEvent(string evt)
        {
            ProcessEvent((AILogic.FsmEvent)Enum.Parse(typeof(AILogic.FsmEvent), evt, true));
        }
    }
}
