/*
 * Queue step that asks the city grid to update its map and advances the queue once the map reports
 * it is hidden. If TryUpdateMap returns false, it advances at once.
 */
using UnityDI;
using UnityEngine;

namespace Fencing.ActionService
{
    public class FlightAction : ActionBase
    {
        [Dependency]
        private readonly CityGrid _cityGrid;

        public FlightAction()
        {
            ContainerHolder.Container.BuildUp(this);
        }

        public override void Process()
        {
            // Subscribing before the update call lets a hide event raised while TryUpdateMap runs
            // still reach OnMapHidden.
            _cityGrid.Map.EventMapHidden += OnMapHidden;
            var isUpdateMap = _cityGrid.TryUpdateMap();
            if (!isUpdateMap)
                OnMapHidden();
        }

        private void OnMapHidden()
        {
            // Unsubscribes before advancing, so a later hide event does not advance the queue a
            // second time.
            Dispose();
            ActionQueueService.ProcessNextAction();
        }

        public override void Dispose()
        {
            _cityGrid.Map.EventMapHidden -= OnMapHidden;
        }
    }
}
