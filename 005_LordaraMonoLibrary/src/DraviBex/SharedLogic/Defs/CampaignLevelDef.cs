/*
 * Holds one campaign level's settings as a serializable data record and answers where the level
 * sits within a multi-stage ladder step. The stage helpers scan the whole Definitions.LevelDefs
 * list on each call. They group levels that share this level's Tier and LadderStep, with Stage
 * numbering them from zero. The section flags only compare CampaignSection.
 */
using System;
using System.Linq;
using S;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class CampaignLevelDef
    {
        public string Name;
        public string EventName;
        public string SportsmanName;
        public string NameMan;
        public string NameWoman;
        public string Icon;
        public string AiBehaviourPreset;
        public string Id;
        public string Description;
        public string OppCustomization;
        public string PlrCustomization;
        public string RevenueId;
        public int Level;
        public string DisplayName;
        public CampaignTier Tier;
        public CampaignEventType EventType;
        public CampaignSection CampaignSection;
        public CampaignCameraType CameraType;
        public ArenaTrackId ArenaTrackId;
        public CampaignUIType CampaignUiType;
        public PointsDisplayType PointsDisplay;
        public int MinRating;
        public string BlockerId;
        public string Cutscene;
        public string UnityScene;
        public string RoundPresetId;
        public string RepertuarPresetId;
        public int LadderStep;
        public int Stage;
        public int EnergyCost;
        public string City;
        public int Skill;
        public bool RestartAvailable;
        public bool IsInRandomEventsPool;
        public bool IsBreakAvailiable;
        public int SportsmanExperience;
        public bool IsInitialEvent;
        public string OppBanner;
        public string FirstWinCardDrop;
        public string OtherWinCardDrop;
        public bool HasAlternateView;
        public int AdditionEnergy;
        public int AdditionProtection;
        public int AdditionAttack;
        public int BotPower;
        public bool IgnoreDifficultyWarning;
        public bool GiveTutorialPackageForLoose;

        public bool HeadBonus;
        public bool BodyBonus;
        public bool LegsBonus;
        public bool BannerBonus;
        public bool WeaponBonus;

        public bool HasTicket;
        public bool ShowStats;

        public bool IsEvent => CampaignSection == CampaignSection.CampaignSectionEvents;
        public bool IsTutorial => CampaignSection == CampaignSection.CampaignSectionTutorial;

        /// <summary>
        /// Events and ladder levels both count as campaign; tutorial, PVP and tower sections do
        /// not.
        /// </summary>
        public bool IsCampaign => IsEvent || CampaignSection == CampaignSection.CampaignSectionLadder;

        public bool IsPvp => CampaignSection == CampaignSection.CampaignSectionPVP;
        
        public bool IsTower => CampaignSection == CampaignSection.CampaignSectionMkTower;

        /// <summary>
        /// Counts levels with the same Tier and LadderStep. The LadderStep &gt; 0 test reads this
        /// level's own step, so a level with step 0 or below gets 0 and is treated as
        /// single-staged. Example: three defs in one tier at step 2 with stages 0, 1 and 2 give 3.
        /// </summary>
        public int GetStagesCount(Definitions defs)
        {
            var count = defs.LevelDefs.Count(x => x.Tier == Tier && x.LadderStep == LadderStep && LadderStep > 0);
            return count;
        }

        /// <summary>
        /// The last stage is the count minus one, so in the three-stage example only Stage 2
        /// matches; with a count of 0 the target becomes -1.
        /// </summary>
        public bool IsLastStage(Definitions defs)
        {
            return Stage == GetStagesCount(defs) - 1;
        }

        public bool IsMultiStaged(Definitions defs)
        {
            return GetStagesCount(defs) > 1;
        }

        /// <summary>
        /// Returns the Stage 0 level of the same tier and step; First throws
        /// InvalidOperationException when no such level exists. Unlike the count, this does not
        /// require LadderStep to be above zero.
        /// </summary>
        public CampaignLevelDef GetParentLevelDef(Definitions defs)
        {
            return defs.LevelDefs.First(x => x.Tier == Tier && x.LadderStep == LadderStep && x.Stage == 0);
        }
    }
}
