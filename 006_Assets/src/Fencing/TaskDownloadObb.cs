/*
 * Task that completes at once when running in the editor or when the main OBB path resolves to a
 * non-null value. Otherwise it starts a coroutine on the scene's Initializer that fetches the OBB
 * and then checks every frame until the file is found.
 */
using System.Collections;
using DraviBex.TaskQueueLib;
using UnityEngine;

namespace Fencing
{
    public class TaskDownloadObb : Task
    {
        private bool IsObbDownloaded
        {
            get { return Application.isEditor || GooglePlayDownloader.GetMainOBBPath(GooglePlayDownloader.GetExpansionFilePath()) != null; }
        }

        public override void Run()
        {
            if (IsObbDownloaded)
            {
                OnComplete(this);
            }
            else
            {
                Object.FindObjectOfType<Initializer>().StartCoroutine(WaitForObbDownload());
            }
        }

        private IEnumerator WaitForObbDownload()
        {
            if (!GooglePlayDownloader.FetchOBB())
            {
                // If the fetch cannot start, the application quits and OnComplete is never called.
                Application.Quit();
                yield break;
            }

            while (true)
            {
                if (IsObbDownloaded)
                {
                    break;
                }

                yield return null;
            }

            OnComplete(this);
        }
    }
}
