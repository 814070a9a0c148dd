using System;
using System.Linq;
using S;

namespace DraviBex.SharedLogic.Modules
{
    /// <summary>
    /// Who the player is: name, country, home country, platform ids, the user id, and what the player has
    /// already seen (menus visited, items spotted).
    /// </summary>
    public class PlayerIdentity
    {
        private readonly SharedLogicCore _sharedLogicCore;

        public Action OnChangePlayerName = () => { };
        public Action OnChangePlayerCountry = () => { };
        public Action OnChangePlayerHomeCountry = () => { };

        /// <summary>
        /// A locker was unlocked by the locker module (a campaign level passed tells its own through CampaignModule's).
        /// </summary>
        public event Action<string> OnLockerUnlocked
        {
            add { _sharedLogicCore.Context.LockerModule.OnLockerUnlocked += value; }
            remove { _sharedLogicCore.Context.LockerModule.OnLockerUnlocked -= value; }
        }

        public PlayerIdentity(SharedLogicCore sharedLogicCore)
        {
            _sharedLogicCore = sharedLogicCore;
        }

        private SportsmanState State => _sharedLogicCore.State;

        public string PlayerName => State.Name;

        public string PlayerCountry => State.Country;

        public string HomeCountry => State.HomeCountry;

        /// <summary>
        /// The save was started by an older version of the game and brought up to date.
        /// </summary>
        public bool IsVersionPassedUpgrade => State.InitialVersion < State.Version;

        public bool IsMenuVisited(string menuId)
        {
            return State.VisitedMenus.Contains(menuId);
        }

        public bool IsItemSpotted(string itemId)
        {
            return State.SpottedItems.Contains(itemId);
        }

        /// <summary>
        /// Quests completed whose revenue is not taken yet.
        /// </summary>
        public int GetUnusedRevenueCount()
        {
            return State.QuestState.Count(x => x.CompleteRegistred && !x.RevenueUsed);
        }

        internal void Register(CommandRegistration command)
        {
            if (!string.IsNullOrEmpty(command.Name))
            {
                State.Name = command.Name;
                OnChangePlayerName();
            }

            if (!string.IsNullOrEmpty(command.Country))
            {
                State.Country = command.Country;
                OnChangePlayerCountry();

                if (command.SetHomeCountry)
                {
                    State.HomeCountry = command.Country;
                    OnChangePlayerHomeCountry();
                }
            }
        }

        internal void SetFacebookId(string facebookId, DateTime timestamp)
        {
            State.FacebookId = facebookId;
        }

        internal void SetPlayGamesId(string playGamesId, DateTime timestamp)
        {
            State.PlayGamesId = playGamesId;
        }

        internal void SetGameCenterId(string gameCenterId, DateTime timestamp)
        {
            State.GameCenterId = gameCenterId;
        }

        internal void SetMenuVisited(string menuId)
        {
            if (!IsMenuVisited(menuId))
                State.VisitedMenus.Add(menuId);
        }

        internal void SetItemSpotted(string itemId)
        {
            if (!IsItemSpotted(itemId))
                State.SpottedItems.Add(itemId);
        }

        internal void SetTierUnlockSequence(bool isSequenceActive)
        {
            State.IsUnlockTierSequenceActive = isSequenceActive;
        }

        internal void OverrideUserId(int newId)
        {
            State.UserId = newId;
        }
    }
}
