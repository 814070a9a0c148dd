/*
 * Wraps one club mission state for the UI. The constructor injects dependencies, finds the mission
 * definition by the state's Id, fills a ClubMissionContext and flags which prize kinds the
 * mission's possible revenues include. Update is called repeatedly to refresh the remaining time
 * and win probability, and the first time it sees the mission finished it sends the completion
 * command and raises OnFinishedMission. StartMission needs at least one friend, then sends the
 * start command, copies the start timestamp and result back into the state and schedules a push
 * notification. GetRevenue sends the reward and removal commands and raises OnRemove.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Utils;
using S;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class ClubMissionModel
    {
        [Dependency] private Definitions _defs;
        [Dependency] private SharedTime _time;
        [Dependency] private SharedLogicCore _sharedLogicCore;
        [Dependency] private DraviBex.SharedLogicClient.CommandProcessor _commandProcessor;
        [Dependency] private PushNotificationsTracker _notificationsTracker;
        [Dependency] private DraviBex.Localization.LocalizationData _localizationData;
        [Dependency] private IFencingStats _fencingStats;

        private DraviBex.SharedLogic.Defs.ClubMission _def;
        private ClubMissionState _state;
        /// <summary>
        /// Remembers the finished state seen by the previous Update, so completion is sent only on
        /// the change from not finished to finished.
        /// </summary>
        private bool _finished;

        /// <summary>
        /// Callbacks start as empty lambdas so they can be invoked without null checks.
        /// </summary>
        public Action<ClubMissionModel> OnRemove = (x) => { };
        public Action OnStartMission = () => { };
        public Action OnFinishedMission = () => { };

        /// <summary>
        /// Friends picked for the mission; they feed both the start command and the win
        /// probability.
        /// </summary>
        public List<SportsmanState> Friends = new List<SportsmanState>();

        public ClubMissionModel(ClubMissionState state)
        {
            ContainerHolder.Container.BuildUp(this);
            _state = state;
            // First throws if no definition matches the state's Id.
            _def = _defs.ClubMission.First(x => x.Id == state.Id);
            int difficulty = ClubUtils.GetIntDifficult(_def);
            ViewModel = new ClubMissionContext(this)
            {
                Id = state.Id,
                WasStarted = state.WasStarted,
                Name = _def.Name,
                Difficulty = difficulty,
                LocalizedDifficulty = _localizationData.Get("level_skill_" + difficulty),
                Duration = TimeSpanUtils.ToDaysPrettyString(TimeSpan.FromSeconds(MissionDuration), _localizationData.GetTimerContainer()),
                Result = _state.Result,
                SlotId = _def.SlotId
            };

            var possibleRevenues = _sharedLogicCore.Context.ClubModule.GetPossibleRevenues(state.Id);
            foreach (var revenue in possibleRevenues)
            {
                // Each revenue's icon sets one flag: MoneyTypeIngame and MoneyTypeReal mark
                // currency, and any other icon marks an item prize. Flags are only set to true
                // here, so several can be on at once.
                switch (_defs.Revenues.First(x => x.Id == revenue.RevenueId).Icon)
                {
                    case "MoneyTypeIngame":
                        ViewModel.IsIngame = true;
                        break;
                    case "MoneyTypeReal":
                        ViewModel.IsReal = true;
                        break;
                    default:
                        ViewModel.IsItemPrize = true;
                        break;
                }
            }

            // The first Update fills Finished, Time and Probability; for a state that was started
            // and is already past its duration, it also sends the completion command at once.
            Update();
        }

        public ClubMissionContext ViewModel { get; private set; }

        private long MissionDuration
        {
            get { return _def.Duration; }
        }

        public void Update()
        {
            // Example: with a 3600 s duration, Finished stays false while time remains; on the
            // first Update after 3600 s it turns true and the command fires once.
            if (!_finished && Finished)
            {
                _commandProcessor.ExecuteCommand(new CommandClubCompleteMission {MissionId = _state.Id});
                OnFinishedMission();
            }

            _finished = Finished;

            ViewModel.Finished = Finished;
            ViewModel.Time = TimeSpanUtils.ToDaysPrettyString(TimeToComplete(), _localizationData.GetTimerContainer());
            ViewModel.Duration = TimeSpanUtils.ToDaysPrettyString(TimeSpan.FromSeconds(MissionDuration), _localizationData.GetTimerContainer());
            ViewModel.Probability = ProbabilityPercent;
            ViewModel.WasStarted = _state.WasStarted;
            // Blinking is switched on while a started mission is still running.
            if (!Finished && _state.WasStarted)
            {
                ViewModel.IsSliderBlinking = true;
            }
        }

        public string Id
        {
            get { return _state.Id; }
        }

        [BindableMethod]
        public void StartMission()
        {
            // With no friends, no command is sent and only a coach message is shown.
            if (Friends.Count == 0)
            {
                MessageBoxScreen.ShowCoachHit("club_mission_not_enough_friends_caption", "club_mission_not_enough_friends_desc", () => { });
                return;
            }

            var command = new CommandClubStartMission {MissionId = _state.Id};
            command.Friends.AddRange(Friends);
            _commandProcessor.ExecuteCommand(command);
            // The state is updated locally with the timestamp and result read back from the club
            // module, so TimeToComplete and the view use the new values.
            _state.WasStarted = true;
            _state.Timestamp = _sharedLogicCore.Context.ClubModule.StartTimestamp(_state.Id);
            ViewModel.Result
                = _state.Result
                    = _sharedLogicCore.Context.ClubModule.GetResult(_state.Id);
            // The notification id joins the container's ClubMissionNotifications entry with the
            // definition's index in the mission list, giving each mission definition its own id.
            _notificationsTracker.SendNotification(_notificationsTracker.IdsContainer.Get("ClubMissionNotifications") + _defs.ClubMission.IndexOf(_def),
                "club_mission_notification", MissionDuration, _localizationData.Get(_def.Name));
            Update();
            OnStartMission();
        }

        [BindableMethod]
        public void GetRevenue()
        {
            // The revenue is granted before the mission is removed; OnRemove then lets the owner
            // discard this model.
            _commandProcessor.ExecuteCommand(new CommandClubGiveRevenue {MissionId = _state.Id});
            _commandProcessor.ExecuteCommand(new CommandRemoveClubMission { MissionId = _state.Id });
            var revenueDef = _sharedLogicCore.Defs.Revenues.FirstOrDefault(x => x.Id == _state.Id);

            OnRemove(this);
        }

        private TimeSpan TimeToComplete()
        {
            // Timestamp is subtracted from the current time's Ticks, so it is held in 100 ns
            // ticks. Example: a 600 s duration with 200 s passed leaves 400 s; past the duration
            // the result goes negative.
            var timePassed = new TimeSpan(_time.GetNowDateTime().Ticks - _state.Timestamp);
            var totalDuration = TimeSpan.FromSeconds(MissionDuration);
            var timeToComplete = totalDuration - timePassed;
            return timeToComplete;
        }

        private int ProbabilityPercent
        {
            // Example: a probability of 0.735 becomes 74 percent.
            get { return Mathf.RoundToInt(Probability * 100.0f); }
        }

        private float Probability
        {
            get { return _sharedLogicCore.Context.ClubModule.GetWinProbability(_state.Id, Friends); }
        }

        private bool Finished
        {
            // A mission counts as finished only after it has started and its remaining time is
            // zero or negative.
            get { return _state.WasStarted && !(TimeToComplete().Ticks > 0); }
        }
    }
}
