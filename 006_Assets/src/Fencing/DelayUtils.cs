/*
 * Runs an action after the given delay using a DOTween sequence of an interval followed by a
 * callback.
 */
using System;

namespace Fencing
{
	public static class DelayUtils
	{
		public static void ExecuteWithDelay(this float delay, Action action)
		{
			DG.Tweening.Sequence seq = DG.Tweening.DOTween.Sequence();
			seq.AppendInterval(delay);
			seq.AppendCallback(() => { action.Invoke(); });
			seq.Play();
		}
	}
}
