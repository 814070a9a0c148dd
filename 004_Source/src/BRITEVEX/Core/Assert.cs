using System;

namespace BRITEVEX.Core
{
	public static class Assert
	{
		// A failed check is logged and the caller goes on.
		public static void Test(bool condition, string message)
		{
			if (!condition)
			{
				Logger.LogError("Assert failed: " + message);
			}
		}

		// A failed check stops the caller.
		public static void TestStrong(bool condition, string message)
		{
			if (!condition)
			{
				throw new Exception("Assert failed: " + message);
			}
		}

		// A place the caller marks as reached: it is logged and the caller goes on (its next lines run).
		public static void Throw(string message)
		{
			Logger.LogError("Assert: " + message);
		}
	}
}
