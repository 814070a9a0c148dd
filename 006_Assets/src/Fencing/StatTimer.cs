/*
 * Captures realtimeSinceStartup at construction and reports the elapsed seconds, rounded, on each
 * read.
 */
using UnityEngine;

namespace Fencing
{
	public class StatTimer
	{
		private float _startTimestamp;

		public int TimeSinceStart
		{
			get
			{
				return Mathf.RoundToInt(Time.realtimeSinceStartup - _startTimestamp);
			}
		}

		public StatTimer()
		{
			_startTimestamp = Time.realtimeSinceStartup;
		}
		
		
	}
}
