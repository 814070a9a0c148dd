/*
 * Keeps an aligned element pinned to one slot of the current city. When the component starts,
 * re-enables, or the city grid changes city, it looks up CityGridSlots on the city's transform and
 * targets slot _index, wrapped by modulo over the slot count. The camera used for alignment is
 * taken from the grid's camera animator object.
 */
using DraviBex.UI;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class AlignToCity : AlignToWorldObject
    {
        [SerializeField]
        private int _index;

        [Dependency]
        private CityGrid _cityGrid;

        public AlignToCity()
        {
        }

        protected override void SafeStart()
        {
            base.SafeStart();
            // Injection happens here, so _cityGrid stays null until SafeStart has run.
            ContainerHolder.Container.BuildUp(this);
            _cityGrid.OnChangeCity += OnChangeCity;
            OnChangeCity(_cityGrid.CurrentCity);
        }

        private void OnDestroy()
        {
            if(_cityGrid != null)
                _cityGrid.OnChangeCity -= OnChangeCity;
        }

        private void OnEnable()
        {
            // Skipped until SafeStart has injected _cityGrid; after that, each re-enable refreshes
            // the target from the current city.
            if(_cityGrid != null)
                OnChangeCity(_cityGrid.CurrentCity);
        }

        private void OnChangeCity(Transform transform)
        {
            if(transform == null)
                return;
            var cityGridSlots = transform.GetComponent<CityGridSlots>();
            // Example: with 3 slots and _index 4, slot 1 is used. A city without CityGridSlots
            // clears the target.
            if (cityGridSlots != null)
                Target = cityGridSlots.Slots[_index % cityGridSlots.Slots.Count];
            else
                Target = null;
        }

        protected override Camera Camera => _cityGrid.CamAnim.GetComponent<Camera>();
    }
}
