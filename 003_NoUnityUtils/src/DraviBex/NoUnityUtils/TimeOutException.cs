/*
 * Exception thrown by the timed GetResult overloads when their delay finishes before the task.
 */
using System;

namespace DraviBex.NoUnityUtils
{
    public sealed class TimeOutException : Exception
    {
        public TimeOutException(string message = null, Exception innerException = null) : base(message, innerException)
        {
        }
    }
}
