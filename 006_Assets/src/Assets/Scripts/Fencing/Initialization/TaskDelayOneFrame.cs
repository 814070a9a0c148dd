/*
 * Task that injects its dependencies, then has the update provider run a coroutine that calls
 * OnComplete only after the current frame has finished rendering.
 */
using System.Collections;
using DraviBex.TaskQueueLib;
using DraviBex.Utils;
using UnityDI;
using UnityEngine;

namespace Assets.Scripts.Fencing.Initialization
{
	public class TaskDelayOneFrame : Task
	{
		[Dependency] private UpdateProvider _updateProvider;
		
		public override void Run()
		{
			ContainerHolder.Container.BuildUp(this);
			
			_updateProvider.StartCoroutine(Finish());
		}

		private IEnumerator Finish()
		{
			yield return new WaitForEndOfFrame();
			OnComplete(this);
		}
	}
}
