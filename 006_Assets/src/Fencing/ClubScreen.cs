using System.Collections.Generic;
using System.Linq;
using DraviBex.Localization;
using DraviBex.SharedLogic;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using FacebookIntegration;
using S;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The club: a slot a mission (the slots' missions come from the state), the friends to send on the selected
    /// slot's mission (the opponents beaten in the campaign), and the missions' timers. A mission ends on its own
    /// time; its revenue is taken from its slot, which then gets a new mission.
    /// </summary>
    public class ClubScreen : MonoBehaviour, IScreen, IReturnable
    {
        private const float MissionsUpdatePeriod = 1f;

        [Dependency]
        private Gui _gui;
        [Dependency]
        private SharedLogicCore _sharedLogicCore;
        [Dependency]
        private CommandProcessor _commandProcessor;
        [Dependency]
        private LocalizationData _localizationData;

        private ClubContext _viewModel;
        private readonly List<ClubMissionSlotModel> _slotModels = new List<ClubMissionSlotModel>();
        private float _nextMissionsUpdate;

        public static void Show()
        {
            ContainerHolder.Container.Resolve<Gui>().Show<ClubScreen>(GuiScreenType.Screen, false, true);
        }

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
            _viewModel = new ClubContext(this);
            _viewModel.Slots.OnSelectionChange += UpdateFriends;
            GetComponent<UIRootContext>().SetContext(_viewModel);
        }

        private void OnDestroy()
        {
            _viewModel.Slots.OnSelectionChange -= UpdateFriends;
        }

        public void OnScreenEvent(ScreenEvent screenEvent)
        {
            if (screenEvent == ScreenEvent.Show)
            {
                UpdateMission();
            }
        }

        private void Update()
        {
            if (Time.time < _nextMissionsUpdate)
                return;
            _nextMissionsUpdate = Time.time + MissionsUpdatePeriod;
            foreach (var slot in _slotModels.Where(s => s.Mission != null))
            {
                slot.Mission.Update();
            }
        }

        /// <summary>Shows the slots and their missions, and the friends, as the state holds them now.</summary>
        public void UpdateMission()
        {
            _commandProcessor.ExecuteCommand(new CommandClubUpdateAvailableMissions());
            _viewModel.LoggedIn = FacebookWrapper.IsLoggedIn;

            var selectedIndex = _viewModel.Slots.SelectedIndex;
            _viewModel.Slots.Clear();
            _slotModels.Clear();
            var missionStates = _sharedLogicCore.Context.ClubModule.GetMissionsClone();
            foreach (var slotDef in _sharedLogicCore.Defs.ClubMissionSlots)
            {
                var slotModel = new ClubMissionSlotModel(_sharedLogicCore, slotDef, _viewModel.Slots);
                var missionState = missionStates
                    .FirstOrDefault(m => _sharedLogicCore.Defs.ClubMission.First(d => d.Id == m.Id).SlotId == slotDef.Id);
                if (missionState != null)
                {
                    var mission = new ClubMissionModel(missionState);
                    mission.OnRemove += OnMissionRemoved;
                    mission.OnStartMission += UpdateFriends;
                    mission.OnFinishedMission += UpdateFriends;
                    slotModel.AssignMission(mission);
                }
                _slotModels.Add(slotModel);
            }

            _viewModel.Friends.Clear();
            foreach (var levelDef in _sharedLogicCore.Defs.LevelDefs.Where(l => _sharedLogicCore.Context.CampaignModule.IsEventPassed(l.Id)))
            {
                var friend = new SportsmanState {FacebookId = levelDef.Id, Name = _localizationData.Get(levelDef.SportsmanName)};
                _viewModel.Friends.Add(new FriendContext(this, friend));
            }
            _viewModel.Slots.SelectItem(selectedIndex < 0 ? 0 : selectedIndex);
            UpdateFriends();
        }

        /// <summary>Puts the friend on the selected slot's mission, or takes them off; a started mission keeps its friends.</summary>
        public void ToggleFriend(FriendContext friend)
        {
            var mission = SelectedMission;
            if (mission == null || mission.ViewModel.WasStarted)
                return;
            var index = mission.Friends.FindIndex(f => f.FacebookId == friend.Friend.FacebookId);
            if (index >= 0)
                mission.Friends.RemoveAt(index);
            else if (!friend.IsOccupied)
                mission.Friends.Add(friend.Friend);
            mission.Update();
            UpdateFriends();
        }

        [BindableMethod]
        public void GoBack()
        {
            _gui.GoBack();
        }

        private ClubMissionModel SelectedMission
        {
            get
            {
                var index = _viewModel.Slots.SelectedIndex;
                return index < 0 || index >= _slotModels.Count ? null : _slotModels[index].Mission;
            }
        }

        private void UpdateFriends()
        {
            var mission = SelectedMission;
            foreach (var friend in _viewModel.Friends)
            {
                var id = friend.Friend.FacebookId;
                friend.IsOccupied = _sharedLogicCore.Context.ClubModule.IsFriendOccupied(id);
                friend.Selected = mission != null && (mission.Friends.Any(f => f.FacebookId == id)
                                                      || _sharedLogicCore.Context.ClubModule.GetFriendMissionId(id) == mission.Id);
            }
        }

        private void OnMissionRemoved(ClubMissionModel mission)
        {
            UpdateMission();
        }
    }
}
