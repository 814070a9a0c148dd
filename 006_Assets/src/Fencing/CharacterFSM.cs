using System;
using System.Collections.Generic;
using DraviBex.DeadlyFastFSM.Actions;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The fencer's animation states, built as GameBBMediatorFSM is. The variables are bound each frame by
    /// CharacterFsmVariablesBind; the VS clips are set by SportsmanLoadingScreenAnimations.
    /// </summary>
    public class CharacterFSM
    {
        public enum FsmEvent
        {
            FINISHED,
            ExitSabreIdle,
            OnLoadingScreen,
            OnEndLoadingAnim,
            OnRegistrationScreen,
        }

        public enum FsmState
        {
            Initialize,
            SabreIdle,
            Fight,
            LoadingScreen,
            LoadingScreenIdle,
            LoadingScreenEnd,
            RegistrationScreen,
        }

        public CharacterFSM()
        {
            state = FsmState.Initialize;
        }

        public FsmState state { get; private set; }

        public bool InitDone;
        public bool IsMainPlayer;
        public bool OnGotDamage;
        public bool TargetWasIntersected;
        public bool HappyAnimationActivated;
        public int MovementDirection;

        public string VSStart;
        public string VSIdle;
        public string VSEnd;

        public Action<FsmState> OnEnterState = s => { };

        public void ProcessEvent(FsmEvent evt)
        {
            switch (evt)
            {
                case FsmEvent.FINISHED:
                {
                    if (state == FsmState.Initialize || state == FsmState.LoadingScreenEnd)
                        SwitchToState(FsmState.SabreIdle);
                    else if (state == FsmState.LoadingScreen)
                        SwitchToState(FsmState.LoadingScreenIdle);
                } break;
                case FsmEvent.ExitSabreIdle:
                {
                    if (state == FsmState.SabreIdle || state == FsmState.RegistrationScreen)
                        SwitchToState(FsmState.Fight);
                } break;
                case FsmEvent.OnLoadingScreen:
                {
                    if (state != FsmState.Initialize)
                        SwitchToState(FsmState.LoadingScreen);
                } break;
                case FsmEvent.OnEndLoadingAnim:
                {
                    if (state == FsmState.LoadingScreen || state == FsmState.LoadingScreenIdle)
                        SwitchToState(FsmState.LoadingScreenEnd);
                } break;
                case FsmEvent.OnRegistrationScreen:
                {
                    if (state != FsmState.Initialize)
                        SwitchToState(FsmState.RegistrationScreen);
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
    /// Runs the fencer's CharacterFSM and plays each state's clip on the body's Animator (none until the body is built).
    /// </summary>
    public class CharacterFSMHolder : MonoBehaviour, DraviBex.DeadlyFastFSM.IDeadlyFastFsm
    {
        public CharacterFSM Fsm;

        private string _clip;

        private readonly Dictionary<CharacterFSM.FsmState, IStateAction[]> _stateActions =
            new Dictionary<CharacterFSM.FsmState, IStateAction[]>();

        private void Awake()
        {
            Fsm = new CharacterFSM();
            Fsm.OnEnterState += OnEnterState;

            _stateActions[CharacterFSM.FsmState.Initialize] = new IStateAction[]
            {
                new OnUpdateAction(() =>
                {
                    if (Fsm.InitDone)
                        Fsm.ProcessEvent(CharacterFSM.FsmEvent.FINISHED);
                }),
            };
            _stateActions[CharacterFSM.FsmState.SabreIdle] = new IStateAction[]
            {
                new OnEnterAction(() => Play("SabreIdle")),
                new OnUpdateAction(ClearFightFlags),
            };
            _stateActions[CharacterFSM.FsmState.Fight] = new IStateAction[]
            {
                new OnEnterAction(() => Play("Idle")),
                new OnUpdateAction(UpdateFight),
            };
            _stateActions[CharacterFSM.FsmState.LoadingScreen] = new IStateAction[]
            {
                new OnEnterAction(() => Play(Fsm.VSStart)),
            };
            _stateActions[CharacterFSM.FsmState.LoadingScreenIdle] = new IStateAction[]
            {
                new OnEnterAction(() => Play(Fsm.VSIdle)),
                new OnUpdateAction(ClearFightFlags),
            };
            _stateActions[CharacterFSM.FsmState.LoadingScreenEnd] = new IStateAction[]
            {
                new OnEnterAction(() => Play(Fsm.VSEnd)),
            };
            _stateActions[CharacterFSM.FsmState.RegistrationScreen] = new IStateAction[]
            {
                new OnEnterAction(() => Play("RegistrationIdle")),
                new OnUpdateAction(ClearFightFlags),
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
                for (int i = 0; i < stateActions.Length; i++)
                {
                    stateActions[i].Update();
                }
            }
        }

        // A hit given or taken plays its clip once; otherwise the steps follow the movement.
        private void UpdateFight()
        {
            if (Fsm.OnGotDamage)
            {
                Play("GotDamage");
            }
            else if (Fsm.TargetWasIntersected)
            {
                Play(Fsm.HappyAnimationActivated ? "Happy" : "Hit");
            }
            else
            {
                Play(Fsm.MovementDirection > 0 ? "StepForward" : Fsm.MovementDirection < 0 ? "StepBackward" : "Idle");
            }
            ClearFightFlags();
        }

        private void ClearFightFlags()
        {
            Fsm.OnGotDamage = false;
            Fsm.TargetWasIntersected = false;
        }

        private void Play(string clip)
        {
            if (clip == _clip)
                return;
            var animator = GetComponent<SportsmanConstructor>().Animator;
            if (animator != null)
            {
                _clip = clip;
                animator.CrossFade(clip, 0.1f);
            }
        }

        private void OnEnterState(CharacterFSM.FsmState fsmState)
        {
            bool autoComplete = true;
            IStateAction[] stateActions;
            if (_stateActions.TryGetValue(fsmState, out stateActions))
            {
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
                Fsm.ProcessEvent(CharacterFSM.FsmEvent.FINISHED);
            }
        }

        public void ProcessEvent(CharacterFSM.FsmEvent evt)
        {
            Fsm.ProcessEvent(evt);
        }

        public void ProcessEvent(string evt)
        {
            ProcessEvent((CharacterFSM.FsmEvent)Enum.Parse(typeof(CharacterFSM.FsmEvent), evt, true));
        }
    }
}
