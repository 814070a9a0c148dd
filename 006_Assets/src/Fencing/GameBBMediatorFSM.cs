/*
 * Drives the game flow through a fixed table of states and events, and binds each state to actions
 * on a GameBBMediator. GameBBMediatorFSM holds only the current state and the transition table.
 * SwitchToState runs the exit callback, stores the new state, then runs the enter callback.
 * GameBBMediatorFSMHolder creates the machine in Awake and turns mediator events into FSM events.
 * On each entry it runs that state's enter actions, and every frame it runs the actions of the
 * current state. Since those actions can raise further events, transitions can chain within one
 * call, as when Dispatch passes straight on to StartRound.
 */
using System;
using DraviBex.DeadlyFastFSM.Actions;
using UnityEngine;

public class GameBBMediatorFSM
{
    /// <summary>
    /// Inputs to ProcessEvent; an event has an effect only in the states whose case tests for it,
    /// and anywhere else it is dropped without error.
    /// </summary>
    public enum FsmEvent
    {
        FINISHED,
        BattlePrepared,
        BattleResult,
        EndOfRound,
        ExitBattle,
        OnBattleCleanedUp,
        RestartBattle,
        RoundEnded,
        RoundPrepared,
        ToBattle,
    }

    /// <summary>
    /// Состояния Fsm.
    /// </summary>
    public enum FsmState
    {
        Initialize,
        InitMainMenu,
        Menu,
        PrepareForBattle, 
        StartRound, 
        Fight, 
        RoundEnd, 
        BattleResult,
        /// <summary>
        /// Transient state: its enter action in the holder at once raises BattleResult or
        /// RoundEnded, so the machine does not rest here.
        /// </summary>
        Dispatch,
        CleanUpBattle,
    }

    /// <summary>
    /// A new machine starts in Initialize without going through SwitchToState, so no enter or exit
    /// callback fires for that first state.
    /// </summary>
    public GameBBMediatorFSM()
    {
        state = FsmState.Initialize;
    }

    /// <summary>
    /// Changed only by SwitchToState, which is public, so a caller can also set a state directly
    /// without the transition table.
    /// </summary>
    public FsmState state { get; private set; }

    /// <summary>
    /// Matches the pair of current state and event in the switch below and switches on a match; an
    /// unmatched pair leaves state unchanged. A normal battle goes Menu with ToBattle to
    /// PrepareForBattle, BattlePrepared to StartRound, RoundPrepared to Fight, RoundEnded to
    /// RoundEnd, EndOfRound to Dispatch, then back to StartRound or on to BattleResult.
    /// </summary>
    public void ProcessEvent(FsmEvent evt)
    {
        switch (state)
        {
            case FsmState.Initialize:
            {
                if (evt == FsmEvent.FINISHED)
                {
                    SwitchToState(FsmState.InitMainMenu);
                }
            }break;
            case FsmState.InitMainMenu:
            {
                if (evt == FsmEvent.FINISHED)
                {
                    SwitchToState(FsmState.Menu);
                }
            } break;
            case FsmState.Menu:
            {
                if (evt == FsmEvent.ToBattle)
                {
                    SwitchToState(FsmState.PrepareForBattle);
                }
            }break;
            case FsmState.PrepareForBattle:
            {
                if (evt == FsmEvent.BattlePrepared)
                {
                    SwitchToState(FsmState.StartRound);
                }
            }break;
            case FsmState.StartRound:
            {
                switch (evt)
                {
                    case FsmEvent.RoundPrepared:
                    {
                        SwitchToState(FsmState.Fight);
                    }break;
                    // ExitBattle is accepted in StartRound, Fight, RoundEnd and BattleResult and
                    // always leads to CleanUpBattle; from there only OnBattleCleanedUp returns to
                    // Menu.
                    case FsmEvent.ExitBattle:
                    {
                        SwitchToState(FsmState.CleanUpBattle);
                    }break;
                }
                   
            }break;
            case FsmState.Fight:
            {
                switch (evt)
                {
                    case FsmEvent.RoundEnded:
                    {                 
                        SwitchToState(FsmState.RoundEnd);
                    } break;

                    case FsmEvent.ExitBattle:
                    {
                        SwitchToState(FsmState.CleanUpBattle);
                    } break;
                }

            }break;
            case FsmState.RoundEnd:
            {
                switch (evt)
                {
                    case FsmEvent.EndOfRound:
                    {
                        SwitchToState(FsmState.Dispatch);
                    }break;

                    case FsmEvent.ExitBattle:
                    {
                        SwitchToState(FsmState.CleanUpBattle);
                    } break;
                }
            }break;
            case FsmState.BattleResult:
            {
                switch (evt)
                {
                    case FsmEvent.ExitBattle:
                    {
                        SwitchToState(FsmState.CleanUpBattle);
                    }
                    break;
                    // Goes back to PrepareForBattle, whose enter actions in the holder clear
                    // IsMaxPoints before the next battle.
                    case FsmEvent.RestartBattle:
                    {
                        SwitchToState(FsmState.PrepareForBattle);
                    }
                    break;
                }

            }break;
            case FsmState.Dispatch:
            {
                switch (evt)
                {
                    case FsmEvent.BattleResult:
                    {
                        SwitchToState(FsmState.BattleResult);
                    }break;
                    // Here RoundEnded means another round is needed, so the loop returns to
                    // StartRound, not to RoundEnd as it does from Fight.
                    case FsmEvent.RoundEnded:
                    {
                        SwitchToState(FsmState.StartRound);
                    }break;
                }
            }break;
            case FsmState.CleanUpBattle:
            {
                if (evt == FsmEvent.OnBattleCleanedUp)
                {
                    SwitchToState(FsmState.Menu);
                }
            }break;

        }
    }

    /// <summary>
    /// Order matters: state already holds the new value when OnEnterState runs, so an event raised
    /// from an enter callback is matched against the new state, and any such nested switch finishes
    /// before this call returns.
    /// </summary>
    public void SwitchToState(FsmState newState)
    {
        OnExitState(state);

        state = newState;

        OnEnterState(state);
    }

    /// <summary>
    /// Read by the holder's Dispatch action to choose between BattleResult and another round; the
    /// holder resets it to false on entering PrepareForBattle.
    /// </summary>
    public bool IsMaxPoints;
    /// <summary>
    /// Polled every frame by the holder's Fight update action; while it is true in Fight,
    /// RoundEnded is raised.
    /// </summary>
    public bool IsRoundEnded;

    /// <summary>
    /// Both start as no-op delegates so SwitchToState can invoke them without a null check;
    /// subscribers attach with +=.
    /// </summary>
    public Action<FsmState> OnEnterState = state =>  {};
    public Action<FsmState> OnExitState = state => { };
}

namespace Fencing
{
    /// <summary>
    /// _gameBbMediator must be assigned in the inspector, since Awake subscribes to its events at
    /// once and would throw on null.
    /// </summary>
    public class GameBBMediatorFSMHolder : MonoBehaviour, DraviBex.DeadlyFastFSM.IDeadlyFastFsm
    {
        [SerializeField]
        private GameBBMediator _gameBbMediator;

        public GameBBMediatorFSM Fsm;

        /// <summary>
        /// Maps a state to the actions run on its entry and each frame; a state with no entry gets
        /// nothing run.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<GameBBMediatorFSM.FsmState, IStateAction[]> _stateActions
            = new System.Collections.Generic.Dictionary<GameBBMediatorFSM.FsmState, IStateAction[]>(new CompareStates());
        /// <summary>
        /// Compares and hashes states by their underlying integer value.
        /// </summary>
        private class CompareStates : System.Collections.Generic.IEqualityComparer<GameBBMediatorFSM.FsmState>
        {
            public bool Equals(GameBBMediatorFSM.FsmState x, GameBBMediatorFSM.FsmState y)
            {
                return x == y;
            }

            public int GetHashCode(GameBBMediatorFSM.FsmState obj)
            {
                return (int)obj;
            }
        }

        /// <summary>
        /// Builds the machine and its action table. Initialize's update action raises FINISHED,
        /// moving to InitMainMenu; that state has only an enter action, so its entry auto-completes
        /// and FINISHED carries it straight on to Menu.
        /// </summary>
        private void Awake()
        {         
            Fsm = new GameBBMediatorFSM();
            Fsm.OnEnterState += OnEnterState;
            _gameBbMediator.ToBattle += () => ProcessEvent(GameBBMediatorFSM.FsmEvent.ToBattle);
            _gameBbMediator.BattlePrepared += () => ProcessEvent(GameBBMediatorFSM.FsmEvent.BattlePrepared);
            _gameBbMediator.RoundPrepared += () => ProcessEvent(GameBBMediatorFSM.FsmEvent.RoundPrepared);
            _gameBbMediator.EndOfRound += () => ProcessEvent(GameBBMediatorFSM.FsmEvent.EndOfRound);
            _gameBbMediator.ExitBattle += () => ProcessEvent(GameBBMediatorFSM.FsmEvent.ExitBattle);
            _gameBbMediator.RestartBattle += () => ProcessEvent(GameBBMediatorFSM.FsmEvent.RestartBattle);
            _gameBbMediator.OnBattleCleanedUp += () => ProcessEvent(GameBBMediatorFSM.FsmEvent.OnBattleCleanedUp);

            _stateActions[GameBBMediatorFSM.FsmState.Initialize] = new IStateAction[]
            {
                new OnEnterAction(_gameBbMediator.Initialize),
                new OnUpdateAction(() =>
                {
                    Fsm.ProcessEvent(GameBBMediatorFSM.FsmEvent.FINISHED);
                }),
            };

            _stateActions[GameBBMediatorFSM.FsmState.InitMainMenu] = new IStateAction[]
            {
                new OnEnterAction(_gameBbMediator.ShowMainMenu), 
            };

            _stateActions[GameBBMediatorFSM.FsmState.Menu] = new IStateAction[]
            {
                new OnEnterAction(_gameBbMediator.EnteredMenu), 
            };

            _stateActions[GameBBMediatorFSM.FsmState.PrepareForBattle] = new IStateAction[]
            {
                new OnEnterAction(_gameBbMediator.PrepareForBattle),
                new OnEnterAction(() =>
                {
                    // Cleared at every battle start so a previous battle's max-points flag cannot
                    // send Dispatch straight to BattleResult.
                    Fsm.IsMaxPoints = false;
                }),
            };

            _stateActions[GameBBMediatorFSM.FsmState.CleanUpBattle] = new IStateAction[]
            {
                new OnEnterAction(_gameBbMediator.CleanUpBattle),
            };          

            _stateActions[GameBBMediatorFSM.FsmState.StartRound] = new IStateAction[]
            {
                new OnEnterAction(_gameBbMediator.StartRound),
            };

            // The update action raises RoundEnded only once IsRoundEnded is true; having an
            // OnUpdateAction also keeps OnEnterState from raising FINISHED on entry.
            _stateActions[GameBBMediatorFSM.FsmState.Fight] = new IStateAction[]
            {
                new OnEnterAction(_gameBbMediator.Fight),
                new OnUpdateAction(() =>
                {
                    if (Fsm.IsRoundEnded)
                    {
                        Fsm.ProcessEvent(GameBBMediatorFSM.FsmEvent.RoundEnded);
                    }
                }),
            };

            _stateActions[GameBBMediatorFSM.FsmState.RoundEnd] = new IStateAction[]
            {
                new OnEnterAction(_gameBbMediator.RoundEnd), 
            };

            // Branches on IsMaxPoints during entry itself, so the machine leaves Dispatch inside
            // the same OnEnterState call.
            _stateActions[GameBBMediatorFSM.FsmState.Dispatch] = new IStateAction[]
            {
                new OnEnterAction(() =>
                {
                    if (Fsm.IsMaxPoints)
                    {
                        Fsm.ProcessEvent(GameBBMediatorFSM.FsmEvent.BattleResult);
                    }
                    else
                    {
                        Fsm.ProcessEvent(GameBBMediatorFSM.FsmEvent.RoundEnded);
                    }
                })
            };

            _stateActions[GameBBMediatorFSM.FsmState.BattleResult] = new IStateAction[]
            {
                new OnEnterAction(_gameBbMediator.BattleResult), 
            };

            _stateActions[GameBBMediatorFSM.FsmState.Fight] = new IStateAction[]
            {
                new OnEnterAction(_gameBbMediator.Fight),
                new OnUpdateAction(() =>
                {
                    if (Fsm.IsRoundEnded)
                    {
                        Fsm.ProcessEvent(GameBBMediatorFSM.FsmEvent.RoundEnded);
                    }
                }),
            };
        }

        private void OnDestroy()
        {
            Fsm.OnEnterState -= OnEnterState;
        }

        /// <summary>
        /// The action array is read once, so if an action switches state mid-loop, the rest of the
        /// old state's actions still run this frame.
        /// </summary>
        private void Update()
        {
            if (_stateActions.ContainsKey(Fsm.state))
            {
                IStateAction[] stateActions = _stateActions[Fsm.state];
                for (int i = 0; i < stateActions.Length; i++)
                {
                    stateActions[i].Update();
                }
            }
        }

        /// <summary>
        /// Runs each enter action of the entered state in order, looked up by Fsm.state, which
        /// SwitchToState has just set. If none is an OnUpdateAction, FINISHED follows; only
        /// Initialize and InitMainMenu react to it, and it goes to whatever state is current by
        /// then, which an enter action may already have changed.
        /// </summary>
        private void OnEnterState(GameBBMediatorFSM.FsmState fsmState)
        {
            bool autoComplete = true;
            if (_stateActions.ContainsKey(Fsm.state))
            {
                IStateAction[] stateActions = _stateActions[Fsm.state];
                for (int i = 0; i < stateActions.Length; i++)
                {
                    stateActions[i].OnEnter();

                    if (stateActions[i] is OnUpdateAction)
                    {
                        autoComplete = false;
                    }
                }
            }
            
            if (autoComplete)
            {
                Fsm.ProcessEvent(GameBBMediatorFSM.FsmEvent.FINISHED);
            }
        }

        public void ProcessEvent(GameBBMediatorFSM.FsmEvent evt)
        {
            Fsm.ProcessEvent(evt);
        }

        /// <summary>
        /// Parses the name ignoring case, so tobattle maps to ToBattle; a name matching no member
        /// makes Enum.Parse throw ArgumentException.
        /// </summary>
        public void ProcessEvent(string evt)
        {
            var fsmEvent = (GameBBMediatorFSM.FsmEvent)Enum.Parse(typeof(GameBBMediatorFSM.FsmEvent), evt, true);
            ProcessEvent(fsmEvent);
        }
    }
}
