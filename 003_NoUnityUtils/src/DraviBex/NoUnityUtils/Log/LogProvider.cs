/*
 * Relays log, warning and error messages through static events, so any code can report a message
 * and whichever handlers have subscribed receive it.
 */
using System;

namespace DraviBex.NoUnityUtils.Log
{
    public class LogProvider
    {
        public static event Action<string> EventLog;

        public static event Action<string> EventLogWarning;

        public static event Action<string> EventLogError;

        public static void OnEventLog(string message)
        {
            // With no subscribers the message is silently dropped.
            EventLog?.Invoke(message);
        }

        public static void OnEventLogWarning(string obj)
        {
            EventLogWarning?.Invoke(obj);
        }

        public static void OnEventLogError(string obj)
        {
            EventLogError?.Invoke(obj);
        }
    }
}
