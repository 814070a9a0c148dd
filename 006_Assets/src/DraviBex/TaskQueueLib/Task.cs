using System;

namespace DraviBex.TaskQueueLib
{
    // One step of a TaskQueue. Run does the work and then calls OnComplete(this), at once or later (from a
    // coroutine or a callback); OnFailed(this, exception) stops the queue.
    public abstract class Task
    {
        public Action<Task> OnComplete = task => { };
        public Action<Task, Exception> OnFailed = (task, exception) => { };

        public abstract void Run();
    }
}
