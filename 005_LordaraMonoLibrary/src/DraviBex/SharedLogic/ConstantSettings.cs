/*
 * Exposes game tuning values as typed properties converted from a string settings dictionary held
 * by the core's definitions, next to a few values fixed in code. The constructor stores the core
 * and the invariant culture, then calls ParseDataFromSettingsDictionary, which assigns the
 * properties one after another through GetValue<T>. GetValue looks the key up in
 * _sharedLogicCore.Defs.SettingsDictionary and converts its text with the TypeDescriptor converter
 * for T. The properties therefore hold the dictionary's values as of the last parse, except where
 * outside code has since written a value through a public setter.
 */
#region


#endregion

namespace DraviBex.SharedLogic
{
    /// <summary>
    /// Keeps a reference to its SharedLogicCore for its whole life and reads that core's Defs each
    /// time the parse method runs, not only at creation.
    /// </summary>
    public class ConstantSettings
    {
        #region Constants

        /// <summary>
        /// These ids are const, so their values are compiled into every assembly that uses them;
        /// changing one means rebuilding those assemblies too, not only this library.
        /// </summary>
        public const string CountryFlagCardId = "country_flag";
        public const string StylesLockerId = "styleslocker";
        public const string CustomizationLockerId = "customizationlocker";
        public const string ClubLockedId = "club_lock";
        public const string TowerLockerId = "tower_lock";
        public const string DuelLockerId = "duel_lock";
        public const string ShopButtonsLockerId = "shop_buttons_lock";
        public const string BankLockerId = "bank_lock";

        /// <summary>
        /// Unlike the properties below, these three numbers are fixed in code and are never read
        /// from the settings dictionary.
        /// </summary>
        public const int MaxTowerLevel = 12;
        public const float Eps = 1e-10f;
        public const float FocusDelay = 0.1f;

        #endregion

        #region Private members        

        /// <summary>
        /// Source of every setting: GetValue goes through _sharedLogicCore.Defs.SettingsDictionary
        /// on each call, so whatever Defs holds when parsing runs is what gets converted.
        /// </summary>
        private readonly SharedLogicCore _sharedLogicCore;
        /// <summary>
        /// The invariant culture makes number parsing independent of the device locale; under a
        /// culture that uses a comma as the decimal separator, the text 0.25 would not come out as
        /// 0.25f.
        /// </summary>
        private readonly System.Globalization.CultureInfo _ci;

        #endregion        

        #region Properties
        
        /// <summary>
        /// Within this class, only ParseDataFromSettingsDictionary sets these values, under
        /// snake_case keys that do not always mirror the property name (EasyCoef comes from
        /// sportsman_difficult_0, AttackPoints from punctures_leaderboard_points), so search the
        /// parse method for the key before renaming, retyping or removing a property.
        /// </summary>
        public float BaseStartConcentration { get; private set; }
        public int EnergyForAd { get; private set; }
        public float BaseConcentration { get; private set; }
        public float ConcentrationBonusCoef { get; private set; }
        public float BaseConcentrationSpeed { get; private set; }
        public float ConcentrationSpeedBonusCoef { get; private set; }
        public float BaseEvasion { get; private set; }
        public float SameGroupBonusCoef { get; private set; }
        public float SchoolBonusCoef { get; private set; }
        public float MasterBonus { get; private set; }
        public float BaseBreak { get; private set; }
        public float SortingTournamentOpponentsCoef { get; private set; }
        public float HoursToUpdateTournament { get; private set; }
        public float EasyCoef { get; private set; }
        public float NormalCoef { get; private set; }
        public float HardCoef { get; private set; }
        public float VeryHardCoef { get; private set; }
        public string FocusTutorialLevelId { get; private set; }
        public float LooseRevenueCoef { get; private set; }
        public float DrawRevenueCoef { get; private set; }
        public float ReplayRevenueCoef { get; private set; }
        public float AttackProtectionToCooldownCoef { get; private set; }
        public float EvasionConcentrationBonusCoef { get; private set; }
        public float MaxBreakChance { get; private set; }
        public float BreakAttackBonusCoef { get; private set; }
        public float BreakProtectionDebuffCoef { get; private set; }
        public float ConcentrationLossCoef { get; private set; }
        public float ConcentrationSpeedLossCoef { get; private set; }
        /// <summary>
        /// Properties with a public setter, like this one, can be overwritten by code outside the
        /// class; a later call to ParseDataFromSettingsDictionary puts the dictionary value back.
        /// </summary>
        public float MaxConcentrationSpeedBonus { get; set; }
        public float MaxConcentrationSpeedLoss { get; set; }
        public float MasteryCoef { get; private set; }
        public int BronzeTowerPoints { get; private set; }
        public int SilverTowerPoints { get; private set; }
        public int GoldTowerPoints { get; private set; }
        public int MoneyPerLevel { get; private set; }
        public int EventModifier { get; private set; }
        public int BronzeLevel { get; private set; }
        public int SilverLevel { get; private set; }
        public int GoldLevel { get; private set; }
        public int ContestsInTowerLevel { get; private set; }
        public int MaximumTockensCount { get; private set; }
        public int RefillCost { get; private set; }
        public int OnePointRefillDurationSeconds { get; private set; }
        public int VictoryPoints { get; set; }
        public int FlawlessVictoryPoints { get; set; }
        public int AttackPoints { get; set; }
        public int BlockPoints { get; set; }
        public int EvasionAttackSetBonus { get; set; }
        public int EvasionDefenceSetBonus { get; set; }
        public int BreakAttackSetBonus { get; set; }
        public int BreakDefenceSetBonus { get; set; }
        public float BodyBonusValue { get; set; }
        public float LegsBonusValue { get; set; }
        public float WeaponBonusValue { get; set; }
        public float BannerBonusValue { get; set; }
        public float MkEnergyForAdCooldown { get; set; }
        public float ConcentrationLowCoef { get; set; }
        public int TicketFullActiveTime { get; set; }
        /// <summary>
        /// Declared long, so the text is converted with the Int64 converter and may hold values
        /// beyond the int range.
        /// </summary>
        public long BonusCardBoosterTime { get; set; }
        public long PlayGameNotificationDelay { get; set; }
        public int ShopCardsRefreshCost { get; set; }
        public int DailyQuestResetTime { get; set; }
        public int DailyQuestWinsForReward { get; set; }
        public int BotGeneratorValue { get; set; }
        public int PvpDuration { get; set; }
        public float ShowLoadingScreenDuration { get; set; }
        public string LettersCensor { get; set; }
        public string LettersPretext { get; set; }
        public string LettersExceptions { get; set; }
        public string LettersBadWords { get; set; }
        public int RememberOpponentsInDuel { get; set; }
        public int WinRatingPoints { get; set; }
        public int LooseRatingPoints { get; set; }
        public int DryWinRatingBonus { get; set; }
        public int DryLooseRatingBonus { get; set; }
        public int MatchmakingSearchParameter { get; set; }
        public int DuelPowerConstant { get; set; }
        public int PowerSuperiorityConstant { get; set; }
        public int PowerSuperiorityBonus { get; set; }
        public int RareFreeSlotChance { get; set; }
        public int ShopCardUpdateDuration { get; set; }
        public int LegendCardAccessByIndexTier { get; set; }
        public int MinCountCommonCards { get; set; }
        public int NotLessThanOneLegendariesCardAfterTier { get; set; }
        public int TicketHardFromValue { get; set; }
        public int TicketHardToValue { get; set; }
        public int TicketSoftFromValue { get; set; }
        public int TicketSoftToValue { get; set; }
        
        #endregion

        #region .ctor

        /// <summary>
        /// Parsing runs inside the constructor, so a missing key or a value that cannot be
        /// converted makes construction itself fail; sharedLogicCore must already carry Defs with a
        /// filled SettingsDictionary when this runs.
        /// </summary>
        public ConstantSettings(SharedLogicCore sharedLogicCore)
        {
            _sharedLogicCore = sharedLogicCore;
            // Assigned before parsing starts because every GetValue call hands _ci to the
            // converter.
            _ci = System.Globalization.CultureInfo.InvariantCulture;
            ParseDataFromSettingsDictionary();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Converts the text stored under key to T, using the TypeConverter that TypeDescriptor
        /// returns for T and the invariant culture. For string the text comes back as is; for int
        /// the text 15 gives 15, while 15.5 fails. Nothing is caught here, so a failed lookup or
        /// conversion propagates to the caller.
        /// </summary>
        private T GetValue<T>(string key)
        {
            var converter = System.ComponentModel.TypeDescriptor.GetConverter(typeof(T));
            // The cast unboxes the converter's object result; it matches T because the converter
            // was chosen from typeof(T), and the context is passed as null.
            return (T) converter.ConvertFromString(null, _ci, _sharedLogicCore.Defs.SettingsDictionary[key]);
        }

        #endregion

        #region functions

        /// <summary>
        /// Public, so it can be run again after the settings dictionary changes. Each run re-reads
        /// the keys below in order and stops at the first one that fails, leaving earlier
        /// properties updated and later ones with their previous values.
        /// </summary>
        public void ParseDataFromSettingsDictionary()
        {
            BaseStartConcentration = GetValue<float>("base_start_concentration");            
            BaseConcentration = GetValue<float>("base_concentration");
            BaseConcentrationSpeed = GetValue<float>("base_concentration_speed");
            ConcentrationSpeedBonusCoef = GetValue<float>("concentration_speed_bonus_coef");
            BaseEvasion = GetValue<float>("base_evasion");            
            BaseBreak = GetValue<float>("base_break");            
            SameGroupBonusCoef = GetValue<float>("same_group_bonus_coef");
            SchoolBonusCoef = GetValue<float>("school_bonus_coef");
            MasterBonus = GetValue<float>("master_bonus");
            SortingTournamentOpponentsCoef = GetValue<float>("sorting_tournament_opponents_coef");
            HoursToUpdateTournament = GetValue<float>("hours_to_update_tournament");
            // The four difficulty coefficients come from keys numbered 0 to 3, mapped in order to
            // easy, normal, hard and very hard.
            EasyCoef = GetValue<float>("sportsman_difficult_0");
            NormalCoef = GetValue<float>("sportsman_difficult_1");
            HardCoef = GetValue<float>("sportsman_difficult_2");
            VeryHardCoef = GetValue<float>("sportsman_difficult_3");
            // Read as string, so the stored text becomes the level id without any conversion.
            FocusTutorialLevelId = GetValue<string>("focus_tutorial_level_id");
            LooseRevenueCoef = GetValue<float>("loose_revenue_coef");
            DrawRevenueCoef = GetValue<float>("draw_revenue_coef");
            ReplayRevenueCoef = GetValue<float>("replay_revenue_coef");
            AttackProtectionToCooldownCoef = GetValue<float>("attack_protection_to_cooldown_coef");
            EvasionConcentrationBonusCoef = GetValue<float>("evasion_concentration_bonus_coef");
            MaxBreakChance = GetValue<float>("max_break_chance");
            BreakAttackBonusCoef = GetValue<float>("break_attack_bonus_coef");
            BreakProtectionDebuffCoef = GetValue<float>("break_protection_debuff_coef");            
            ConcentrationSpeedLossCoef = GetValue<float>("concentration_speed_loss_coef");
            MaxConcentrationSpeedBonus = GetValue<float>("max_concentration_speed_bonus");
            MaxConcentrationSpeedLoss = GetValue<float>("max_concentration_speed_loss");
            MasteryCoef = GetValue<float>("mastery_coef");
            // Leaderboard point values are ints, so the stored text must be a whole number such as
            // 10; the text 10.0 does not convert to int.
            VictoryPoints = GetValue<int>("victory_leaderboard_points");
            FlawlessVictoryPoints = GetValue<int>("flawless_victory_leaderboard_points");
            AttackPoints = GetValue<int>("punctures_leaderboard_points");
            BlockPoints = GetValue<int>("block_leaderboard_points");            
            BronzeTowerPoints = GetValue<int>("bronze_leaderboard_points");
            SilverTowerPoints = GetValue<int>("silver_leaderboard_points");
            GoldTowerPoints = GetValue<int>("gold_leaderboard_points");
            MoneyPerLevel = GetValue<int>("money_per_level");
            EventModifier = GetValue<int>("event_modifier");
            BronzeLevel = GetValue<int>("bronze_level");
            SilverLevel = GetValue<int>("silver_level");
            GoldLevel = GetValue<int>("gold_level");
            ContestsInTowerLevel = GetValue<int>("contests_in_tower_level");
            MaximumTockensCount = GetValue<int>("maximum_tockens_count");
            RefillCost = GetValue<int>("refill_cost");
            OnePointRefillDurationSeconds = GetValue<int>("one_tocken_refill_seconds");
            EnergyForAd = GetValue<int>("energy_for_ad");
            // These five keys are spelled in PascalCase like the property names, unlike the
            // snake_case keys around them, and are looked up with exactly that spelling.
            BodyBonusValue = GetValue<float>("BodyBonusValue");
            LegsBonusValue = GetValue<float>("LegsBonusValue");
            WeaponBonusValue = GetValue<float>("WeaponBonusValue");
            BannerBonusValue = GetValue<float>("BannerBonusValue");
            MkEnergyForAdCooldown = GetValue<float>("MkEnergyForAdCooldown");
            ConcentrationLowCoef = GetValue<float>("concentration_low_coef");
            TicketFullActiveTime = GetValue<int>("ticket_full_active_time");
            BonusCardBoosterTime = GetValue<long>("bonus_card_booster_time");
            PlayGameNotificationDelay = GetValue<long>("play_game_notification_delay");
            ShopCardsRefreshCost = GetValue<int>("shop_cards_refresh_cost");
            DailyQuestResetTime = GetValue<int>("daily_quest_reset_time");
            DailyQuestWinsForReward = GetValue<int>("daily_quest_wins_for_reward");
            BotGeneratorValue = GetValue<int>("bot_generator_value");
            PvpDuration = GetValue<int>("pvp_duration");
            ShowLoadingScreenDuration = GetValue<float>("show_loading_screen_duration");
            // The four letters values are kept as raw strings; this class does no splitting or
            // matching on them.
            LettersCensor = GetValue<string>("letters_censor");
            LettersPretext = GetValue<string>("letters_pretext");
            LettersExceptions = GetValue<string>("letters_exceptions");
            LettersBadWords = GetValue<string>("letters_badWords");
            RememberOpponentsInDuel = GetValue<int>("remember_opponents_in_duel");
            WinRatingPoints = GetValue<int>("win_rating_points");
            LooseRatingPoints = GetValue<int>("loose_rating_points");
            DryWinRatingBonus = GetValue<int>("dry_win_rating_bonus");
            DryLooseRatingBonus = GetValue<int>("dry_loose_rating_bonus");
            MatchmakingSearchParameter = GetValue<int>("matchmaking_search_parameter");
            DuelPowerConstant = GetValue<int>("duel_power_constant");
            // The bonus is read before the constant here, the reverse of their declaration order;
            // assignment order only decides which key is looked up first if one is missing.
            PowerSuperiorityBonus = GetValue<int>("power_superiority_bonus");
            PowerSuperiorityConstant = GetValue<int>("power_superiority_constant");
            RareFreeSlotChance = GetValue<int>("rate_free_slot_chance");
            ShopCardUpdateDuration = GetValue<int>("shop_card_update_duration");
            LegendCardAccessByIndexTier = GetValue<int>("legend_card_access_by_index_tier");
            MinCountCommonCards = GetValue<int>("min_count_common_cards");
            NotLessThanOneLegendariesCardAfterTier = GetValue<int>("not_less_than_one_legendaries_card_after_tier");
            // Each ticket range is read as two separate ints; the parse does not compare the from
            // and to values.
            TicketHardFromValue = GetValue<int>("ticket_hard_from_value");
            TicketHardToValue = GetValue<int>("ticket_hard_to_value");
            TicketSoftFromValue = GetValue<int>("ticket_soft_from_value");
            TicketSoftToValue = GetValue<int>("ticket_soft_to_value");
        }

        #endregion
    }
}
