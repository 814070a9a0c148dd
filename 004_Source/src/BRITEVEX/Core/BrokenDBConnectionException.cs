using System;

namespace BRITEVEX.Core
{
	// The DB connection is lost; the application restarts on it.
	public class BrokenDBConnectionException : Exception
	{
		public BrokenDBConnectionException(string message)
			: base(message)
		{
		}
	}
}
