using System;

namespace DraviBex.DeadlyFastFSM.Actions
{
    /// <summary>
    /// What a state of a hand-written FSM does: once when it is entered, and each frame while it is the current one.
    /// </summary>
    public interface IStateAction
    {
        void OnEnter();
        void Update();
    }

    /// <summary>
    /// Runs its action when the state is entered.
    /// </summary>
    public class OnEnterAction : IStateAction
    {
        private readonly Action _action;

        public OnEnterAction(Action action)
        {
            _action = action;
        }

        public void OnEnter()
        {
            _action();
        }

        public void Update()
        {
        }
    }

    /// <summary>
    /// Runs its action each frame while the state is the current one; a state that has one waits in it
    /// instead of finishing at once.
    /// </summary>
    public class OnUpdateAction : IStateAction
    {
        private readonly Action _action;

        public OnUpdateAction(Action action)
        {
            _action = action;
        }

        public void OnEnter()
        {
        }

        public void Update()
        {
            _action();
        }
    }
}
