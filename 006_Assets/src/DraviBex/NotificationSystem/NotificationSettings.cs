using System;
using System.Collections.Generic;
using UnityEngine;

namespace DraviBex.NotificationSystem
{
    /// <summary>
    /// On which screens (the Gui's top screen, by class name) notifications are shown: those of a custom
    /// preset on its own screens, all others on Screens.
    /// </summary>
    public class NotificationSettings : MonoBehaviour
    {
        [Serializable]
        public class NotificationPreset
        {
            public string NotificationName;
            public List<string> Screens = new List<string>();
        }

        // The screens that ask for the notifications to be shown when they come up.
        public List<string> Screens = new List<string>
        {
            "MainMenuScreen", "CampaignMMXScreen", "LeaderboardScreen", "RewardPVPScreen", "MkTowerRewardScreen",
            "ShopCardsScreen", "PackageShopScreen", "BankScreen"
        };

        public List<NotificationPreset> CustomPresets = new List<NotificationPreset>();
    }
}
