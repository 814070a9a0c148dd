/*
 * Task that gathers the IInitable components on all active scene GameObjects and calls OnInitDone
 * on each in ascending Priority order. It then sets GameInitState.InitComplete and completes.
 */
using System.Linq;
using DraviBex.TaskQueueLib;
using UnityDI;
using UnityEngine;

namespace Fencing
{
	public class TaskCallInit : Task
	{
		public override void Run()
		{
			var scenobjects = Object.FindObjectsOfType<GameObject>();
			var initables = new System.Collections.Generic.List<IInitable>();
			
			foreach (var scenobject in scenobjects)
			{
				initables.AddRange(scenobject.GetComponents<IInitable>());
			}
			
			// OrderBy is a stable sort, so components with equal Priority keep the order in which
			// they were found.
			var sorted = initables.OrderBy(x => x.Priority);
			
			foreach (var initable in sorted)
			{
				initable.OnInitDone();
			}

			GameInitState.InitComplete = true;
			OnComplete(this);
		}
	}
}
