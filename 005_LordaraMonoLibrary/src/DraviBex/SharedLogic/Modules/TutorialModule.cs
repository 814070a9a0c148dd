/*
 * Records tutorial progress as bit flags in the shared State: general tutorial steps, learned
 * battle actions and two separate meta tutorial tracks. Setters OR a flag's bits in, or clear them
 * for the meta tracks, and queries test that every bit of the requested flag is set. Only the
 * general-step and learned-action setters notify listeners. They do so through public delegate
 * fields that start as no-ops and can be replaced by assignment.
 */
using System;
using S;

namespace DraviBex.SharedLogic.Modules
{
    public class TutorialModule
    {
        public System.Action<TutorialFlags> OnTutorialFlagSet = flag => { };
        public System.Action<TutorialActionFlags> OnActionLearned = action => { };
        
        /// <summary>
        /// Covers the low six bits; IsAllActionLearned needs each of them set and ignores any
        /// higher bits.
        /// </summary>
        private const int AllActionsMask = 0x3F; // 00111111

        // The profile's first visit, when the coach explains it (the top bar's profile button).
        public const TutorialFlags InfoProfileShowed = TutorialFlags.ProfileTutor;
        private readonly SharedLogicCore _sharedLogicCore;

        public TutorialModule(SharedLogicCore sharedLogicCore)
        {
            _sharedLogicCore = sharedLogicCore;
        }
        public ConcentrationTutorialPassedState ConcentrationTutorialState => _sharedLogicCore.State.ConcentrationTutorialPassedState;

        /// <summary>
        /// Setting is idempotent for the state, but the callback fires on every call, even if the
        /// bit was already set.
        /// </summary>
        internal void SetTutorialInfoPassed(TutorialFlags flag)
        {
            _sharedLogicCore.State.TutorialSteps |= (int) flag;
            OnTutorialFlagSet.Invoke(flag);
        }
        
        internal void SetActionLearned(TutorialActionFlags flag)
        {
            _sharedLogicCore.State.LearnedActions |= (int) flag;
            OnActionLearned.Invoke(flag);
        }

        /// <summary>
        /// The meta tutorial setters and unsetters change state only and raise no callback.
        /// </summary>
        internal void SetMetaTutorialStepPassed(MetaTutorialCydaRioersFlags flag)
        {
            _sharedLogicCore.State.MetaTutorialCydaRioersFlags |= (int) flag;
        }

        internal void SetMetaTutorialStepPassed(MetaTutorialOldPlayersFlags flag)
        {
            _sharedLogicCore.State.MetaTutorialOldPlayersFlags |= (int) flag;
        }
        
        /// <summary>
        /// Clears just this flag's bits, leaving other passed steps intact.
        /// </summary>
        internal void SetMetaTutorialStepUnPassed(MetaTutorialCydaRioersFlags flag)
        {
            _sharedLogicCore.State.MetaTutorialCydaRioersFlags &= ~(int)flag;
        }

        internal void SetMetaTutorialStepUnPassed(MetaTutorialOldPlayersFlags flag)
        {
            _sharedLogicCore.State.MetaTutorialOldPlayersFlags &= ~(int)flag;
        }

        /// <summary>
        /// Maps each of the six tutorial-covered actions to its flag; any other action type reports
        /// true, so callers treat it as already learned.
        /// </summary>
        public bool IsActionLearned(BattleActionType action)
        {
            switch (action)
            {
                case BattleActionType.Volt:
                    return IsActionLearned(TutorialActionFlags.VoltTutoral);
                case BattleActionType.Feint:
                    return IsActionLearned(TutorialActionFlags.FeintTutoral);
                case BattleActionType.Doublet:
                    return IsActionLearned(TutorialActionFlags.DoubletTutoral);
                case BattleActionType.Beat:
                    return IsActionLearned(TutorialActionFlags.BeatTutoral);
                case BattleActionType.CounterTemp:
                    return IsActionLearned(TutorialActionFlags.CounterTempTutoral);
                case BattleActionType.Remise:
                    return IsActionLearned(TutorialActionFlags.RemiseTutoral);
                default:
                    return true;
            }
        }
        
        public bool IsAllActionLearned => (_sharedLogicCore.State.LearnedActions & AllActionsMask) == AllActionsMask;

        /// <summary>
        /// A combined flag counts as learned only if all of its bits are set; a zero flag always
        /// returns true.
        /// </summary>
        public bool IsActionLearned(TutorialActionFlags flag)
        {
            return (_sharedLogicCore.State.LearnedActions & (int) flag) == (int) flag;
        }

        public bool IsStepPassed(TutorialFlags flag)
        {
            return (_sharedLogicCore.State.TutorialSteps & (int) flag) == (int) flag;
        }

        /// <summary>
        /// Returns the highest passed step as a single-bit flag. It finds it by shifting right
        /// until one bit remains, then raising 2 to the number of shifts. Example: a stored value
        /// of 11 (binary 1011) takes three shifts and yields 8. A stored 0 yields 1, the same as
        /// when only the lowest step is passed.
        /// </summary>
        public MetaTutorialCydaRioersFlags CurrentStepOfMetaCydaRioerTutorial
        {
            get
            {
                var flagValue = _sharedLogicCore.State.MetaTutorialCydaRioersFlags;
                var numberOfShift = 0;
                while (flagValue >> 1 != 0)
                {
                    flagValue = flagValue >> 1;
                    numberOfShift += 1;
                }
                return (MetaTutorialCydaRioersFlags) (int) Math.Pow(2, numberOfShift);
            }
        }

        /// <summary>
        /// Uses the same highest-bit search as the other meta track, applied to the old-player
        /// flags.
        /// </summary>
        public MetaTutorialOldPlayersFlags CurrentStepOfMetaOldPlayerTutorial
        {
            get
            {
                var flagValue = _sharedLogicCore.State.MetaTutorialOldPlayersFlags;
                var numberOfShift = 0;
                while (flagValue >> 1 != 0)
                {
                    flagValue = flagValue >> 1;
                    numberOfShift += 1;
                }
                return (MetaTutorialOldPlayersFlags) (int) Math.Pow(2, numberOfShift);
            }
        }

        public bool IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags flag)
        {
            return (_sharedLogicCore.State.MetaTutorialCydaRioersFlags & (int) flag) == (int) flag;
        }

        public bool IsMetaTutorialStepPassed(MetaTutorialOldPlayersFlags flag)
        {
            return (_sharedLogicCore.State.MetaTutorialOldPlayersFlags & (int) flag) == (int) flag;
        }
    }
}
