/*
 * Adds blocking waits on tasks that return the result, optionally throwing TimeOutException when a
 * delay finishes before the task does.
 */
using System.Threading.Tasks;

namespace DraviBex.NoUnityUtils
{
    public static class TaskUtils
    {
        public static void GetResult(this Task task)
        {
            // GetAwaiter().GetResult() rethrows the task's own exception rather than an
            // AggregateException.
            task.GetAwaiter().GetResult();
        }

        public static T GetResult<T>(this Task<T> task)
        {
            return task.GetAwaiter().GetResult();
        }

        public static void GetResult(this Task task, int millisecondsTimeout)
        {
            Task timeoutTask = Task.Delay(millisecondsTimeout);
            // WhenAny yields whichever finishes first: with 500 ms, a task still running then
            // loses and the call throws, leaving that task running.
            Task result = Task.WhenAny(task, timeoutTask).GetResult();
            if (result == timeoutTask)
            {
                throw new TimeOutException(
                    $"Task timed out after {millisecondsTimeout} ms.");
            }


            // The task has completed here, so this only returns or rethrows.
            task.GetResult();
        }

        public static T GetResult<T>(this Task<T> task, int millisecondsTimeout)
        {
            Task timeoutTask = Task.Delay(millisecondsTimeout);
            Task result = Task.WhenAny(task, timeoutTask).GetResult();
            if (result == timeoutTask)
            {
                throw new TimeOutException(
                    $"Task timed out after {millisecondsTimeout} ms.");
            }

            return task.GetResult();
        }
    }
}
