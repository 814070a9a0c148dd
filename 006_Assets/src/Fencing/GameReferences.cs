/*
 * Picks the store page address for the running platform: an iPhone player gets the App Store page,
 * and any other platform gets the Google Play page.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace

namespace Fencing
{
    public class GameReferences
    {
        public static string MarketUri
        {
            get
            {
                if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    return "https://itunes.apple.com/us/app/id0000000000";
                }
                return "https://play.google.com/store/apps/details?id=com.example.app";
            }
        }
    }
}
