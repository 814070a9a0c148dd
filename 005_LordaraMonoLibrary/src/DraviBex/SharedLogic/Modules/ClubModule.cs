/*
 * Runs the club mission cycle. Slots opened by lockers hold missions, and the player starts a
 * mission with friends or bots. The win or loss is rolled at start from the friends' summed levels
 * against the mission's difficulty. On payout a revenue that still gives something new is chosen
 * and paid through RevenueUtils, then empty slots are refilled with random missions from the defs.
 * All mission data lives in the shared core's ClubMissionStates list: StartMission and GiveRevenue
 * look a state up with First, so it must already exist. Public events report starts, completions,
 * payouts and list changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraviBex.FencingSerialization;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Utils;
using DraviBex.SharedLogicBase;
using S;

namespace DraviBex.SharedLogic.Modules
{
    public class ClubModule
    {

        #region Data

        private SharedLogicCore _sharedLogicCore;
        /// <summary>
        /// Weight per friend in GetLevelSum. Each friend adds this times its ladder number, or just
        /// this when its id carries no ladder number.
        /// </summary>
        private const int CLUB_BOT_LEVEL_COEF = 3;
        private const int ClUB_FB_FRIEND_LEVEL_COEF = 7;

        /// <summary>
        /// Events default to no-op delegates, so the module invokes them without null checks.
        /// OnMissionStarted receives the mission id, the friend count and the summed level.
        /// </summary>
        public Action<string, int, int> OnMissionStarted = (id, friendsCount, levelSum) => { };
        public Action<string> OnMissionCompleted = id => { };
        public Action<string> OnLockerUnlocked = lockerId => { };
        public Action<string> OnPropertyOwned = propertyId => { };
        public Action<string> OnMissionRemoved = id => { };
        public Action OnMissionsUpdate = () => { };
        public Action<string, string> OnMoneyReceived = (missionId, revenueId) => { };

        #endregion

        #region Controller

        public ClubModule(SharedLogicCore sharedLogicCore)
        {
            _sharedLogicCore = sharedLogicCore;
        }

        #endregion

        #region View

        public string GetMissionName(string missionId)
        {
            // Returns null for an unknown id instead of throwing.
            var def = _sharedLogicCore.Defs.ClubMission.FirstOrDefault(x => x.Id == missionId);
            return def != null ? def.Name : null;
        }

        #endregion

        #region Model

        internal void StartMission(string missionId, List<SportsmanState> friends, DateTime timestamp)
        {
            // One draw from the shared random source decides the outcome now, at start.
            // GiveRevenue later only reads the stored Result.
            var rnd = _sharedLogicCore.Context.Random.RandomFloat(0, 1);
            var missionState = _sharedLogicCore.State.ClubMissionStates.First(x => x.Id == missionId);
            // The mission wins when the probability is at least the draw. For example, a
            // probability of 0.66 wins on any draw up to 0.66.
            missionState.Result = GetWinProbability(missionId, friends) >= rnd; 
            missionState.Timestamp = timestamp.Ticks;
            missionState.WasStarted = true;
            // Replaces the friend ids rather than appending. These ids keep those friends occupied
            // until CompleteMission clears them.
            missionState.Friends.Clear();
            foreach (var friend in friends)
            {
                missionState.Friends.Add(friend.FacebookId);
            }
            OnMissionStarted(missionId, friends.Count, GetLevelSum(friends));
        }

        /// <summary>
        /// True if any mission lists a friend id that is not a level def id, that is, a human
        /// friend rather than a bot.
        /// </summary>
        public bool HaveMissionsWithFriends()
        {
            for (var i = _sharedLogicCore.State.ClubMissionStates.Count - 1; i >= 0; i--)
            {
                var missionState = _sharedLogicCore.State.ClubMissionStates[i];
                for (var j = 0; j < missionState.Friends.Count; j++)
                {
                    var friendId = missionState.Friends[j];
                    if (!IsBot(friendId))
                        return true;
                }
            }
           return false;
        }

        private bool IsBot(string friendId)
        {
            // Bot ids are the ids of level defs; any other id counts as a human friend.
            return _sharedLogicCore.Defs.LevelDefs.Any(levelDef => levelDef.Id == friendId);
        }

        internal void RemoveAllMissionsWithHumans()
        {
            // Walks backwards so RemoveAt(i) does not shift entries that are still to be visited.
            for (var i = _sharedLogicCore.State.ClubMissionStates.Count - 1; i >= 0; i--)
            {
                var missionState = _sharedLogicCore.State.ClubMissionStates[i];
                for (var j = 0; j < missionState.Friends.Count; j++)
                {
                    var friendId = missionState.Friends[j];
                    if (!IsBot(friendId))
                    {
                        _sharedLogicCore.State.ClubMissionStates.RemoveAt(i);
                        // Stops after one removal; going on would call RemoveAt(i) again and drop
                        // a different mission.
                        break;
                    }
                }
            }
            // Raised even when nothing was removed.
            OnMissionsUpdate();
        }

        internal void GiveRevenue(string missionId, DateTime commandTimestamp)
        {
            var missionState = _sharedLogicCore.State.ClubMissionStates.First(x => x.Id == missionId);
            // A lost mission pays nothing but still triggers the slot refill below.
            if (missionState.Result)
            {
                var revenueId = ChooseRevenue(missionId);
                var revenueDef = _sharedLogicCore.Defs.Revenues.First(x => x.Id == revenueId);
                
                _sharedLogicCore.Context.AnalyticsModule.AddClubMoneyForPrize(revenueDef.Ingame, revenueDef.Real);
                // Passes callbacks for the property, locker and money outcomes, which forward to
                // OnPropertyOwned, OnLockerUnlocked and OnMoneyReceived.
                RevenueUtils.GiveRevenue(_sharedLogicCore, revenueDef, commandTimestamp, r => OnPropertyOwned(revenueDef.PropertyId), r => OnLockerUnlocked(revenueDef.LockerId), r => OnMoneyReceived(missionId, revenueDef.Id));
            }
            // Passing this mission's id keeps it from being drawn again for a slot during this
            // refill.
            UpdateAvailableMissions(missionId);
        }

        public List<ClubMissionRevenue> GetPossibleRevenues(string missionId)
        {
            // Starts from every revenue linked to the mission, then drops those that would give
            // nothing new.
            var revenues = _sharedLogicCore.Defs.ClubMissionRevenues.Where(x => x.MissionId == missionId).ToList();

            for (var i = revenues.Count - 1; i >= 0; i--)
            {
                var revenueDef = _sharedLogicCore.Defs.Revenues.First(x => x.Id == revenues[i].RevenueId);
                // A revenue is dropped when its property is already owned or its locker is already
                // open. Revenues with neither field set always stay.
                var isAlreadyGivenProperty = !string.IsNullOrEmpty(revenueDef.PropertyId) &&
                                             _sharedLogicCore.Context.PropertyModule
                                                 .IsPropertyOwned(revenueDef.PropertyId);
                var isAlreadyUnlockLocker = !string.IsNullOrEmpty(revenueDef.LockerId) &&
                                            !_sharedLogicCore.Context.LockerModule.IsLocked(revenueDef.LockerId);
                if (isAlreadyGivenProperty|| isAlreadyUnlockLocker)
                {
                    revenues.RemoveAt(i);
                }
            }
            return revenues;
        }

        private string ChooseRevenue(string missionId)
        {
            var missionRevenues = GetPossibleRevenues(missionId);
            // Ascending Priority sets which entry is tested first. List.Sort is unstable, so
            // entries with equal priority have no fixed order.
            missionRevenues.Sort((a, b) => a.Priority.CompareTo(b.Priority));
            var chanceRnd =  _sharedLogicCore.Context.Random.RandomFloat(0, 1);
            string revenueId = null;
            // Each Chance is its own threshold checked against the same draw, not a slice of a
            // cumulative range. For example, with sorted chances 0.2 and 0.6, a draw of 0.45 skips
            // the first entry and picks the second.
            for (var i = 0; i < missionRevenues.Count; i++)
            {
                var missionRevenue = missionRevenues[i];
                var revenueChance = missionRevenue.Chance;
                if (chanceRnd < revenueChance)
                {
                    revenueId = missionRevenue.RevenueId;
                    break;
                }
            }
            // If the draw beats every chance (0.7 in the example), the last entry is used, which
            // has the highest Priority. This step needs at least one possible revenue.
            if (string.IsNullOrEmpty(revenueId))
            {
                revenueId = missionRevenues[missionRevenues.Count - 1].RevenueId;
            }
            return revenueId;
        }

        internal void UpdateAvailableMissions(string lastMissionId = null)
        {
            var lockerModule = _sharedLogicCore.Context.LockerModule;
            // Candidate slots are those whose locker is open.
            var availableSlotsDefs =
                _sharedLogicCore.Defs.ClubMissionSlots.Where(s => !lockerModule.IsLocked(s.LockerId)).ToList();
            for (var i = availableSlotsDefs.Count - 1; i >= 0; i--)
            {
                var questSlotDef = availableSlotsDefs[i];

                // A slot is dropped if any mission state, started or not, belongs to it.
                for (var j = 0; j < _sharedLogicCore.State.ClubMissionStates.Count; j++)
                {
                    var missionState = _sharedLogicCore.State.ClubMissionStates[j];
                    var questMissionDef = _sharedLogicCore.Defs.ClubMission.First(x => x.Id == missionState.Id);
                    if (questMissionDef.SlotId == questSlotDef.Id)
                    {
                        availableSlotsDefs.RemoveAt(i);
                    }
                }
            }

            if (availableSlotsDefs.Count == 0)
                return;

            // Each remaining slot gets one mission that is in that slot, not yet in the state
            // list, and not lastMissionId. At least one such def must exist, or indexing the empty
            // array fails.
            for (int i = 0; i < availableSlotsDefs.Count; i++)
            {
                var queststSlotDef = availableSlotsDefs[i];
                var availableMissions = _sharedLogicCore.Defs.ClubMission
                    .Where(x => _sharedLogicCore.State.ClubMissionStates.All(y=>y.Id!=x.Id) && x.Id != lastMissionId && x.SlotId == queststSlotDef.Id).ToArray();
                var randomIndex = _sharedLogicCore.Context.Random.RandomInt(0, availableMissions.Count());
                var missionDef = availableMissions[randomIndex];
                // A new state keeps default fields: not started and with no friends.
                _sharedLogicCore.State.ClubMissionStates.Add(new ClubMissionState {Id = missionDef.Id});
            }
        }

        public bool IsFriendOccupied(string facebookId)
        {
            foreach (var mission in _sharedLogicCore.State.ClubMissionStates)
            {
                // CompleteMission clears a mission's friends, so only unfinished missions keep a
                // friend occupied.
                if (mission.Friends.Contains(facebookId))
                    return true;
            }
            return false;
        }

        public string GetFriendMissionId(string facebookId)
        {
            // Returns the first mission listing the friend, or null if none does.
            foreach (var mission in _sharedLogicCore.State.ClubMissionStates)
            {
                if (mission.Friends.Contains(facebookId))
                    return mission.Id;
            }
            return null;
        }

        public bool IsFirstPlay(string missionId)
        {
            // Reads the completed-missions list in state, which this module never writes.
            return !_sharedLogicCore.State.ClubCompletedMisttions.Contains(missionId);
        }

        public long StartTimestamp(string missionId)
        {
            // Returns the ticks stored by StartMission; throws if the mission is missing.
            return _sharedLogicCore.State.ClubMissionStates.First(x => x.Id == missionId).Timestamp;
        }

        public bool GetResult(string missionId)
        {
            var result = _sharedLogicCore.State.ClubMissionStates.FirstOrDefault(x => x.Id == missionId);
            // False for a lost mission and for a missing one alike.
            return result != null && result.Result;
        }

        public float GetWinProbability(string missionId, List<SportsmanState> friends)
        {
            if (friends.Count == 0)
                return 0f;
            // Example: friends ladder10 plus one plain id give (10*3 + 3)/100 = 0.33. With
            // Difficulty 0.5 that becomes 0.66; any result above 1 is clamped.
            var levelSum = GetLevelSum(friends)/100f;
            var mission = _sharedLogicCore.Defs.ClubMission.First(x => x.Id == missionId);
            var probability = levelSum/mission.Difficulty;
            return LordaraMathf.Clamp(probability, 0, 1);
        }

        public List<ClubMissionState> GetMissionsClone()
        {
            // Hands out a clone made by FencingSerializer rather than the live state list.
            return FencingSerializer.Clone(_sharedLogicCore.State.ClubMissionStates);
        }

        internal void CompleteMission(string missionId)
        {
            var missionState = _sharedLogicCore.State.ClubMissionStates.Find(x => x.Id == missionId);
            if (missionState != null)
            {
                // Repeated calls do nothing, so OnMissionCompleted fires once. Clearing the
                // friends frees them for other missions.
                if (!missionState.Completed)
                {
                    missionState.Friends.Clear();
                    missionState.Completed = true;
                    OnMissionCompleted(missionId);
                }
            }
            else
            {
                // A missing mission is only logged, not thrown.
                _sharedLogicCore.Log(string.Format("Mission {0} not found, while completing!", missionId));
            }
        }

        public bool HaveAnyCompletedMissions => _sharedLogicCore.State.ClubMissionStates.Any(x=>x.Completed);

        /// <summary>
        /// Removes the state without raising any event; a missing id is only logged.
        /// </summary>
        internal void RemoveMission(string missionId)
        {
            var missionState = _sharedLogicCore.State.ClubMissionStates.Find(x => x.Id == missionId);
            if (missionState != null)
            {
                _sharedLogicCore.State.ClubMissionStates.Remove(missionState);
            }
            else
            {
                _sharedLogicCore.Log(string.Format("Mission {0} not found, while removing!", missionId));
            }

        }

        private int GetLevelSum(IEnumerable<SportsmanState> friends)
        {
            var result = 0;
            foreach (var friend in friends)
            {
                if (friend == null) 
                    throw new Exception("Null sportsmen state!");
                var sign = 1;
                var friendId = friend.FacebookId;
                // IsMatch finds "ladder" followed by digits anywhere in the id, and Match then
                // takes the first digit run in the whole id. A null id throws from Regex.
                if (System.Text.RegularExpressions.Regex.IsMatch(friendId, "ladder\\d+"))
                {
                    var mathc = System.Text.RegularExpressions.Regex.Match(friendId, "\\d+");
                    // The ladder number becomes the friend's level, so ladder12 counts 12 before
                    // weighting. A number too big for int throws.
                    sign = Convert.ToInt32(mathc.Value);
                }
                // A friend without a ladder number keeps 1 and so adds exactly the coefficient.
                sign *= CLUB_BOT_LEVEL_COEF;
                result += sign;
            }
            return result;
        }

        #endregion
    }
}
