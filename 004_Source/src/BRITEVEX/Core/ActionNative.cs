using System;

namespace BRITEVEX.Core
{
	// An action held as an object: SafeInvoke calls it when there is one.
	public class ActionNative
	{
		private readonly Action m_action;

		public ActionNative(Action action)
		{
			m_action = action;
		}

		public void SafeInvoke()
		{
			m_action.SafeInvoke();
		}
	}

	public class ActionNative<T>
	{
		private readonly Action<T> m_action;

		public ActionNative(Action<T> action)
		{
			m_action = action;
		}

		public void SafeInvoke(T arg)
		{
			if (m_action != null)
				m_action(arg);
		}
	}

	public class ActionNative<T1, T2>
	{
		private readonly Action<T1, T2> m_action;

		public ActionNative(Action<T1, T2> action)
		{
			m_action = action;
		}

		public void SafeInvoke(T1 arg1, T2 arg2)
		{
			if (m_action != null)
				m_action(arg1, arg2);
		}
	}

	public static class ActionExtentions
	{
		// Calls the action unless it is null.
		public static void SafeInvoke(this Action action)
		{
			if (action != null)
				action();
		}
	}
}
