/*
 * Task that preloads textures into TextureCache from a coroutine. After two 0.1 s waits it caches
 * the map texture at 1920x1140, then each banner that is not selection-blocked and is marked
 * CacheOnStart. Unused assets are unloaded as it goes, with one final unload before OnComplete.
 */
using System.Collections;
using DraviBex.TaskQueueLib;
using DraviBex.Utils;
using UnityDI;
using UnityEngine;

namespace Fencing
{
	public class TaskCacheFlags : Task
	{
		[Dependency] private DraviBex.SharedLogic.Defs.Definitions _definitions;
		[Dependency] private UpdateProvider _updateProvider;

		public override void Run()
		{
			ContainerHolder.Container.BuildUp(this);
			_updateProvider.StartCoroutine(Finish());
		}

		private IEnumerator Finish()
		{
			yield return new WaitForSeconds(0.1f);
			yield return new WaitForSeconds(0.1f);
			TextureCache.CacheTexture("Misc", "map", 1920, 1140);

			for (int i = 0; i < _definitions.Banners.Count; i++)
			{
				var banner = _definitions.Banners[i];
				if (banner.SelectionBlocked == false && banner.CacheOnStart)
				{
					TextureCache.CacheTexture("Flags", banner.Id);
				}

				// This is true at i = 0, 5, 10 and so on, so the unload and 0.1 s pause happen
				// after the first banner and then after every fifth one.
				if (i % 5 == 0)
				{
					yield return Resources.UnloadUnusedAssets();
					yield return new WaitForSeconds(0.1f);
				}
			}
			
			yield return Resources.UnloadUnusedAssets();
			yield return new WaitForSeconds(0.1f);
			OnComplete(this);
		}
	}
}
