using System;

namespace BRITEVEX.Core
{
	// The names are the values of the service.log_type domain.
	public enum LogType
	{
		Info,
		Warning,
		Error
	}

	public static class Logger
	{
		public static void Log(string layer, string message)
		{
			Console.WriteLine("[" + layer + "] " + message);
		}

		public static void LogError(string message)
		{
			Console.Error.WriteLine("[" + LogType.Error + "] " + message);
		}

		public static void LogError(Exception exception)
		{
			LogError(exception.ToString());
		}
	}
}
