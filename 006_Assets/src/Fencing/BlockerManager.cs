/*
 * Exposes campaign blocker readings from the shared logic and issues blocker increments as
 * commands. Each property reads live from the shared logic's context on every access, so the
 * values follow the state after each processed command. Increments go through CommandProcessor,
 * which numbers each command, applies it, logs it and queues it for the server.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Modules;
using DraviBex.SharedLogicBase;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// Treats two level states as equal when their Id strings match and ignores every other field,
    /// so a set or Distinct with this comparer keeps one state per level.
    /// </summary>
    class CampaignLevelStateComparer : IEqualityComparer<CampaignLevelState>
    {
        public bool Equals(CampaignLevelState x, CampaignLevelState y)
        {
            return x.Id == y.Id;
        }

        public int GetHashCode(CampaignLevelState obj)
        {
            return obj.Id.GetHashCode();
        }
    }

    public class BlockerManager : MonoBehaviour
    {
        private LockerModule LockerModule => _sharedLogicCore.Context.LockerModule;
        
        public string NextLevelId => _sharedLogicCore.Context.CampaignModule.NextLevelState.Id;
        
        public string LastBlockerCampaignId => LockerModule.LastActivatedBlockerCampaignId;
        public int CurrentBlockerValue => _sharedLogicCore.Context.LeaguesModule.Rating;
        /// <summary>
        /// Reads the unlock threshold of the blocker that was last activated, found by
        /// LastBlockerCampaignId; it pairs with CurrentBlockerValue, which is the league rating.
        /// </summary>
        public int TargetBlockerValue => LockerModule.GetBlockerInfo(LastBlockerCampaignId).Item2.ValueToUnlock;

        public const string ThirdTownCampaignId = "test3c";

        [UnityDI.Dependency] private SharedLogicCore _sharedLogicCore;
        [UnityDI.Dependency] private GameBBMediator _gameBbMediator;
        [UnityDI.Dependency] private FencingNotificationManager _fencingNotificationManager;
        [UnityDI.Dependency] private DraviBex.SharedLogicClient.CommandProcessor _commandProcessor;
        

        [UsedImplicitly]
        void Start()
        {
            ContainerHolder.Container.BuildUp(this);
        }
        
        public void IncrementBlockerValue(string campaignId, int value)
        {
            var command = new S.CommandIncrementBlockerValue
            {
                CampaignId = campaignId,
                Value = value
            };
            
            _commandProcessor.ExecuteCommand(command, null);
        }
    }
}
