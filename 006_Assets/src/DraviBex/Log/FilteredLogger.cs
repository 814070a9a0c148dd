using System;

namespace DraviBex.Log
{
    public enum LogLevel
    {
        Info,
        Warning,
        Error,
    }

    // Passes on the messages at or above its level to the given writers and drops the rest.
    public class FilteredLogger
    {
        private readonly Action<string> _info;
        private readonly Action<string> _warning;
        private readonly Action<string> _error;

        public LogLevel Level { get; set; }

        public FilteredLogger(LogLevel level, Action<string> info, Action<string> warning, Action<string> error)
        {
            Level = level;
            _info = info;
            _warning = warning;
            _error = error;
        }

        public void Log(string message)
        {
            if (Level <= LogLevel.Info)
                _info(message);
        }

        public void LogWarning(string message)
        {
            if (Level <= LogLevel.Warning)
                _warning(message);
        }

        public void LogError(string message)
        {
            _error(message);
        }
    }
}
