/*
 * Serializable pair linking a background id to a prefab, editable in the inspector.
 */
using System;
using UnityEngine;

namespace Fencing
{
    [Serializable]
    public class CampaignMMXCityToPrefab
    {
        public string BackgroundId;
        public GameObject Prefab;
    }
}
