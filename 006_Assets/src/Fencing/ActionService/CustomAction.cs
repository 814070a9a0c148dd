/*
 * Wraps a callback as a queued action. Process runs the callback and then calls
 * ActionQueueService.ProcessNextAction, so the queue moves on once the callback returns. The
 * generic form also stores one argument for the callback.
 */
using System;
using BRITEVEX.Core;

namespace Fencing.ActionService
{
    public class CustomAction : ActionBase
    {
        private Action _onComplete;

        public CustomAction(Action onCompleteAction = null)
        {
            _onComplete = onCompleteAction;
        }

        public override void Process()
        {
            _onComplete.SafeInvoke();
            // This runs only after the callback has returned, so the next action never starts
            // during this one's callback.
            ActionQueueService.ProcessNextAction();
        }

        public override void Dispose()
        {
            _onComplete = null;
        }
    }

    public class CustomAction<T> : ActionBase
    {
        private Action<T> _onComplete;
        private T _obj;

        public CustomAction(Action<T> onCompleteAction, T obj)
        {
            _onComplete = onCompleteAction;
            _obj = obj;
        }

        public override void Process()
        {
            // The callback is null if none was given or after Dispose.
            if(_onComplete != null)
                _onComplete(_obj);
            ActionQueueService.ProcessNextAction();
        }

        public override void Dispose()
        {
            _onComplete = null;
        }
    }
}
