using System;
using System.Threading;

namespace BRITEVEX.Core
{
	// Monitor with deadlock detection: a lock waited on too long is reported, then waited for.
	public static class DdMonitor
	{
		const int DeadlockWarningMilliseconds = 10000;

		public static IDisposable Lock(object obj)
		{
			if (!Monitor.TryEnter(obj, DeadlockWarningMilliseconds))
			{
				Logger.LogError("DdMonitor: a lock on " + obj.GetType() + " is held over " + DeadlockWarningMilliseconds + " ms, possible deadlock.");
				Monitor.Enter(obj);
			}
			return new Releaser(obj);
		}

		sealed class Releaser : IDisposable
		{
			object m_obj;

			public Releaser(object obj)
			{
				m_obj = obj;
			}

			public void Dispose()
			{
				if (m_obj != null)
				{
					Monitor.Exit(m_obj);
					m_obj = null;
				}
			}
		}
	}
}
