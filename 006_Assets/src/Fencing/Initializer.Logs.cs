using DraviBex.Log;
using DraviBex.NoUnityUtils.Log;
using UnityEngine;

namespace Fencing
{
    // Initializer's log half: the Unity-free libraries' log events reach the Unity console through
    // UnityFilteredLogger (all of them in the editor, warnings and errors in a build).
    public partial class Initializer
    {
        private void InitLogs()
        {
            if (UnityFilteredLogger != null)
            {
                LogProvider.EventLog -= UnityFilteredLogger.Log;
                LogProvider.EventLogWarning -= UnityFilteredLogger.LogWarning;
                LogProvider.EventLogError -= UnityFilteredLogger.LogError;
            }

            UnityFilteredLogger = new FilteredLogger(Application.isEditor ? LogLevel.Info : LogLevel.Warning,
                Log, LogWarning, LogError);

            LogProvider.EventLog += UnityFilteredLogger.Log;
            LogProvider.EventLogWarning += UnityFilteredLogger.LogWarning;
            LogProvider.EventLogError += UnityFilteredLogger.LogError;
        }
    }
}
