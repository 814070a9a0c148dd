/*
 * Builds a ClubMissionSlotContext from a ClubMissionSlot and the shared definitions, then adds it
 * to the caller's collection. Later it links an assigned ClubMissionModel to that context.
 */
using System.Linq;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using S;
using UiData;

namespace Fencing
{
    public class ClubMissionSlotModel
    {
        private ClubMissionSlotContext _viewModel;

        public ClubMissionSlotModel(SharedLogicCore sharedLogic, ClubMissionSlot slot, Collection<ClubMissionSlotContext> holder)
        {
            _viewModel = new ClubMissionSlotContext();
            _viewModel.SlotId = slot.Id;
            if (!string.IsNullOrEmpty(slot.LockerId))
            {
                // First throws if no locker definition has this id. When LockerId is null or
                // empty, LevelLocker stays unset.
                _viewModel.LevelLocker = sharedLogic.Defs.LockerDefs.First(l => l.Id == slot.LockerId).Level;
            }

            _viewModel.IsMissionAssigned = false;
            // Runs for every slot and throws if no ClubMissionSlots definition matches slot.Id.
            _viewModel.Color = sharedLogic.Defs.ClubMissionSlots.First(x => x.Id == slot.Id).Color;
            // Added last, so the holder receives an already filled context.
            holder.Add(_viewModel);
        }

        public ClubMissionModel Mission { get; private set; }

        /// <summary>
        /// Sets the flag first, then the view context and the Mission property.
        /// </summary>
        public void AssignMission(ClubMissionModel mission)
        {
            _viewModel.IsMissionAssigned = true;
            _viewModel.Mission = mission.ViewModel;
            Mission = mission;
        }
    }
}
