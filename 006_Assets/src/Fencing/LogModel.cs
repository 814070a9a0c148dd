using System.Collections.Generic;

namespace Fencing
{
	/// <summary>One analytics event: its name and, if it has any, its parameters (column name to value).</summary>
	public class LogModel
	{
		public LogModel(string log, Dictionary<string, string> logDictionary = null)
		{
			Log = log;
			LogDictionary = logDictionary;
		}

		public LogModel(string log, LogOption logOption)
			: this(log, new Dictionary<string, string> {{logOption.ColumnName, logOption.Obj.ToString()}})
		{
		}

		public string Log { get; }
		public Dictionary<string, string> LogDictionary { get; }

		public bool HasDictionary
		{
			get { return LogDictionary != null; }
		}
	}
}
