/*
 * Runs actions one at a time in the order they were added. StartActions begins the first action,
 * and each action must call ProcessNextAction itself when it ends, otherwise the queue stalls.
 * ClearActions disposes the actions still waiting.
 */
using System.Collections.Generic;

namespace Fencing.ActionService
{
    public class ActionQueueService
    {
        private readonly Queue<ActionBase> _actionQueue = new Queue<ActionBase>();

        public ActionQueueService()
        {
        }

        public void AddAction(ActionBase actionBase)
        {
            _actionQueue.Enqueue(actionBase);
        }

        public void StartActions()
        {
            ProcessNextAction();
        }

        public void ProcessNextAction()
        {
            // An empty queue makes this a no-op, so the last action's own call ends the chain
            // quietly.
            if (_actionQueue.Count > 0)
            {
                var action = _actionQueue.Dequeue();
                action.Process();
            }
        }

        public void ClearActions()
        {
            // The action already dequeued and running is no longer in the queue, so it is not
            // disposed here.
            foreach (var actionBase in _actionQueue)
            {
                actionBase.Dispose();
            }

            _actionQueue.Clear();
        }
    }
}
