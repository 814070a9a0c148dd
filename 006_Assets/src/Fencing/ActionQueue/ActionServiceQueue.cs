using System;
using System.Collections.Generic;
using UnityDI;

namespace Fencing.ActionQueue
{
    /// <summary>
    /// A sequence of actions run one after another: each starts when the one before has completed. The waits of
    /// the actions pass TimeScale times faster (a tap speeds the reward cards' reveal up).
    /// </summary>
    public class ActionServiceQueue
    {
        private readonly Queue<ActionBase> _actions = new Queue<ActionBase>();
        private ActionBase _current;
        private bool _running;

        public float TimeScale { get; set; } = 1f;

        public bool Finished
        {
            get { return _current == null && _actions.Count == 0; }
        }

        public void Add(Action action)
        {
            Add(new CustomAction(action));
        }

        /// <summary>An action that completes when it calls the action it is given.</summary>
        public void Add(Action<Action> action)
        {
            Add(new CustomActionWithWait(action));
        }

        /// <summary>Actions run together; the step completes when all of them have.</summary>
        public void Add(ActionBase[] actions)
        {
            Add(new ParallelAction(actions));
        }

        public void Add(ActionBase action)
        {
            _actions.Enqueue(action);
            RunNext();
        }

        /// <summary>Drops the actions not run yet and stops the one running.</summary>
        public void Clear()
        {
            _actions.Clear();
            var current = _current;
            _current = null;
            if (current != null)
                current.Cancel();
        }

        internal void Wait(float seconds, Action onDone)
        {
            ContainerHolder.Container.Resolve<DelayedInvokingSystem>().InvokeDelayed(onDone, seconds / TimeScale);
        }

        private void RunNext()
        {
            if (_running)
                return;
            _running = true;
            while (_current == null && _actions.Count > 0)
            {
                var action = _actions.Dequeue();
                _current = action;
                action.Start(this, () => OnCompleted(action));
            }
            _running = false;
        }

        private void OnCompleted(ActionBase action)
        {
            if (_current != action)
                return;
            _current = null;
            RunNext();
        }
    }

    /// <summary>A step of an ActionServiceQueue: Process does it, and calls Complete when it is done.</summary>
    public abstract class ActionBase
    {
        private Action _onComplete;
        private bool _cancelled;

        protected ActionServiceQueue Queue { get; private set; }

        internal void Start(ActionServiceQueue queue, Action onComplete)
        {
            Queue = queue;
            _onComplete = onComplete;
            Process();
        }

        internal virtual void Cancel()
        {
            _cancelled = true;
            _onComplete = null;
        }

        protected abstract void Process();

        protected void Complete()
        {
            var onComplete = _onComplete;
            _onComplete = null;
            if (onComplete != null)
                onComplete();
        }

        /// <summary>Calls the action after the seconds given (passing TimeScale times faster), unless the queue was cleared.</summary>
        protected void Wait(float seconds, Action then)
        {
            Queue.Wait(seconds, () =>
            {
                if (!_cancelled)
                    then();
            });
        }
    }

    public class CustomAction : ActionBase
    {
        private readonly Action _action;

        public CustomAction(Action action)
        {
            _action = action;
        }

        protected override void Process()
        {
            if (_action != null)
                _action();
            Complete();
        }
    }

    public class CustomActionWithWait : ActionBase
    {
        private readonly Action<Action> _action;

        public CustomActionWithWait(Action<Action> action)
        {
            _action = action;
        }

        protected override void Process()
        {
            _action(Complete);
        }
    }

    /// <summary>Does the action, then waits; or, with actAfterDelay, waits and then does it.</summary>
    public class CustomActionWithDelay : ActionBase
    {
        private readonly Action _action;
        private readonly float _delay;
        private readonly bool _actAfterDelay;

        public CustomActionWithDelay(Action action, float delay, bool actAfterDelay = false)
        {
            _action = action;
            _delay = delay;
            _actAfterDelay = actAfterDelay;
        }

        protected override void Process()
        {
            if (!_actAfterDelay)
                _action();
            Wait(_delay, () =>
            {
                if (_actAfterDelay)
                    _action();
                Complete();
            });
        }
    }

    public class DelayAction : ActionBase
    {
        private readonly float _delay;

        public DelayAction(float delay)
        {
            _delay = delay;
        }

        protected override void Process()
        {
            Wait(_delay, Complete);
        }
    }

    internal class ParallelAction : ActionBase
    {
        private readonly ActionBase[] _actions;

        public ParallelAction(ActionBase[] actions)
        {
            _actions = actions;
        }

        protected override void Process()
        {
            var running = _actions.Length;
            if (running == 0)
            {
                Complete();
                return;
            }
            foreach (var action in _actions)
            {
                action.Start(Queue, () =>
                {
                    if (--running == 0)
                        Complete();
                });
            }
        }

        internal override void Cancel()
        {
            base.Cancel();
            foreach (var action in _actions)
                action.Cancel();
        }
    }
}
