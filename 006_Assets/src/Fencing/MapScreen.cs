using System.Linq;
using DraviBex.Localization;
using DraviBex.SharedLogic;
using DraviBex.UI;
using S;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The world map over the campaign: its cities (the campaign's tiers), the ones still locked (their blocker
    /// event not passed); a tap on an open city takes the campaign there.
    /// </summary>
    public class MapScreen : MonoBehaviour, IScreen, IReturnable
    {
        [Dependency]
        private Gui _gui;
        [Dependency]
        private SharedLogicCore _sharedLogicCore;
        [Dependency]
        private LocalizationData _localizationData;

        private MapScreenContext _viewModel;

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
            _viewModel = new MapScreenContext(this);
            GetComponent<UIRootContext>().SetContext(_viewModel);
        }

        public void OnScreenEvent(ScreenEvent screenEvent)
        {
            if (screenEvent != ScreenEvent.Show)
                return;
            var campaignModule = _sharedLogicCore.Context.CampaignModule;
            var currentTier = campaignModule.GetCurrentTierDef();
            _viewModel.Cities.Clear();
            foreach (var tierDef in _sharedLogicCore.Defs.LevelTiers.Where(t => !t.Hidden))
            {
                var blocker = string.IsNullOrEmpty(tierDef.BlockerId) ? null : campaignModule.GetLevelState(tierDef.BlockerId);
                _viewModel.Cities.Add(new MapCityContext(this, _viewModel.Cities.Count)
                {
                    Name = _localizationData.Get(tierDef.Name),
                    Locked = blocker != null && blocker.EventState != EventState.Passed,
                    IsCurrent = tierDef == currentTier
                });
            }
        }

        /// <summary>Takes the campaign to the city, if it is open.</summary>
        public void SelectCity(MapCityContext city)
        {
            if (city.Locked)
                return;
            _gui.GoBack();
            var campaign = _gui.Get<CampaignMMXScreen>();
            if (campaign != null)
                campaign.MoveToTier(city.Index);
        }

        [BindableMethod]
        public void GoBack()
        {
            _gui.GoBack();
        }
    }

    public class MapScreenContext : Context, IModelReference
    {
        public MapScreenContext(object model)
        {
            Model = model;
        }

        public object Model { get; private set; }

        public Collection<MapCityContext> Cities { get; } = new Collection<MapCityContext>();
    }

    public class MapCityContext : Context
    {
        private readonly MapScreen _screen;

        public MapCityContext(MapScreen screen, int index)
        {
            _screen = screen;
            Index = index;
        }

        /// <summary>The city's place among the campaign's tiers.</summary>
        public int Index { get; private set; }

        public Property<string> NameProperty { get; } = new Property<string>();
        public string Name
        {
            get => NameProperty.GetValue();
            set => NameProperty.SetValue(value);
        }

        public Property<bool> LockedProperty { get; } = new Property<bool>();
        public bool Locked
        {
            get => LockedProperty.GetValue();
            set => LockedProperty.SetValue(value);
        }

        public Property<bool> IsCurrentProperty { get; } = new Property<bool>();
        public bool IsCurrent
        {
            get => IsCurrentProperty.GetValue();
            set => IsCurrentProperty.SetValue(value);
        }

        [BindableMethod]
        public void Select()
        {
            _screen.SelectCity(this);
        }
    }
}
