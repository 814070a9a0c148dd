/*
 * Tracks two kinds of gating in the shared state. Lockers stay locked until they are listed in
 * UnlockedLockers or the level named by their def is passed at stage 0. Blockers hold a campaign
 * until the league rating reaches the blocker's ValueToUnlock. Blocker defs are found by
 * CampaignId, and their states by BlockerId in the shared BlockersStates list. TryActivateBlocker
 * adds a state, and IncrementBlockerValue and UnblockLastBlockedLevel test the rating; when the
 * rating suffices, RemoveBlocker deactivates the state and UnlockLevel hands the level to the
 * campaign module.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DraviBex.SharedLogic.Defs;

namespace DraviBex.SharedLogic.Modules
{
    public class LockerModule
    {
        /// <summary>
        /// Returns the core's own list, so adding or changing entries through it changes the core
        /// state directly.
        /// </summary>
        private List<S.BlockerState> BlockersStates => _sharedLogicCore.State.BlockersStates;
        public string LastActivatedBlockerCampaignId
        {
            get
            {
                // Takes the last activated state in list order: with states [A active, B active, C
                // inactive] it picks B. The result is empty when no state is activated.
                var campaignId =
                    BlockersStates.Count > 0 && BlockersStates.Count(x => x.IsActivated) > 0
                        ? BlockersStates.Last(x => x.IsActivated).BlockerId
                        : string.Empty;
                // Maps the blocker id back to its def's CampaignId; a blocker id with no entry in
                // BlockersById also yields empty.
                return string.IsNullOrEmpty(campaignId) || !_sharedLogicCore.Defs.BlockersById.ContainsKey(campaignId)
                    ? string.Empty
                    : _sharedLogicCore.Defs.BlockersById[campaignId].CampaignId;
            }
        }

        /// <summary>
        /// EventBlockerActivated is raised with the campaign id, while EventBlockerRemoved is
        /// raised with the blocker id.
        /// </summary>
        public Action<string> EventBlockerActivated;
        public Action<string> EventBlockerRemoved;

        private readonly SharedLogicCore _sharedLogicCore;

        /// <summary>
        /// Starts as a no-op delegate so Unlock can invoke it without a null check.
        /// </summary>
        public Action<string> OnLockerUnlocked = (string s) => { };

        public LockerModule(SharedLogicCore sharedLogicCore) { _sharedLogicCore = sharedLogicCore; }

        public bool IsLocked(string lockerId)
        {
            if (string.IsNullOrEmpty(lockerId))
                return false;

            if (_sharedLogicCore.State.UnlockedLockers.Contains(lockerId))
                return false;

            LockerDef lockerDef;
            // Any locker id that is not empty and not already unlocked must have a def, or the
            // check throws.
            if (!_sharedLogicCore.Defs.LockerDefsById.TryGetValue(lockerId, out lockerDef))
                throw new Exception("Missing locker definition: " + lockerId);

            var returnValue = false;
            for (int i = 0; i < _sharedLogicCore.State.Levels.Count; i++)
            {
                var levelState = _sharedLogicCore.State.Levels[i];
                // Only the first level whose id equals the def's MissionId is examined; if none
                // matches, returnValue stays false and the locker stays locked.
                if (levelState.Id == lockerDef.MissionId)
                {
                    var levelDef = _sharedLogicCore.Defs.LevelDefs.First(x => x.Id == levelState.Id);
                    // Example: a mission level whose def has Stage 0 and whose EventState is
                    // Passed gives true, so the locker reads unlocked; Stage 1 with Passed still
                    // reads locked.
                    returnValue = levelDef.Stage == 0 && levelState.EventState == S.EventState.Passed;
                    break;
                }
            }

            // A locker with id Never_Unlock reads locked whatever its mission state, though an
            // entry in UnlockedLockers, checked earlier, still opens it.
            return lockerDef.Id == "Never_Unlock" || !returnValue;
        }

        internal void Unlock(string lockerId)
        {
            // Unknown locker ids throw instead of being recorded.
            if (_sharedLogicCore.Defs.LockerDefs.All(x => x.Id != lockerId))
                throw new Exception("Locker " + lockerId + " doesn't exist in defs!");

            // Duplicate unlocks are ignored, so OnLockerUnlocked fires once per locker id.
            if (!_sharedLogicCore.State.UnlockedLockers.Contains(lockerId))
            {
                _sharedLogicCore.State.UnlockedLockers.Add(lockerId);
                OnLockerUnlocked.Invoke(lockerId);
            }
        }

        /// <summary>
        /// Unlocks every non-empty LockerId referenced by menu buttons, customizations, weapons,
        /// styles, club mission slots and banners; Unlock throws on the first id missing from
        /// LockerDefs.
        /// </summary>
        internal void DebugUnlockAll()
        {
            foreach (var menuButtonDef in _sharedLogicCore.Defs.MenuButtons)
            {
                if (!string.IsNullOrEmpty(menuButtonDef.LockerId))
                    Unlock(menuButtonDef.LockerId);
            }

            foreach (var def in _sharedLogicCore.Defs.CustomizationDefs)
            {
                if (!string.IsNullOrEmpty(def.LockerId))
                    Unlock(def.LockerId);
            }

            foreach (var def in _sharedLogicCore.Defs.WeaponDefs)
            {
                if (!string.IsNullOrEmpty(def.LockerId))
                    Unlock(def.LockerId);
            }
            foreach (var def in _sharedLogicCore.Defs.Styles)
            {
                if (!string.IsNullOrEmpty(def.LockerId))
                    Unlock(def.LockerId);
            }
            foreach (var def in _sharedLogicCore.Defs.ClubMissionSlots)
            {
                if (!string.IsNullOrEmpty(def.LockerId))
                    Unlock(def.LockerId);
            }
            foreach (var def in _sharedLogicCore.Defs.Banners)
            {
                if (!string.IsNullOrEmpty(def.LockerId))
                    Unlock(def.LockerId);
            }
        }

        public bool IsBlocked(string campaignId)
        {
            var blockerDef = GetBlockerDef(campaignId);
            // A campaign with no blocker def, or whose blocker has no state yet, counts as not
            // blocked.
            if (string.IsNullOrEmpty(campaignId) || blockerDef == null)
                return false;

            if (!BlockersStates.Exists(x => x.BlockerId == blockerDef.Id))
                return false;

            var blocker = GetBlockerState(blockerDef.Id);

            return blocker.IsActivated;
        }

        /// <summary>
        /// When no state exists, returns a throwaway inactive state with an empty BlockerId that is
        /// not added to BlockersStates.
        /// </summary>
        public Tuple<S.BlockerState, BlockerDef> GetBlockerInfo(string campaignId)
        {
            var blockerDef = GetBlockerDef(campaignId);

            var blocker = !BlockersStates.Exists(x => x.BlockerId == blockerDef.Id)
                              ? new S.BlockerState {BlockerId = "", IsActivated = false}
                              : BlockersStates.Find(x => x.BlockerId == blockerDef.Id);
            return new Tuple<S.BlockerState, BlockerDef>(blocker, blockerDef);
        }

        /// <summary>
        /// The value is not stored. The blocker clears only if the current league rating plus the
        /// value reaches ValueToUnlock: rating 80, value 25 and threshold 100 give 105, which
        /// clears it.
        /// </summary>
        internal void IncrementBlockerValue(string campaignId, int value)
        {
            if (IsBlocked(campaignId) == false)
                return;

            var blockerDef = GetBlockerDef(campaignId);

            if (_sharedLogicCore.Context.LeaguesModule.Rating + value >= blockerDef.ValueToUnlock)
            {
                RemoveBlocker(campaignId);
                UnlockLevel(campaignId);
            }
        }

        /// <summary>
        /// Treats the campaign id as a level id: the level state with that Id and its def are
        /// passed to the campaign module.
        /// </summary>
        void UnlockLevel(string campaignId)
        {
            var level = _sharedLogicCore.State.Levels.Find(x => x.Id == campaignId);
            var levelDef = _sharedLogicCore.Defs.LevelDefsById[level.Id];
            _sharedLogicCore.Context.CampaignModule.UnlockLevel(level, levelDef);
        }

        /// <summary>
        /// True only when the campaign has a blocker def but no state yet, whether activated or
        /// not.
        /// </summary>
        internal bool HasNotSettedBlocker(string campaignId)
        {
            var blockerDef = GetBlockerDef(campaignId);
            if (blockerDef == null)
                return false;

            return !BlockersStates.Exists(x => x.BlockerId == blockerDef.Id);
        }

        internal void TryActivateBlocker(string campaignId)
        {
            var blockerDef = GetBlockerDef(campaignId);
            if (blockerDef == null)
                return;

            // A state is added on every call with a def; HasNotSettedBlocker is what reports
            // whether one already exists.
            var blocker = new S.BlockerState {BlockerId = blockerDef.Id, IsActivated = true};
            var rating = _sharedLogicCore.Context.LeaguesModule.Rating;
            // If the rating already meets the threshold, the state is recorded inactive and the
            // level is unlocked at once, and no activation event fires.
            if (rating >= blockerDef.ValueToUnlock)
            {
                blocker.IsActivated = false;
                UnlockLevel(campaignId);
            }

            BlockersStates.Add(blocker);

            if (blocker.IsActivated)
            {
                EventBlockerActivated?.Invoke(blockerDef.CampaignId);
            }
        }

        /// <summary>
        /// Clears the most recently activated blocker by passing exactly the missing rating: with
        /// ValueToUnlock 100 and rating 40 it passes 60, so 40 + 60 reaches 100 and
        /// IncrementBlockerValue removes the blocker and unlocks the level.
        /// </summary>
        internal void UnblockLastBlockedLevel()
        {
            if (string.IsNullOrEmpty(LastActivatedBlockerCampaignId) || !IsBlocked(LastActivatedBlockerCampaignId))
                return;

            var blocker = GetBlockerDef(LastActivatedBlockerCampaignId);
            var blockerState = GetBlockerState(blocker.Id);
            IncrementBlockerValue(LastActivatedBlockerCampaignId,
                                  blocker.ValueToUnlock - _sharedLogicCore.Context.LeaguesModule.Rating);
        }

        /// <summary>
        /// Keeps the state in the list with IsActivated false rather than deleting it, so
        /// HasNotSettedBlocker stays false for the campaign afterwards.
        /// </summary>
        internal void RemoveBlocker(string campaignId)
        {
            var blockerDef = GetBlockerDef(campaignId);
            if (!BlockersStates.Exists(x => x.BlockerId == blockerDef.Id))
                return;

            var blocker = GetBlockerState(blockerDef.Id);

            blocker.IsActivated = false;

            EventBlockerRemoved?.Invoke(blocker.BlockerId);
        }

        /// <summary>
        /// Returns the first def with that CampaignId, or null when none matches.
        /// </summary>
        private BlockerDef GetBlockerDef(string campaignId)
        {
            return _sharedLogicCore.Defs.Blockers.Find(def => def.CampaignId == campaignId);
        }

        /// <summary>
        /// Returns null when no state has that blocker id.
        /// </summary>
        private S.BlockerState GetBlockerState(string blockerId)
        {
            return BlockersStates.Find(x => x.BlockerId == blockerId);
        }

    }
}
