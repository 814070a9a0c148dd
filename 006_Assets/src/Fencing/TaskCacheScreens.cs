/*
 * A MonoBehaviour whose Start and Update methods both have empty bodies.
 */
using DraviBex.Utils;
using UnityEngine;

namespace Fencing
{
	public class TaskCacheScreens : MonoBehaviour
	{
		private void Start()
		{
			
		}

		private void Update()
		{
			
		}
	}
}
