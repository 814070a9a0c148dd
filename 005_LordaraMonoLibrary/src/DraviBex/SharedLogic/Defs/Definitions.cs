/*
 * Holds the game's definition tables as serializable lists, one field per page, each tagged with a
 * GooglePageRef attribute that carries a page name. Once the lists are filled,
 * PopulateOptimizedCollections builds non-serialized lookup dictionaries from them. Most
 * dictionaries are keyed by each row's Id, and some by another column or by a grouping. Read-only
 * properties expose those dictionaries, which stay null until that method has run. A private flag
 * makes the build happen at most once per instance. The small classes at the end are plain field
 * holders for rows of some of the pages.
 */
using System;
using System.Collections.Generic;
using DraviBex.Serialization;
using DraviBex.SharedLogic.Utils;
using Fencing;

namespace DraviBex.SharedLogic.Defs
{
    /// <summary>
    /// Aggregate of all definition tables. The page name in each attribute does not always match
    /// the field name: the "CampaignCampaign" page feeds LevelDefs, "FirstCityOpponents" feeds
    /// CityOpponentsNames and "SettingsDictionary" feeds SettingsList.
    /// </summary>
    [Serializable]
    public class Definitions
	{
		#region Fields

		/// <summary>
		/// Each list keeps its rows in the order given. That order only matters here where
		/// PopulateOptimizedCollections groups rows, as in MessageEventsByTriggerId.
		/// </summary>
		[GooglePageRef("CardPackage")]
		public List<CardPackageDef> CardPackage;

		[GooglePageRef("CardDrop")]	
		public List<CardDropDef> CardDrop;

	    [GooglePageRef("CardTag")]
	    public List<CardTagDef> CardTag;

        /// <summary>
        /// Rows of this list become LevelDefsById, keyed by each CampaignLevelDef's Id.
        /// </summary>
        [GooglePageRef("CampaignCampaign")]
        public List<CampaignLevelDef> LevelDefs;

        [GooglePageRef("CampaignCampaignTiers")]
        public List<CampaignTierDef> LevelTiers;

        [GooglePageRef("Weapons")]
		public List<WeaponDef> WeaponDefs;

        [GooglePageRef("Energy")]
        public List<EnergyDef> Energy;

        [GooglePageRef("AISettingsPresets")]
        public List<AISettingsDef> AiSettingsDefs;

        [GooglePageRef("AIBehaviorPresets")]
        public List<AIBehaviorDef> AiBehaviorDefs;

	    [GooglePageRef("Experience")]
		public List<ExperienceDef> ExperienceDefs;

        [GooglePageRef("Customization")]
        public List<CustomizationDef> CustomizationDefs;

        [GooglePageRef("CampaignEvents")]
        public List<CampaignEventData> CampaignEventData;

        [GooglePageRef("Lockers")]
        public List<LockerDef> LockerDefs;

        [GooglePageRef("Property")]
        public List<PropertyDef> PropertyDefs;

	    [GooglePageRef("Abilities")]
		public List<AbilityDef> Abilities;

        [GooglePageRef("MessageEvents")]
        public List<MessageEventDef> MessageEvents;

        [GooglePageRef("Cities")]
        public List<CityDef> Cities;

        [GooglePageRef("Countries")]
        public List<CountryDef> Countries;

        [GooglePageRef("Banners")]
        public List<BannerDef> Banners;

        [GooglePageRef("CustomizationColors")]
        public List<CustomizationColorDef> CustomizationColors;

        [GooglePageRef("Localization")]
        public List<LocalizationDef> LocalizationDef;

        [GooglePageRef("Quests")]
        public List<QuestDef> Quests;

        [GooglePageRef("Revenues")]
        public List<RevenueDef> Revenues;

        [GooglePageRef("Styles")]
        public List<StyleDef> Styles;

        [GooglePageRef("OpponentNames")]
        public List<OpponentNameDef> OpponentNames;

        [GooglePageRef("BankCardsDefs")]
        public List<BankCardsDef> BankCards;

        [GooglePageRef("DevisionDef")]
        public List<DevisionDef> DevisionDefs;

        [GooglePageRef("LockersList")]
        public List<LockersList> LockersList;

        [GooglePageRef("Locales")]
        public List<LocaleDef> Locales;

        [GooglePageRef("ClubMission")]
        public List<ClubMission> ClubMission;

        [GooglePageRef("ClubMissionSlots")]
        public List<ClubMissionSlot> ClubMissionSlots;

        [GooglePageRef("ClubMissionRevenues")]
        public List<ClubMissionRevenue> ClubMissionRevenues;

        [GooglePageRef("MenuButtons")]
        public List<MenuButtonDef> MenuButtons;

        [GooglePageRef("PlayerSkillSettings")]
        public List<PlayerSkillSettingsDef> PlayerSkillSettings;

        [GooglePageRef("PvPSkillSettings")]
        public List<PvpSkillSettingsDef> PvpSkillSettings;

        [GooglePageRef("FightTechniqueDefs")]
        public List<FightTechniqueDefs> FightTechniqueDefs;

        [GooglePageRef("FirstCityOpponents")]
        public List<FirstCityOpponentDef> CityOpponentsNames;

        [GooglePageRef("ItemCards")]
        public List<ItemCardDef> ItemCards;

        [GooglePageRef("CardsRarity")]
        public List<CardRarityDef> CardsRarity;

        /// <summary>
        /// Property/Value string pairs that PopulateOptimizedCollections turns into
        /// SettingsDictionary. Values stay strings, so any parsing is left to the code that reads
        /// them.
        /// </summary>
        [GooglePageRef("SettingsDictionary")]
        public List<SettingsKeyValuePair> SettingsList;

        [GooglePageRef("ItemCardGroups")]
        public List<ItemCardGroupDef> ItemCardGroups;

        [GooglePageRef("ItemCardPresets")]
        public List<ItemCardPresetDef> ItemCardPresets;

        [GooglePageRef("CardShopSlots")]
        public List<CardShopSlotDef> CardShopSlots;

        [GooglePageRef("ShopCardDrops")]
        public List<ShopCardDropDef> ShopCardDrops;

        [GooglePageRef("WipeCompensationBasic")]
        public List<WipeCompensationDef> WipeCompensationDefs;

        [GooglePageRef("WipeCompensationAdvanced")]
        public List<WipeCompensationPropertyDef> WipeCompensationPropertyDefs;

        /// <summary>
        /// This is the only list created at construction, so it is empty rather than null before
        /// being filled. Every other list stays null until assigned, and
        /// PopulateOptimizedCollections calls ForEach on each of them.
        /// </summary>
        [GooglePageRef("BattleActionDefs")]
	    public List<BattleActionDef> ActionDefs = new List<BattleActionDef>();

        [GooglePageRef("TowerLevels")]
        public List<TowerLevelDef> TowerLevels;

        [GooglePageRef("TowerSteps")]
        public List<TowerStepDef> TowerSteps;

        [GooglePageRef("TowerAgainRoundPrice")]
        public List<TowerAgainRoundPriceDef> TowerAgainRoundPriceDefs;

        [GooglePageRef("PvpRevenues")]
        public List<PvpRevenueDef> PvpRevenueDefs;

        [GooglePageRef("PvpBotSettings")]
        public List<PvpBotSettingsDef> PvpBotSettingsDef;

        [GooglePageRef("Leagues")]
        public List<LeagueDef> LeagueDefs;

        [GooglePageRef("PvpBotName")]
        public List<PvpBotNameDef> PvpBotNameDefs;

        [GooglePageRef("RatingZones")]
        public List<RatingZonesDef> RatingZones;

        [GooglePageRef("Blockers")]
        public List<BlockerDef> Blockers;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every list except ActionDefs null and builds no dictionaries. The lists must be
        /// filled before PopulateOptimizedCollections is called.
        /// </summary>
        public Definitions()
        {

        }
        #endregion

        #region HashDicts

        /// <summary>
        /// Becomes true only as the last step of a complete PopulateOptimizedCollections run. After
        /// that, the method returns without doing anything.
        /// </summary>
        private bool _isOptimized;
        /// <summary>
        /// The lookup dictionaries are marked NonSerialized, so they are not part of the serialized
        /// data. Each property reads null until PopulateOptimizedCollections assigns its backing
        /// field.
        /// </summary>
        [NonSerialized] private SafeDictionary<string, CampaignLevelDef> m_levelDefsById;
        public SafeDictionary<string, CampaignLevelDef> LevelDefsById { get { return m_levelDefsById; }}

        [NonSerialized] private SafeDictionary<string, LockerDef> m_lockerDefsById;
        public SafeDictionary<string, LockerDef> LockerDefsById { get { return m_lockerDefsById; } }

        [NonSerialized] private SafeDictionary<string, BannerDef> m_bannersById;
        public SafeDictionary<string, BannerDef> BannersById { get { return m_bannersById; } }

        [NonSerialized] private SafeDictionary<string, QuestDef> m_questsById;
        public SafeDictionary<string, QuestDef> QuestsById { get { return m_questsById; } }

        /// <summary>
        /// Despite its name, this dictionary is keyed by each StyleDef's Id, as the Styles loop in
        /// PopulateOptimizedCollections shows.
        /// </summary>
        [NonSerialized] private SafeDictionary<string, StyleDef> m_stylesByGroupId;
        public SafeDictionary<string, StyleDef> StylesByGroupId { get { return m_stylesByGroupId; } }

        [NonSerialized] private SafeDictionary<string, MenuButtonDef> m_menuButtonDefsById;
        public SafeDictionary<string, MenuButtonDef> MenuButtonDefsById { get { return m_menuButtonDefsById; } }

        [NonSerialized] private SafeDictionary<string, MessageEventDef> m_messageEventsById;
        public SafeDictionary<string, MessageEventDef> MessageEventsById { get { return m_messageEventsById; } }

        /// <summary>
        /// Groups message events by CampaignTriggerId, so one trigger can map to several events,
        /// kept in MessageEvents order.
        /// </summary>
        [NonSerialized] private SafeDictionary<string, List<MessageEventDef>> m_messageEventsByTriggerId;
        public SafeDictionary<string, List<MessageEventDef>> MessageEventsByTriggerId { get { return m_messageEventsByTriggerId; } }

        /// <summary>
        /// Two-level lookup: the outer key is the FirstCityOpponentDef Id and the inner key is its
        /// CountryId.
        /// </summary>
        [NonSerialized] private SafeDictionary<string, SafeDictionary<string, FirstCityOpponentDef>> m_firstCityOpponentNames;
        public SafeDictionary<string, SafeDictionary<string, FirstCityOpponentDef>> FirstCityOpponentNamesCountryId { get { return m_firstCityOpponentNames; } }

        [NonSerialized] private SafeDictionary<string, ItemCardDef> m_itemCardsById;
        public SafeDictionary<string, ItemCardDef> ItemCardsById { get { return m_itemCardsById; } }

        [NonSerialized] private SafeDictionary<string, CardRarityDef> m_cardsRarityById; 
        public SafeDictionary<string, CardRarityDef> CardsRarityById { get { return m_cardsRarityById; } }

        [NonSerialized] private SafeDictionary<string, string> _mSettingsDictionary; 
        public SafeDictionary<string, string> SettingsDictionary { get { return _mSettingsDictionary; } }

        [NonSerialized] private SafeDictionary<string, CustomizationDef> m_customizationDefs;
        [NonSerialized] private SafeDictionary<string, CustomizationColorDef> m_customizationColorsById;

        public SafeDictionary<string, CustomizationColorDef> CustomizationColorsById { get { return m_customizationColorsById; } }
        public SafeDictionary<string, CustomizationDef> CustomizationDefsById { get { return m_customizationDefs; } }

        /// <summary>
        /// Maps an item card group's Id to the card ids of its non-empty slots, not to the group
        /// row itself.
        /// </summary>
        [NonSerialized] private SafeDictionary<string, List<string>> m_itemCardGroupsById;
        public SafeDictionary<string, List<string>> ItemCardGroupsById { get { return m_itemCardGroupsById; } }

        [NonSerialized] private SafeDictionary<string, ItemCardPresetDef> m_itemCardPresetsById;
        public SafeDictionary<string, ItemCardPresetDef> ItemCardPresetsById { get { return m_itemCardPresetsById; } }

        /// <summary>
        /// Keyed by each CardDropDef's Id.
        /// </summary>
        [NonSerialized] private SafeDictionary<string, CardDropDef> m_cadrDropById;
        public SafeDictionary<string, CardDropDef> CardDropById { get { return m_cadrDropById; } }

        [NonSerialized] private SafeDictionary<string, CardTagDef> m_cardTagById;
	    public SafeDictionary<string, CardTagDef> CardTagById => m_cardTagById;

        /// <summary>
        /// Keyed by each ShopCardDropDef's CardId rather than by an Id column.
        /// </summary>
        [NonSerialized] private SafeDictionary<string, ShopCardDropDef> m_shopCardDrops;
        public SafeDictionary<string, ShopCardDropDef> ShopCardDropDefById => m_shopCardDrops;

        /// <summary>
        /// Keyed by the integer SlotIndex of each CardShopSlotDef.
        /// </summary>
        [NonSerialized] private SafeDictionary<int, CardShopSlotDef> m_cardShopSlots;
	    public SafeDictionary<int, CardShopSlotDef> CardShopSlotsByIndex => m_cardShopSlots;

        /// <summary>
        /// Keyed by CitiesCompleted, so the lookup is by an integer count rather than by an id
        /// string.
        /// </summary>
        [NonSerialized] private SafeDictionary<int, WipeCompensationDef> m_compensationDefs;
        public SafeDictionary<int, WipeCompensationDef> WipeCompensationById => m_compensationDefs;
        /// <summary>
        /// Keyed by each row's OnwedProperty value.
        /// </summary>
        [NonSerialized] private SafeDictionary<string, WipeCompensationPropertyDef> m_compensationPropertyDefs;
        public SafeDictionary<string, WipeCompensationPropertyDef> WipeCompensationPropertyById => m_compensationPropertyDefs;

        /// <summary>
        /// Keyed by action Type, which gives one BattleActionDef per action type.
        /// </summary>
        [NonSerialized] private SafeDictionary<S.BattleActionType, BattleActionDef> m_battleActionsByType;
        public SafeDictionary<S.BattleActionType, BattleActionDef> BattleActionsByType => m_battleActionsByType;

        /// <summary>
        /// Keyed by each TowerLevelDef's Id.
        /// </summary>
        [NonSerialized] private SafeDictionary<string, TowerLevelDef> m_towerLevels;
        public SafeDictionary<string, TowerLevelDef> TowerLevelsByTowerLevel => m_towerLevels;

        [NonSerialized] private SafeDictionary<string, TowerStepDef> m_towerStepDefsById;
        public SafeDictionary<string, TowerStepDef> TowerStepDefsById => m_towerStepDefsById;

        [NonSerialized] private SafeDictionary<string, PvpRevenueDef> m_pvpRevenuesById;
        public SafeDictionary<string, PvpRevenueDef> PvpRevenueByIdDefsById => m_pvpRevenuesById;
        
        [NonSerialized] private SafeDictionary<string, AIBehaviorDef> m_aiBehaviorDefsById ;
        public SafeDictionary<string, AIBehaviorDef> AIBehaviorDefsById => m_aiBehaviorDefsById;

        [NonSerialized] private SafeDictionary<string, AISettingsDef> m_aiSettingsDefsById;
        public SafeDictionary<string, AISettingsDef> AISettingsDefsById => m_aiSettingsDefsById;

        [NonSerialized] private SafeDictionary<string, CardPackageDef> m_cardPackageById;
        public SafeDictionary<string, CardPackageDef> CardPackageById => m_cardPackageById;
        /// <summary>
        /// Keyed by RateId rather than by an Id column.
        /// </summary>
        [NonSerialized] private SafeDictionary<string, RatingZonesDef> m_ratingZonesById;
        public SafeDictionary<string, RatingZonesDef> RatingZonesById => m_ratingZonesById;

        [NonSerialized] private SafeDictionary<string, BlockerDef> m_blockersById;
        public SafeDictionary<string, BlockerDef> BlockersById => m_blockersById;

        /// <summary>
        /// Keyed by each LeagueDef's Id and exposed under the property name LegueById.
        /// </summary>
        [NonSerialized] private SafeDictionary<string, LeagueDef> m_leagueById;
        public SafeDictionary<string, LeagueDef> LegueById => m_leagueById;


        #endregion

        #region Service_methods

        /// <summary>
        /// Rebuilds each dictionary as a fresh instance and then fills it from its list in one
        /// pass. Duplicate keys are handled however SafeDictionary.Add handles them. If a list is
        /// null, ForEach throws NullReferenceException before the flag is set. In that case the
        /// dictionaries built so far stay assigned, and a later call starts again from the first
        /// one.
        /// </summary>
        public void PopulateOptimizedCollections()
        {
            // Once a full run has finished, later calls leave the dictionaries as they are. Rows
            // added to the lists afterwards never reach the lookups.
            if (!_isOptimized)
            {
                m_cadrDropById = new SafeDictionary<string, CardDropDef>();
                CardDrop.ForEach(def => m_cadrDropById.Add(def.Id, def));

                m_cardTagById = new SafeDictionary<string, CardTagDef>();
                CardTag.ForEach(def => m_cardTagById.Add(def.Id, def));

                m_lockerDefsById = new SafeDictionary<string, LockerDef>();
                LockerDefs.ForEach(lockerDef => m_lockerDefsById.Add(lockerDef.Id, lockerDef));

                m_bannersById = new SafeDictionary<string, BannerDef>();
                Banners.ForEach(banner => m_bannersById.Add(banner.Id, banner));

                m_levelDefsById = new SafeDictionary<string, CampaignLevelDef>();
                LevelDefs.ForEach(levelDef => m_levelDefsById.Add(levelDef.Id, levelDef));

                m_questsById = new SafeDictionary<string, QuestDef>();
                Quests.ForEach(questDef => m_questsById.Add(questDef.Id, questDef));

                m_menuButtonDefsById = new SafeDictionary<string, MenuButtonDef>();
                MenuButtons.ForEach(buttonDef => m_menuButtonDefsById.Add(buttonDef.Id, buttonDef));

                m_stylesByGroupId = new SafeDictionary<string, StyleDef>();
                Styles.ForEach(styleDef => m_stylesByGroupId.Add(styleDef.Id, styleDef));

                m_itemCardsById = new SafeDictionary<string, ItemCardDef>();
                ItemCards.ForEach(cardDef => m_itemCardsById.Add(cardDef.Id, cardDef));

                m_cardsRarityById = new SafeDictionary<string, CardRarityDef>();
                CardsRarity.ForEach(cardRarityDef => m_cardsRarityById.Add(cardRarityDef.Id, cardRarityDef));

                _mSettingsDictionary = new SafeDictionary<string, string>();
                SettingsList.ForEach(settingsKeyValue => _mSettingsDictionary.Add(settingsKeyValue.Property, settingsKeyValue.Value));

                m_customizationDefs = new SafeDictionary<string, CustomizationDef>();
                CustomizationDefs.ForEach(def => m_customizationDefs.Add(def.Id, def));

                m_customizationColorsById = new SafeDictionary<string, CustomizationColorDef>();
                CustomizationColors.ForEach(def => m_customizationColorsById.Add(def.Id, def));

                m_messageEventsById = new SafeDictionary<string, MessageEventDef>();
                MessageEvents.ForEach(messageEvent => m_messageEventsById.Add(messageEvent.Id, messageEvent));

                m_shopCardDrops = new SafeDictionary<string, ShopCardDropDef>();
                // Indexed by CardId, so a lookup needs the card's id, not a drop id.
                ShopCardDrops.ForEach(x=>m_shopCardDrops.Add(x.CardId, x));

                m_messageEventsByTriggerId = new SafeDictionary<string, List<MessageEventDef>>();
                // Builds the groups in list order. For example, events e1, e2 and e3 with triggers
                // A, B and A give A → [e1, e3] and B → [e2]. The first event for a trigger creates
                // its list through the indexer, and later events append to that list.
                foreach (var messageEventDef in MessageEvents)
                {
                    if (m_messageEventsByTriggerId.ContainsKey(messageEventDef.CampaignTriggerId))
                        m_messageEventsByTriggerId[messageEventDef.CampaignTriggerId].Add(messageEventDef);
                    else 
                        m_messageEventsByTriggerId[messageEventDef.CampaignTriggerId] = new List<MessageEventDef> { messageEventDef};
                }

                m_firstCityOpponentNames = new SafeDictionary<string, SafeDictionary<string, FirstCityOpponentDef>>();
                // Creates the inner dictionary the first time an Id appears, then adds the row
                // under its CountryId. For example, rows (o1, de), (o1, fr) and (o2, de) give o1 →
                // {de, fr} and o2 → {de}.
                foreach (var firstCityOpponentDef in CityOpponentsNames)
                {
                    SafeDictionary<string, FirstCityOpponentDef> def;
                    if (m_firstCityOpponentNames.TryGetValue(firstCityOpponentDef.Id, out def) == false)
                    {
                        def = new SafeDictionary<string, FirstCityOpponentDef>();
                        m_firstCityOpponentNames.Add(firstCityOpponentDef.Id, def);
                    }
                    def.Add(firstCityOpponentDef.CountryId, firstCityOpponentDef);
                }

                m_itemCardGroupsById = new SafeDictionary<string, List<string>>();
                // Collects only the non-null, non-empty slot ids, in the fixed order head, body,
                // legs, banner, weapon. For example, Head "h1", an empty Body and Weapon "w1" give
                // ["h1", "w1"]. A group with every slot empty still gets an empty list.
                foreach (var def in ItemCardGroups)
                {
                    var ids = new List<string>();
                    if (string.IsNullOrEmpty(def.HeadCardId) == false)
                        ids.Add(def.HeadCardId);
                    if (string.IsNullOrEmpty(def.BodyCardId) == false)
                        ids.Add(def.BodyCardId);
                    if (string.IsNullOrEmpty(def.LegsCardId) == false)
                        ids.Add(def.LegsCardId);
                    if (string.IsNullOrEmpty(def.BannerCardId) == false)
                        ids.Add(def.BannerCardId);
                    if (string.IsNullOrEmpty(def.WeaponCardId) == false)
                        ids.Add(def.WeaponCardId);

                    m_itemCardGroupsById.Add(def.Id, ids);
                }

                m_itemCardPresetsById = new SafeDictionary<string, ItemCardPresetDef>();
                ItemCardPresets.ForEach(def => m_itemCardPresetsById.Add(def.Id, def));

                m_cardShopSlots = new SafeDictionary<int, CardShopSlotDef>();
                // The integer SlotIndex is the key, so slot lookups use CardShopSlotsByIndex with
                // an int.
                CardShopSlots.ForEach(def => m_cardShopSlots.Add(def.SlotIndex, def));

                m_compensationDefs = new SafeDictionary<int, WipeCompensationDef>();
                // Each CitiesCompleted value maps to one compensation row.
                WipeCompensationDefs.ForEach(def => m_compensationDefs.Add(def.CitiesCompleted, def));

                m_compensationPropertyDefs = new SafeDictionary<string, WipeCompensationPropertyDef>();
                WipeCompensationPropertyDefs.ForEach(def => m_compensationPropertyDefs.Add(def.OnwedProperty, def));

                m_battleActionsByType = new SafeDictionary<S.BattleActionType, BattleActionDef>();
                // The list starts empty rather than null, so this step runs even when no battle
                // actions were loaded.
                ActionDefs.ForEach(def => m_battleActionsByType.Add(def.Type, def));

                m_towerLevels = new SafeDictionary<string, TowerLevelDef>();
                TowerLevels.ForEach(def => m_towerLevels.Add(def.Id, def));

                m_towerStepDefsById = new SafeDictionary<string, TowerStepDef>();
                TowerSteps.ForEach(def => m_towerStepDefsById.Add(def.Id, def));

                m_pvpRevenuesById = new SafeDictionary<string, PvpRevenueDef>();
                PvpRevenueDefs.ForEach(def => m_pvpRevenuesById.Add(def.Id, def));

                m_aiBehaviorDefsById = new SafeDictionary<string, AIBehaviorDef>();
                AiBehaviorDefs.ForEach(def => m_aiBehaviorDefsById.Add(def.Id, def));

                m_aiSettingsDefsById = new SafeDictionary<string, AISettingsDef>();
                AiSettingsDefs.ForEach(def => m_aiSettingsDefsById.Add(def.Id, def));

                m_cardPackageById = new SafeDictionary<string, CardPackageDef>();
                CardPackage.ForEach(def => m_cardPackageById.Add(def.Id, def));

                m_ratingZonesById = new SafeDictionary<string, RatingZonesDef>();
                // Uses RateId as the key, matching RatingZonesById.
                RatingZones.ForEach(def => m_ratingZonesById.Add(def.RateId, def));

                m_blockersById = new SafeDictionary<string, BlockerDef>();
                Blockers.ForEach(def => m_blockersById.Add(def.Id, def));

                m_leagueById = new SafeDictionary<string, LeagueDef>();
                LeagueDefs.ForEach(def => m_leagueById.Add(def.Id, def));

                // Set only after every dictionary has been built, so a run that throws partway
                // leaves the flag false.
                _isOptimized = true;
            }
        }

        #endregion
    }

    /// <summary>
    /// Row of the DevisionDefs list, which gets no dictionary in PopulateOptimizedCollections and
    /// is read as a list.
    /// </summary>
    [Serializable]
    public class DevisionDef
    {
        public int Level;
        public string Icon;
        public string Text;
    }
	
	/// <summary>
	/// Row of the Energy list. No lookup is built for it here, so finding a row by EnergyTag means
	/// scanning the list.
	/// </summary>
	[Serializable]
	public class EnergyDef
	{
		public string EnergyTag;
		public int OnePointRefillDurationSeconds;
		public int MaximumEnergy;
		public int RefillCost;
        public int MinimumLevel;
	}

    /// <summary>
    /// Row of the ExperienceDefs list, read as a list because no dictionary is built from it.
    /// </summary>
    [Serializable]
	public class ExperienceDef
	{
		public int Level;
		public int Experience;
		public float MaxFocus;
		public float ConcentrateRecovery;
		public float EvasionChance;
		public float BreakChance;
	}

    /// <summary>
    /// Row of the LevelTiers list. Tier holds an S.CampaignTier value, and no dictionary is built
    /// for these rows here.
    /// </summary>
    [Serializable]
    public class CampaignTierDef
    {
        public S.CampaignTier Tier;
        public string Name;
        public string Icon;
        public string BlockerId;
        public string CampaignBackgroundId;
        public bool UseHomeCountry;
        public bool Hidden;
        public string CountryId;
        public int MaxEvents;
        public int WinStyleExp;
        public int LooseStyleExp;
    }

    /// <summary>
    /// Row of the FightTechniqueDefs list. Action, Type and Level are plain fields, and no lookup
    /// combines them.
    /// </summary>
    [Serializable]
    public class FightTechniqueDefs
    {
        public string Action;
        public string Type;
        public int Level;
        public int ConcentrateCost;
        public float Cooldown;
        public int CritChance;
        public int IncreasePrice;
        public int AdditionalFunction;
    }

    /// <summary>
    /// Id and CountryId together form the two-level key of FirstCityOpponentNamesCountryId. A
    /// second row with the same pair reaches the inner dictionary's Add.
    /// </summary>
    [Serializable]
    public class FirstCityOpponentDef
    {
        public string Id;
        public string CountryId;
        public string ManName;
        public string WomanName;
    }

    /// <summary>
    /// Stored in CardsRarityById by Id. Type holds an S.CardRarity value and is not a key, so
    /// several rows can share one Type.
    /// </summary>
    [Serializable]
    public class CardRarityDef
    {
        public string Id;
        public S.CardRarity Type;
        public int Level;
        public int QuantityToLvlUp;
        public string Icon;
        public float Coef;
        public int Price;
    }

    /// <summary>
    /// Has the same five slot fields that the ItemCardGroups step flattens, but presets are stored
    /// whole in ItemCardPresetsById, keyed by Id, and empty slots are kept.
    /// </summary>
    [Serializable]
    public class ItemCardPresetDef
    {
        public string Id;
        public string HeadCardId;
        public string BodyCardId;
        public string LegsCardId;
        public string BannerCardId;
        public string WeaponCardId;
    }

    /// <summary>
    /// Property becomes the key and Value the string value of SettingsDictionary.
    /// </summary>
    [Serializable]
    public class SettingsKeyValuePair
    {
        public string Property;
        public string Value;
    }
}
