/*
 * Upgrades a loaded SportsmanState save in place, one version step at a time, until it reaches
 * CURRENT_SAVE_VERSION. ProcessState reads the shared core's State and calls ConvertState
 * repeatedly. Each pass picks the converter for the current Version. That converter rewrites
 * quests, lockers, owned property, campaign levels and other fields, then sets the new Version,
 * which the loop checks next. Every converter gets the same state object and the SharedLogicCore.
 * Through the core they read Defs and call other modules such as QuestModule, LockerModule and
 * CampaignModule, and these modules see the same state while it is partly converted. The
 * currentTime value passed to ProcessState is forwarded unchanged to every step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Utils;

namespace DraviBex.SharedLogic.Modules
{
  /// <summary>
  /// Owns the save-migration chain, and reaches state and definitions only through the
  /// SharedLogicCore it was built with.
  /// </summary>
  public class StateVersionModule
  {
    /// <summary>
    /// Source of the state being upgraded, the game definitions and the other modules that
    /// converters call.
    /// </summary>
    private readonly SharedLogicCore _sharedLogic;

    /// <summary>
    /// Target version of the chain; the loop in ProcessState stops once the state's Version is at
    /// least this value.
    /// </summary>
    public const int CURRENT_SAVE_VERSION = 16;

    internal StateVersionModule(SharedLogicCore sharedLogic)
    {
      _sharedLogic = sharedLogic;
    }

    /// <summary>
    /// Brings an old save up to date by chaining single-step converters; a save already at or above
    /// 16 is left untouched. For example, a save at version 4 runs V4_V6, then the ten one-step
    /// converters from 6 to 16.
    /// </summary>
    internal void ProcessState(DateTime currentTime)
    {
      _sharedLogic.Log("ProcessState");
      S.SportsmanState state = _sharedLogic.State;

      // Each converter must raise Version, or this loop would call the same converter again.
      while (state.Version < CURRENT_SAVE_VERSION)
        ConvertState(state, currentTime);
    }

    /// <summary>
    /// Picks the converter for the exact current Version and runs it once; the caller loops until
    /// the target is reached.
    /// </summary>
    private void ConvertState(S.SportsmanState state, DateTime currentTime)
    {
      switch (state.Version)
      {
        case 0:
          ConvertorV0_V1 o2n = new ConvertorV0_V1(_sharedLogic, state);
          o2n.Convert(currentTime);
          break;

        case 1:
          ConvertorV1_V2 o2n_2 = new ConvertorV1_V2(_sharedLogic, state);
          o2n_2.Convert(currentTime);
          break;

        case 2:
          ConvertorV2_V3 o2n_3 = new ConvertorV2_V3(_sharedLogic, state);
          o2n_3.Convert(currentTime);
          break;

        case 3:
          ConvertorV3_V4 o2n_4 = new ConvertorV3_V4(_sharedLogic, state);
          o2n_4.Convert(currentTime);
          break;

        // Versions 4 and 5 share one converter, which jumps straight to 6, so a version-5 save
        // never needs a step of its own.
        case 5:
        case 4:
          ConvertorV4_V6 o2n_5 = new ConvertorV4_V6(_sharedLogic, state);
          o2n_5.Convert(currentTime);
          break;

        case 6:
          ConvertorV6_V7 o2n_6 = new ConvertorV6_V7(_sharedLogic, state);
          o2n_6.Convert(currentTime);
          break;

        case 7:
          ConvertorV7_V8 o2n_7 = new ConvertorV7_V8(_sharedLogic, state);
          o2n_7.Convert(currentTime);
          break;

        case 8:
          ConvertorV8_V9 o2n_8 = new ConvertorV8_V9(_sharedLogic, state);
          o2n_8.Convert(currentTime);
          break;

        case 9:
          ConvertorV9_V10 o2n_9 = new ConvertorV9_V10(_sharedLogic, state);
          o2n_9.Convert(currentTime);
          break;

        case 10:
          ConvertorV10_V11 o2n_10 = new ConvertorV10_V11(_sharedLogic, state);
          o2n_10.Convert(currentTime);
          break;

        case 11:
          ConverterV11_V12 o2n_11 = new ConverterV11_V12(_sharedLogic, state);
          o2n_11.Convert(currentTime);
          break;

        case 12:
          ConverterV12_V13 o2n_12 = new ConverterV12_V13(_sharedLogic, state);
          o2n_12.Convert(currentTime);
          break;

        case 13:
          ConverterV13_V14 o2n_13 = new ConverterV13_V14(_sharedLogic, state);
          o2n_13.Convert(currentTime);
          break;

        case 14:
          ConverterV14_V15 o2n_14 = new ConverterV14_V15(_sharedLogic, state);
          o2n_14.Convert(currentTime);
          break;

        case 15:
          ConverterV15_V16 o2n_15 = new ConverterV15_V16(_sharedLogic, state);
          o2n_15.Convert(currentTime);
          break;
      }
    }

    /// <summary>
    /// First step of the chain: remaps renamed items and removed lockers, rebuilds quest and club
    /// data, pays currency compensation and seeds achievement progress from existing stats.
    /// </summary>
    private class ConvertorV0_V1
    {
      private readonly S.SportsmanState _state;

      private readonly SharedLogicCore _sharedLogicCore;

      public ConvertorV0_V1(SharedLogicCore sharedLogic, S.SportsmanState state)
      {
        _state = state;
        _sharedLogicCore = sharedLogic;
      }

      /// <summary>
      /// Order matters: ProcessQuests adds the default quests that GiveAchievements later looks up
      /// with First, and ConvertProperties renames the items whose new names GiveAchievements
      /// counts.
      /// </summary>
      public void Convert(DateTime currentTime)
      {
        ResetToDefaultCustomization();
        ConvertProperties();
        ConvertLockers();
        ProcessQuests();
        GiveRevenueForBosses();
        GiveCompensationForBanners();
        ResetClubMissions();
        ConvertLevels();
        SetIntroPassed();
        ProcessPvP(currentTime);
        GiveAchievements();

        _state.Version = 1;
      }

      private void ResetToDefaultCustomization()
      {
        _sharedLogicCore.Context.ItemCardModule.EquipDefaultItems();
      }

      /// <summary>
      /// The removals and renames run in a chain: each new name is one that was just freed, so no
      /// item name ends up listed twice. For example, epee3 becomes sabre3 before foil3 takes the
      /// name epee3.
      /// </summary>
      private void ConvertProperties()
      {
        // Removing epee2 first frees that name for the last rename, foil2 to epee2.
        _state.OwnedProperty.Remove("epee2");
        _state.OwnedProperty.Remove("epee4");
        ConvertStringInList(_state.OwnedProperty, "epee3", "sabre3");
        ConvertStringInList(_state.OwnedProperty, "foil3", "epee3");
        ConvertStringInList(_state.OwnedProperty, "foli2", "foil3");
        ConvertStringInList(_state.OwnedProperty, "foli1", "foli2");
        ConvertStringInList(_state.OwnedProperty, "foil2", "epee2");
      }

      private void ConvertLockers()
      {
        _state.UnlockedLockers.Remove("pirate_helmet_locker");
        _state.UnlockedLockers.Remove("club_mission_slot_5");
      }

      /// <summary>
      /// Replaces only the first occurrence of oldValue; nothing happens when it is absent.
      /// </summary>
      private void ConvertStringInList(List<String> list, string oldValue, string newValue)
      {
        var index = list.IndexOf(oldValue);
        if (index != -1)
          list[index] = newValue;
      }

      /// <summary>
      /// Drops every locker_quest60 entry, then adds each default quest the save lacks, except
      /// system messages.
      /// </summary>
      private void ProcessQuests()
      {
        // Walks backwards so RemoveAt does not shift entries that are still to be checked.
        for (int i = _state.QuestState.Count - 1; i >= 0; i--)
        {
          if (_state.QuestState[i].Id == "locker_quest60")
            _state.QuestState.RemoveAt(i);
        }

        foreach(var it in _sharedLogicCore.Defs.Quests)
        {
          var questDef = it;
          if (!questDef.AddToDefaultState)
            continue;

          if (questDef.QuestClass == S.QuestClass.SystemMessage)
            continue;

          if (_state.QuestState.Any(x => x.Id == questDef.Id))
            continue;

          // SeasonPassAdv quests start with Completed = 1, while every other added quest starts
          // from a fresh state.
          var qs = new S.QuestState {Id = questDef.Id};
          if (questDef.QuestType == S.QuestType.SeasonPassAdv)
            qs.Completed = 1;
          _state.QuestState.Add(qs);
        }
      }

      /// <summary>
      /// For each passed multi-stage level, unlocks the locker of each revenue whose Id matches the
      /// level's RevenueId, adding it only once.
      /// </summary>
      private void GiveRevenueForBosses()
      {
        foreach (var levelState in _state.Levels)
        {
          if (levelState.EventState != S.EventState.Passed)
            continue;

          // First throws if a level id in the save has no matching level definition.
          var levelDef = _sharedLogicCore.Defs.LevelDefs.First(x => x.Id == levelState.Id);
          if (levelDef.EventType != S.CampaignEventType.CampaignEventTypeMultiStage)
            continue;
            
          foreach (var revenue in _sharedLogicCore.Defs.Revenues)
          {
            if (revenue.Id != levelDef.RevenueId)
              continue;

            if (!_state.UnlockedLockers.Contains(revenue.LockerId))
              _state.UnlockedLockers.Add(revenue.LockerId);
          }
        }
      }

      /// <summary>
      /// Removes every pirate or rfc banner and adds 25 or 15 Real for each copy, so a duplicate
      /// entry is paid twice.
      /// </summary>
      private void GiveCompensationForBanners()
      {
        // A backward loop keeps RemoveAt from skipping the element that moves down into index i.
        for (int i = _state.OwnedProperty.Count - 1; i >= 0; i--)
        {
          if (_state.OwnedProperty[i] == "banner_pirate")
          {
            _state.Real += 25;
            _state.OwnedProperty.RemoveAt(i);
            // Skips the second check, because index i now holds a different element or is past the
            // end of the list.
            continue;
          }

          if (_state.OwnedProperty[i] == "banner_rfc")
          {
            _state.Real += 15;
            _state.OwnedProperty.RemoveAt(i);
          }
        }
      }

      private void ResetClubMissions()
      {
        _state.ClubMissionStates.Clear();
      }

      /// <summary>
      /// Pays 1 Real for each level above 46. With the level at 50, the loop runs for 46, 47, 48
      /// and 49, adding 4 Real; at level 46 or below it pays nothing.
      /// </summary>
      private void ConvertLevels()
      {
        int levelToGiveMoney = 46;
        while (levelToGiveMoney < GetLevelByExp(_state.Experience))
        {
          ++levelToGiveMoney;
          _state.Real += 1;
        }
      }

      /// <summary>
      /// Returns the index of the first threshold the experience has not reached, or Count when all
      /// are reached. With thresholds 100, 250 and 500, exp 120 gives 1 and exp 600 gives 3.
      /// </summary>
      private int GetLevelByExp(int exp)
      {
        for (int level = 0; level < _sharedLogicCore.Defs.ExperienceDefs.Count; level++)
        {
          var expDef = _sharedLogicCore.Defs.ExperienceDefs[level];
          if (exp < expDef.Experience)
            return level;
        }

        return _sharedLogicCore.Defs.ExperienceDefs.Count;
      }

      /// <summary>
      /// Sets the intro flag with a bitwise OR, leaving the other tutorial bits as they were; the
      /// core's State is the same object that ProcessState passed in.
      /// </summary>
      private void SetIntroPassed()
      {
        _sharedLogicCore.State.TutorialSteps |= (int)S.TutorialFlags.IntroSequenceShow;
      }

      /// <summary>
      /// Seeds three achievement quests from stats that already exist in the save; each First
      /// throws if the quest is missing from QuestState.
      /// </summary>
      private void GiveAchievements()
      {
        var level = GetLevelByExp(_state.Experience);
        // Integer division: 95 experience gives 3.
        int numWurstStars = _state.Experience / 30;
        var questWurstStars = _state.QuestState.First(x => x.Id == "achievement_finish_event_1");
        questWurstStars.Completed = numWurstStars;

        // These names are the post-rename ids produced by ConvertProperties, counted together with
        // three PvP lockers, so the count ranges from 0 to 11.
        string[] propertiesToCheck = new[] {
          "sabre1", "epee1", "foli2", "sabre2", "epee2", "foil3", "sabre3", "epee3"
        };

        int numWeapons = 0;
        for(int i=0; i < propertiesToCheck.Length; ++i)
          if (_state.OwnedProperty.Contains(propertiesToCheck[i]))
            numWeapons++;

        string[] lockersToCheck = new[] {
          "PvP_weapon_1", "PvP_weapon_2", "PvP_weapon_3"
        };

        for(int i=0; i < lockersToCheck.Length; ++i)
          if (_state.UnlockedLockers.Contains(lockersToCheck[i]))
            numWeapons++;

        var questWeapons = _state.QuestState.First(x => x.Id == "achievement_quest_collect_weapons_1");
        questWeapons.Completed = numWeapons;

        var questOpenCustomization = _state.QuestState.First(x => x.Id == "achievement_quest_open_all_actions");
        // Only levels strictly above 24 mark this quest done.
        if (level > 24)
          questOpenCustomization.Completed = 1;
      }

      private void ProcessPvP(DateTime currentTime)
      {
        return;
      }

      private void UnlockLockerIfHaveOtherLocker(string locker1, string locker2)
      {
        if (_state.UnlockedLockers.Contains(locker1) && !_state.UnlockedLockers.Contains(locker2))
        {
          _state.UnlockedLockers.Add(locker2);
        }
      }
    }

    /// <summary>
    /// Wipes campaign progress back to the first tier and re-seeds actions, style, lockers and PvP
    /// quests.
    /// </summary>
    private class ConvertorV1_V2
    {
      private readonly S.SportsmanState _state;

      private readonly SharedLogicCore _sharedLogicCore;

      public ConvertorV1_V2(SharedLogicCore sharedLogic, S.SportsmanState state)
      {
        _state = state;
        _sharedLogicCore = sharedLogic;
      }

      public void Convert(DateTime currentTime)
      {
        RemoveCampaignProgress();
        _state.Version = 2;
      }

      private void RemoveCampaignProgress()
      {
        // Uses the first entry of LevelTiers; an empty list throws.
        var firstTier = _sharedLogicCore.Defs.LevelTiers[0];
        var levelsInFirstTier = _sharedLogicCore.Defs.LevelDefs.Where(x => x.Tier == firstTier.Tier);
        _state.Levels.Clear();

        foreach (var campaignLevel in levelsInFirstTier)
        {
          // Only the level with id test1 opens; every other first-tier level starts Locked.
          _state.Levels.Add(new S.CampaignLevelState
          {
            Id = campaignLevel.Id, EventState = campaignLevel.Id == "test1" ? S.EventState.Opened : S.EventState.Locked, CurrenLevel = campaignLevel.Level
          });
        }

        _state.CampaignEventWeights.Clear();
        _state.ClubCompletedMisttions.Clear();
        _state.EventTypes.Clear();
        _state.OpenedActions.Clear();
        // Resets the style to the first defined style; First throws if no styles exist.
        _state.CurrentStyleId = _sharedLogicCore.Defs.Styles.First().Id;

        // OpenedActions was just cleared, so only the initial actions from the definitions remain,
        // each one activated.
        foreach (var actionDef in _sharedLogicCore.Defs.ActionDefs.Where(actionDef => actionDef.IsInitialAction))
        {
          _state.OpenedActions.Add(new S.BattleActionState{IsActivated = true, Type = actionDef.Type});
        }

        _state.IsUnlockTierSequenceActive = false;

        _state.UnlockedLockers.Remove("sword");
        _state.UnlockedLockers.Remove("rapiere");
        _state.UnlockedLockers.Remove("sabre");

        _state.UnlockedLockers.Remove("mobility");
        _state.UnlockedLockers.Remove("tactic");
        _state.UnlockedLockers.Remove("str");
        _state.UnlockedLockers.Remove("opp");
        _state.UnlockedLockers.Remove("attack");
        _state.UnlockedLockers.Remove("defend");
        _state.UnlockedLockers.Remove("balance");
        _state.UnlockedLockers.Remove("temp");
        _state.UnlockedLockers.Remove("control");
        _state.UnlockedLockers.Remove("meance");

        // Adds each default PvP quest that the save lacks; existing entries keep their progress.
        foreach (var it in _sharedLogicCore.Defs.Quests)
        {
          var questDef = it;
          if (!questDef.AddToDefaultState)
            continue;

          if (questDef.QuestClass != S.QuestClass.PvpQuest)
            continue;

          if (_state.QuestState.All(x => x.Id != questDef.Id))
          {
            var qs = new S.QuestState {Id = questDef.Id};
            _state.QuestState.Add(qs);
          }
        }
      }
    }

    /// <summary>
    /// Copies the current Country into HomeCountry.
    /// </summary>
    private class ConvertorV2_V3
    {
      private readonly S.SportsmanState _state;

      private readonly SharedLogicCore _sharedLogicCore;

      public ConvertorV2_V3(SharedLogicCore sharedLogic, S.SportsmanState state)
      {
        _state = state;
        _sharedLogicCore = sharedLogic;
      }

      public void Convert(DateTime currentTime)
      {
        SetHomeCountry();
        _state.Version = 3;
      }

      void SetHomeCountry()
      {
        _state.HomeCountry = _state.Country;
      }
    }

    /// <summary>
    /// Drops reach-level achievements and appends a fresh reach_city_3 quest state.
    /// </summary>
    private class ConvertorV3_V4
    {
      private readonly S.SportsmanState _state;

      private readonly SharedLogicCore _sharedLogicCore;

      public ConvertorV3_V4(SharedLogicCore sharedLogic, S.SportsmanState state)
      {
        _state = state;
        _sharedLogicCore = sharedLogic;
      }

      public void Convert(DateTime currentTime)
      {
        UpdateQuests();
        _state.Version = 4;
      }

      void UpdateQuests()
      {
        _state.QuestState.RemoveAll(x => x.Id.StartsWith("achievement_reach_level"));
        _state.QuestState.Add(new S.QuestState { Id = "achievement_reach_city_3" });
      }
    }

    /// <summary>
    /// Handles both version 4 and version 5 saves and always leaves them at 6.
    /// </summary>
    private class ConvertorV4_V6
    {
      private readonly S.SportsmanState _state;

      private readonly SharedLogicCore _sharedLogicCore;

      public ConvertorV4_V6(SharedLogicCore sharedLogic, S.SportsmanState state)
      {
        _state = state;
        _sharedLogicCore = sharedLogic;
      }

      public void Convert(DateTime currentTime)
      {
        UpdateData(currentTime);
        _state.Version = 6;
      }

      void UpdateData(DateTime currentTime)
      {
        _state.QuestState.RemoveAll(x => x.Id.StartsWith("quest_level"));

        // Snapshot of existing ids, so the check below costs a set lookup and is not affected by
        // quests added during the loop.
        HashSet<string> questIds = new HashSet<string>();
        foreach (var quest in _state.QuestState)
        {
          questIds.Add(quest.Id);
        }

        foreach (var quest in _sharedLogicCore.Defs.Quests)
        {
          if (quest.Id.StartsWith("quest_event") && !questIds.Contains(quest.Id))
            _state.QuestState.Add(new S.QuestState { Id = quest.Id });
        }

        // Replaces all pending notifications with a single message box from the manager.
        _state.ActiveNotifications.Clear();
        var cmbmn = new S.CommandMessageBoxNotification
          {Caption = "new_campaign_caption", Description = "new_campaign_description", AAction = "common_yes", MessageEventSenderType = S.MessageEventSenderType.Manager};
        _state.ActiveNotifications.Add(new S.NotificationContainer {CommandMessageBoxNotification = cmbmn});

        // Relocks the club menu button; First throws if no menu button has Id Club.
        _state.UnlockedLockers.Remove(_sharedLogicCore.Defs.MenuButtons.First(x => x.Id == "Club").LockerId);
        _state.UnlockedLockers.Remove("club_mission_slot_3");
        _state.UnlockedLockers.Remove("club_mission_slot_4");
        _state.UnlockedLockers.Remove("club_mission_slot_5");

        _state.ClubMissionStates.Clear();
        // Restarts club missions: each slot without a locker gets the first mission defined for
        // it, and a slot with no missions throws.
        var slotsToInit = _sharedLogicCore.Defs.ClubMissionSlots.Where(s => string.IsNullOrEmpty(s.LockerId)).ToArray();
        for (int i = 0; i < slotsToInit.Length; ++i)
        {
          var slot = slotsToInit[i];
          var missions = _sharedLogicCore.Defs.ClubMission.Where(x => x.SlotId == slot.Id).ToArray();
          if (missions.Length == 0)
            throw new System.Exception("Not enough club missions for start");

          var mission = missions[0];
          _state.ClubMissionStates.Add(new S.ClubMissionState {Id = mission.Id});
        }

        // Grants the locker of each banner, weapon and customization the player owns, skipping
        // empty locker ids; AddLocker prevents duplicates.
        foreach (var bannerDef in _sharedLogicCore.Defs.Banners)
        {
          AddLockerIfHasProperty(bannerDef.PropertyId, bannerDef.LockerId);
        }
        foreach (var weaponDef in _sharedLogicCore.Defs.WeaponDefs)
        {
          AddLockerIfHasProperty(weaponDef.PropertyId, weaponDef.LockerId);
        }
        foreach (var customization in _sharedLogicCore.Defs.CustomizationDefs)
        {
          AddLockerIfHasProperty(customization.PropertyId, customization.LockerId);
        }

        AddLocker("mk_first_tower");

        _state.NewLevelUnlocked = true;
      }

      void AddLockerIfHasProperty(string propertyId, string lockerId)
      {
        if (_state.OwnedProperty.Contains(propertyId) && !string.IsNullOrEmpty(lockerId))
        {
          AddLocker(lockerId);
        }
      }

      /// <summary>
      /// Adds the locker only when it is not already unlocked.
      /// </summary>
      void AddLocker(string lockerId)
      {
        if (!_state.UnlockedLockers.Contains(lockerId))
        {
          _state.UnlockedLockers.Add(lockerId);
        }
      }
    }

    /// <summary>
    /// Resets meta progress. The compensator runs while the old data is still in place, then
    /// ResetProgress clears it and rebuilds the defaults.
    /// </summary>
    private class ConvertorV6_V7
    {
      private readonly S.SportsmanState _state;

      private readonly SharedLogicCore _sharedLogicCore;

      public ConvertorV6_V7(SharedLogicCore sharedLogic, S.SportsmanState state)
      {
        _state = state;
        _sharedLogicCore = sharedLogic;
      }

      public void Convert(DateTime currentTime)
      {
        // Lockers and styles are emptied before the default styles are rebuilt, so only the
        // defaults remain.
        _state.UnlockedLockers.Clear();
        _state.StateStyles.Clear();
        DefaultState.CreateDefaultStyles(_sharedLogicCore.Defs, this._state);
        // Must run before ResetProgress, which clears OwnedProperty, club missions and other
        // fields.
        AddProgressBonuses();
        ResetProgress();
        _state.Version = 7;
      }

      void AddProgressBonuses()
      {
        WipeCompensator compensator = new WipeCompensator(_state, _sharedLogicCore);
        compensator.Compensate();
      }

      void ResetProgress()
      {
        _state.OpenedActions.Clear();
        _state.ClubMissionStates.Clear();
        _state.EquippedCards.Clear();
        _state.ActiveNotifications.Clear();
        _state.SpottedItems.Clear();
        _state.OwnedProperty.Clear();

        // Quest filtering happens before InitializeDefaultStateForMeta so that it does not drop
        // whatever quest states the defaults add.
        UpdateQuestsState();

        DefaultState.InitializeDefaultStateForMeta(_sharedLogicCore.Defs, _state);

        // Counts passed multi-stage levels; the veteran branch below needs at least one.
        int numEvents = 0;
        foreach (var it in _state.Levels)
        {
          if (it.EventState == S.EventState.Passed)
          {
            if (_sharedLogicCore.Defs.LevelDefsById[it.Id].EventType == S.CampaignEventType.CampaignEventTypeMultiStage)
            {
              ++numEvents;
            }
          }
        }		
		
        // Both bits of OldPlayerTutorialFastForwarded must be set, and at least one multi-stage
        // event must be passed; then the meta tutorial is marked done and three UI lockers are
        // opened.
        if ((_state.TutorialSteps & (int)S.TutorialFlags.OldPlayerTutorialFastForwarded) == (int)S.TutorialFlags.OldPlayerTutorialFastForwarded && numEvents > 0)
        {
          _state.ConcentrationTutorialPassedState = S.ConcentrationTutorialPassedState.Passed_;
          _state.MetaTutorialCydaRioersFlags = int.MaxValue;
          _state.MetaTutorialOldPlayersFlags = (int)S.MetaTutorialOldPlayersFlags.FirstGameEnter__;
          _state.UnlockedLockers.Add("styleslocker");
          _state.UnlockedLockers.Add("customizationlocker");
          _state.UnlockedLockers.Add("shop_buttons_lock");
        }
        else
        {
          _state.ConcentrationTutorialPassedState = S.ConcentrationTutorialPassedState.Passed_;
          _state.MetaTutorialCydaRioersFlags = 1;
          // In this branch the old-player flags get every bit except the sign bit, while
          // CydaRioers gets only 1.
          _state.MetaTutorialOldPlayersFlags = int.MaxValue;
        }

      }

      /// <summary>
      /// Keeps only quests that are registered or have progress above 0.
      /// </summary>
      void UpdateQuestsState()
      {
        // ToList materializes the filter before Clear; a lazy Where would read the list after it
        // had been emptied.
        List<S.QuestState> questStates = _state.QuestState.Where(questState => questState.CompleteRegistred || questState.Completed > 0).ToList();
        _state.QuestState.Clear();
        foreach (var questState in questStates)
        {
          _state.QuestState.Add(questState);
        }
      }
    }

    private class ConvertorV7_V8
    {
      private readonly S.SportsmanState _state;

      private readonly SharedLogicCore _sharedLogicCore;
      /// <summary>
      /// Contract ids that each get swapped for a new random quest when they appear in QuestState.
      /// </summary>
      readonly string[] _replacedContracts = new string[] {"test1", "test2", "test3"};

      public ConvertorV7_V8(SharedLogicCore sharedLogic, S.SportsmanState state)
      {
        _state = state;
        _sharedLogicCore = sharedLogic;
      }
       
      public void Convert(DateTime currentTime)
      {
        // QuestModule does the replacement; currentTime is passed so the new quest is created with
        // the migration time.
        foreach (string replacedContract in _replacedContracts)
        {
          if(_state.QuestState.Exists(contract => contract.Id == replacedContract))
            _sharedLogicCore.Context.QuestModule.ReplaceQuestOnNewRandom(replacedContract, currentTime);
        }

        _state.Version = 8;
      }
    }

    private class ConvertorV8_V9
    {
      private readonly S.SportsmanState _state;

      private readonly SharedLogicCore _sharedLogicCore;

      public ConvertorV8_V9(SharedLogicCore sharedLogic, S.SportsmanState state)
      {
        _state = state;
        _sharedLogicCore = sharedLogic;
      }
       
      public void Convert(DateTime currentTime)
      {
        // Delegates the reroll of all contracts to QuestModule, using the migration time.
        _sharedLogicCore.Context.QuestModule.RerollContracts(currentTime); 
        _state.Version = 9;
      }
    }

    private class ConvertorV9_V10
    {
      private readonly S.SportsmanState _state;

      private readonly SharedLogicCore _sharedLogicCore;

      public ConvertorV9_V10(SharedLogicCore sharedLogic, S.SportsmanState state)
      {
        _state = state;
        _sharedLogicCore = sharedLogic;
      }
       
      public void Convert(DateTime currentTime)
      {
        // Builds the tower state through DefaultState, the same helper used for default saves.
        DefaultState.InitializeTower(_sharedLogicCore.Defs, _state); 
        _state.Version = 10;
      }
    }

    private class ConvertorV10_V11
    {
      private readonly S.SportsmanState _state;
      private readonly SharedLogicCore _sharedLogicCore;

      public ConvertorV10_V11(SharedLogicCore sharedLogic, S.SportsmanState state)
      {
        _state = state;
        _sharedLogicCore = sharedLogic;
      }

      public void Convert(DateTime currentTime)
      {
        // Players who already opened the shop keep its buttons; this Add does not check for an
        // existing entry.
        if ((_state.MetaTutorialCydaRioersFlags & (int)S.MetaTutorialCydaRioersFlags.ShopFirstEnter_) == (int)S.MetaTutorialCydaRioersFlags.ShopFirstEnter_)
        {
          _state.UnlockedLockers.Add("shop_buttons_lock");
        }
        _state.Version = 11;
      }
    }

    private class ConverterV11_V12
    {
      private readonly S.SportsmanState _state;

      private readonly SharedLogicCore _sharedLogicCore;

      public ConverterV11_V12(SharedLogicCore sharedLogic, S.SportsmanState state)
      {
        _state = state;
        _sharedLogicCore = sharedLogic;
      }

      public void Convert(DateTime currentTime)
      {
        // Replaces any existing money state with a new one.
        _state.MoneyState = new S.MoneyState();
        _state.Version = 12;
      }
    }

    private class ConverterV12_V13
    {
      private readonly S.SportsmanState _state;

      private readonly SharedLogicCore _sharedLogicCore;

      public ConverterV12_V13(SharedLogicCore sharedLogic, S.SportsmanState state)
      {
        _state = state;
        _sharedLogicCore = sharedLogic;
      }

      public void Convert(DateTime currentTime)
      {
        // Replaces daily quest state and initializes analytics through DefaultState.
        _state.DailyQuestState = new S.DailyQuestState();
        DefaultState.InitializeAnalyticsState(_state);
        _state.Version = 13;
      }
    }

    private class ConverterV13_V14
    {
      private readonly S.SportsmanState _state;

      private readonly SharedLogicCore _sharedLogicCore;

      public ConverterV13_V14(SharedLogicCore sharedLogic, S.SportsmanState state)
      {
        _state = state;
        _sharedLogicCore = sharedLogic;
      }

      public void Convert(DateTime currentTime)
      {
        // Clearing this flag marks the default analytics info as not yet sent.
        _state.AnalyticsState.DefaultInfoSended = false;
        _state.Version = 14;
      }
    }

    /// <summary>
    /// Relocks customization, club, duels and tower for players who have not yet passed the
    /// campaign event that opens each of them.
    /// </summary>
    private class ConverterV14_V15
    {
      private readonly S.SportsmanState _state;

      private readonly SharedLogicCore _sharedLogicCore;

      public ConverterV14_V15(SharedLogicCore sharedLogic, S.SportsmanState state)
      {
        _state = state;
        _sharedLogicCore = sharedLogic;
      }

      public void Convert(DateTime currentTime)
      {        
        // Runs before the relocks, so it checks the duel lock as the save held it before this
        // step; duels unlocked at this point keep their daily progress.
        ClearDailyQuestProgress(currentTime);

        //lock customization until ladder 1
        bool isLadderPassed = _sharedLogicCore.Context.CampaignModule.IsEventPassed("ladder1_group");
        bool isCustomizationLocked = _sharedLogicCore.Context.LockerModule.IsLocked("customizationlocker");
        // Each relock applies only when the event is not passed and the locker is currently open.
        // Customization also resets its first-enter tutorial step and passes an empty message id.
        if (!isLadderPassed && !isCustomizationLocked)
        {
          Lock("customizationlocker", string.Empty);
          _sharedLogicCore.Context.TutorialModule.SetMetaTutorialStepUnPassed(S.MetaTutorialCydaRioersFlags.CustomizationFirstEnter_);
        }

        //lock club until after 1d
        bool isCampaignEventPlayed = _sharedLogicCore.Context.CampaignModule.IsEventPassed("test1d");
        bool isClubLocked = _sharedLogicCore.Context.LockerModule.IsLocked("club_lock");
        if (!isCampaignEventPlayed && !isClubLocked)
        {
          Lock("club_lock", "tutorial_club");
        }
        //lock duels until event 1c
        bool isEvent1cPlayed = _sharedLogicCore.Context.CampaignModule.IsEventPassed("test1c");
        bool isDuelLocked = _sharedLogicCore.Context.LockerModule.IsLocked("duel_lock");
        if (!isEvent1cPlayed && !isDuelLocked)
        {
          Lock("duel_lock", "tutorial_tournament");
        }
        //lock tower until event 5b
        bool isEvent5bPlayed = _sharedLogicCore.Context.CampaignModule.IsEventPassed("test5b");
        bool isTowerLocked = _sharedLogicCore.Context.LockerModule.IsLocked("tower_lock");
        if (!isEvent5bPlayed && !isTowerLocked)
        {
          Lock("tower_lock", "tutorial_tower");
        }
        _state.Version = 15;
      }

      /// <summary>
      /// Validates the id against LockerDefs before changing anything, then removes the locker and,
      /// when a message id is given, its received message event.
      /// </summary>
      private void Lock(string lockerId, string messageId)
      {
        // Throws for an id not in the definitions; an empty lockerId also fails here unless a
        // definition has an empty id.
        if (_sharedLogicCore.Defs.LockerDefs.All(x => x.Id != lockerId))
        {
          throw new System.Exception("Locker " + lockerId + " doesn't exist in defs!");
        }
        if (!String.IsNullOrEmpty(lockerId) && _sharedLogicCore.State.UnlockedLockers.Contains(lockerId))
        {
          _sharedLogicCore.State.UnlockedLockers.Remove(lockerId);
        }
        if (!String.IsNullOrEmpty(messageId) && _sharedLogicCore.State.ReceivedMessageEvents.Contains(messageId))
        {
          _sharedLogicCore.State.ReceivedMessageEvents.Remove(messageId);
        }
      }
      /// <summary>
      /// Resets the daily quest timestamp to the migration time and wins to 0 while duels are still
      /// locked.
      /// </summary>
      private void ClearDailyQuestProgress(DateTime timestamp)
      {
        if (!_sharedLogicCore.Context.LockerModule.IsLocked("duel_lock"))
        {
          //no need to reset daily quest progress if duels are unlocked
          //otherwise not-enough-duels message will popup before first duel
          return;
        }
        _sharedLogicCore.State.DailyQuestState.Timestamp = timestamp.Ticks;
        _sharedLogicCore.State.DailyQuestState.Wins = 0;
      }
    }

    /// <summary>
    /// Adds duel state, records 15 as the initial version and may block the open campaign level
    /// behind a rating blocker.
    /// </summary>
    private class ConverterV15_V16
    {
      private readonly S.SportsmanState _state;

      private readonly SharedLogicCore _sharedLogicCore;

      public ConverterV15_V16(SharedLogicCore sharedLogic, S.SportsmanState state)
      {
        _state = state;
        _sharedLogicCore = sharedLogic;
      }

      /// <summary>
      /// Looks at the first Opened level only. When the league rating is below that level's blocker
      /// threshold, for example 100 against 300, the level is locked and an activated blocker state
      /// is added.
      /// </summary>
      void InitBlocker()
      {
        var openLevel = _state.Levels.Find(state => state.EventState == S.EventState.Opened);
        if (openLevel == null)
          return;
        var blocker = _sharedLogicCore.Defs.Blockers.Find(def => def.CampaignId == openLevel.Id);
        // With no blocker found, the null-conditional value makes the comparison false, so nothing
        // changes.
        if (_state.DuelState.LeagueRating < blocker?.ValueToUnlock)
        {
          openLevel.EventState = S.EventState.Locked;
          _state.BlockersStates.Add(
            new S.BlockerState()
            {
              BlockerId = blocker.Id,
              IsActivated = true
            });
        }
      }

      /// <summary>
      /// DuelState must exist before InitBlocker reads LeagueRating from it.
      /// </summary>
      public void Convert(DateTime currentTime)
      {
        _state.DuelState = new S.DuelState();
        _state.InitialVersion = 15;
        // Sets the version from the constant, not a literal, so the loop in ProcessState ends
        // after this step.
        _state.Version = CURRENT_SAVE_VERSION;
        InitBlocker();
      }
    }
  }
}
