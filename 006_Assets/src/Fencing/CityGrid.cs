using System;
using System.Collections.Generic;
using System.Linq;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using S;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The world under the campaign and tower screens: a city a campaign tier (its CampaignBackgroundId), the one in
    /// focus, the camera looking at it, and the map that flies to a city newly unlocked in the campaign the next
    /// time the map is updated.
    /// </summary>
    public class CityGrid : MonoBehaviour
    {
        private const float CityRotationStep = 90f;

        [Dependency]
        private SharedLogicCore _sharedLogicCore;

        private readonly Dictionary<string, Transform> _cities = new Dictionary<string, Transform>();
        private CampaignTier? _unlockedTier;

        public event Action<Transform> OnChangeCity;

        public CityMap Map { get; private set; }

        public Transform CamAnim { get; private set; }

        public Transform CurrentCity { get; private set; }

        /// <summary>The tutorial's sky is over the world (the registration's), until a city is in focus.</summary>
        public bool IsTutorialSky { get; private set; }

        /// <summary>Debug: the map never flies to a new city.</summary>
        public bool DebugNoMap { get; set; }

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
            CamAnim = new GameObject("CamAnim").transform;
            CamAnim.SetParent(transform, false);
            CamAnim.gameObject.AddComponent<Camera>();
            var map = new GameObject("Map");
            map.transform.SetParent(transform, false);
            Map = map.AddComponent<CityMap>();
            _sharedLogicCore.Context.CampaignModule.NewCityUnlocked += OnNewCityUnlocked;
        }

        private void OnDestroy()
        {
            _sharedLogicCore.Context.CampaignModule.NewCityUnlocked -= OnNewCityUnlocked;
        }

        private void OnNewCityUnlocked(CampaignTier tier, DateTime time)
        {
            _unlockedTier = tier;
        }

        public void SetVisible(bool visible, bool instant = false)
        {
            gameObject.SetActive(visible);
        }

        /// <summary>Puts the tier's city in front of the camera.</summary>
        public void FocusOn(CampaignTierDef tierDef, bool instant, bool showCity, bool hideOthers)
        {
            var city = GetCity(tierDef);
            city.gameObject.SetActive(showCity || !hideOthers);
            foreach (var other in _cities.Values.Where(c => c != city))
                other.gameObject.SetActive(!hideOthers);
            IsTutorialSky = false;
            if (city == CurrentCity)
                return;
            CurrentCity = city;
            CamAnim.LookAt(city);
            if (OnChangeCity != null)
                OnChangeCity(city);
        }

        public void SetTutorialSky()
        {
            IsTutorialSky = true;
        }

        /// <summary>Turns the city in focus a quarter turn clockwise.</summary>
        public void RotateCityCW()
        {
            if (CurrentCity != null)
                CurrentCity.localRotation *= Quaternion.Euler(0f, CityRotationStep, 0f);
        }

        /// <summary>Flies the map to the city unlocked since the last update; false when there is none.</summary>
        public bool TryUpdateMap()
        {
            if (_unlockedTier == null || DebugNoMap)
                return false;
            var tierDef = _sharedLogicCore.Context.CampaignModule.GetTierDefByTier(_unlockedTier.Value);
            _unlockedTier = null;
            FocusOn(tierDef, false, true, false);
            Map.Fly();
            return true;
        }

        private Transform GetCity(CampaignTierDef tierDef)
        {
            var id = string.IsNullOrEmpty(tierDef.CampaignBackgroundId) ? tierDef.Tier.ToString() : tierDef.CampaignBackgroundId;
            Transform city;
            if (_cities.TryGetValue(id, out city) && city != null)
                return city;
            city = new GameObject(id).transform;
            city.SetParent(transform, false);
            _cities[id] = city;
            return city;
        }
    }
}
