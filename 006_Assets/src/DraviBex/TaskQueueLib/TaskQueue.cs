using System;
using System.Collections.Generic;

namespace DraviBex.TaskQueueLib
{
    // Runs its tasks in the order they were added, one at a time: each starts when the one before completes,
    // in the same call while they complete at once. A task that fails (or throws from Run) stops the queue.
    public class TaskQueue
    {
        public event Action OnQueueComplete = () => { };
        public event Action<Task, Exception> OnQueueFailed = (task, exception) => { };
        public event Action<Task, bool> OnTaskCompleted = (task, success) => { };

        private readonly Queue<Task> _tasks = new Queue<Task>();
        private Task _current;
        private bool _running;
        private bool _failed;

        public void AddTask(Task task)
        {
            _tasks.Enqueue(task);
        }

        public void RunQueue()
        {
            if (_running || _current != null || _failed)
                return;
            _running = true;
            while (_current == null && !_failed)
            {
                if (_tasks.Count == 0)
                {
                    _running = false;
                    OnQueueComplete();
                    return;
                }

                var task = _current = _tasks.Dequeue();
                task.OnComplete = TaskCompleted;
                task.OnFailed = TaskFailed;
                try
                {
                    task.Run();
                }
                catch (Exception exception)
                {
                    TaskFailed(task, exception);
                }
            }
            _running = false;
        }

        private void TaskCompleted(Task task)
        {
            if (task != _current)
                return;
            _current = null;
            OnTaskCompleted(task, true);
            RunQueue();
        }

        private void TaskFailed(Task task, Exception exception)
        {
            if (task != _current)
                return;
            _current = null;
            _failed = true;
            OnTaskCompleted(task, false);
            OnQueueFailed(task, exception);
        }
    }
}
