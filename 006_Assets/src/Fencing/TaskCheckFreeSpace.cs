/*
 * Startup task that checks free storage before continuing. On an Android player with API level 18
 * or higher it fails with a localized message when the volume holding the persistent data path has
 * less than 60 MB available. In the editor or on older API levels it completes at once without
 * checking.
 */
using DraviBex.TaskQueueLib;
using UnityEngine;
using UnityDI;
using DraviBex.Localization;
using System;

namespace Fencing
{
    public class TaskCheckFreeSpace : Task
    {
        public int GetSDKLevel()
        {
            AndroidJavaClass version = new AndroidJavaClass("android.os.Build$VERSION");
            return version.GetStatic<int>("SDK_INT");
        }

        public override void Run()
        {
            Debug.Log("Checking free space!");
            var localizationData = ContainerHolder.Container.Resolve<LocalizationData>();

            // The && short-circuits, so the editor never makes the JNI call, and the Long getters
            // of StatFs used below need API level 18.
            if (!Application.isEditor && GetSDKLevel() >= 18)
            {
                AndroidJavaObject statFs = new AndroidJavaObject("android.os.StatFs", Application.persistentDataPath);

                long blockCount = statFs.Call<long>("getAvailableBlocksLong");
                long blockSize = statFs.Call<long>("getBlockSizeLong");

                long availableSpace = blockCount * blockSize;
                if (availableSpace < 62914560) // 60 MB
                {
                    OnFailed(this, new Exception(localizationData.Get("sorry_you_dont_have_enought_free_space")));
                    return;
                }
            }

            OnComplete(this);
            
        }
    }
}
