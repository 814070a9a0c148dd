/*
 * Shows a Unity Ads placement and runs a caller's action once the ad ends. ShowAd keeps the action
 * in one field and AdCallbackhandler takes it back when the ad reports a result, so only one
 * action is pending at a time and a second ShowAd replaces it.
 */
using System;
using DraviBex.ClientConfig;
using BRITEVEX.Core;
using UnityEngine;
using UnityEngine.Advertisements;

namespace Fencing
{
    public class AdsManager : MonoBehaviour
    {
        private const string DefaultPlacementId = "rewardedVideo";

        private Action _onSuccess;

        public void ShowAd(Action onSuccess, string placementId = DefaultPlacementId)
        {
            _onSuccess = onSuccess;
            
            var options = new ShowOptions { resultCallback = AdCallbackhandler };
            // If the placement is not ready, nothing is shown and the stored action stays pending.
            if (Advertisement.IsReady(placementId))
            {
                Advertisement.Show(placementId, options);
            }
        }

        private void AdCallbackhandler(ShowResult result)
        {
            // The field is read and cleared before invoking, so each stored action runs at most
            // once, even if it starts another ad.
            var onSuccess = _onSuccess;
            _onSuccess = null;
            switch (result)
            {
                case ShowResult.Finished:
                case ShowResult.Skipped:
                {
                    onSuccess.SafeInvoke();
                    break;
                }

                case ShowResult.Failed:
                default:
                    break;
            }
        }
    }
}
