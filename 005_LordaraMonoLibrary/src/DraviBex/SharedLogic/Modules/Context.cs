/*
 * Builds one instance of every gameplay module from a single shared core and exposes them as
 * public fields. Callers reach each module through these fields. Most modules depend only on the
 * core. A few also receive other modules in their constructors, so the constructor's order of
 * assignment matters.
 */
using DraviBex.FencingSerialization;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Utils;
using DraviBex.SharedLogicBase;
using S;
using System;

namespace DraviBex.SharedLogic.Modules
{
    /// <summary>
    /// Each field is assigned exactly once in the constructor. Because the fields are public and
    /// writable, outside code can still replace a module after construction.
    /// </summary>
    public class Context
    {
        public RandomModule Random;
        public MoneyModule MoneyModule;
        public CampaignModule CampaignModule;
        public Queries Queries;
        public PropertyModule PropertyModule;
        public NotificationModule NotificationModule;
        public BannerModule BannerModule;
        public QuestModule QuestModule;
        public DuelModule DuelModule;
        public LockerModule LockerModule;
        public StyleModule StyleModule;
        public TutorialModule TutorialModule;
        public PlayerIdentity PlayerIdentity;
        public ClubModule ClubModule;
        public PlayerSkillModule PlayerSkillModule;
        public StateVersionModule StateVersionModule;
        public PlayerStatisticsModule PlayerStatisticsModule;
        public MkTowerModule MkTowerModule;
        public BattleSystemModule BattleSystemModule;
        public ItemCardModule ItemCardModule;
        public CardDropModule CardDropModule;
        public CardEffectsModule CardEffectsModule;
        public SportsmansPowerCompareModule SportsmansPowerCompareModule;
        public ShopCardsModule ShopCardsModule;
        public PackageModule PackageModule;
        public CompensationModule CompensationModule;
        public EnergyModule EnergyModule;
        public DailyQuestModule DailyQuestModule;
        public AnalyticsModule AnalyticsModule;
        public LeaguesModule LeaguesModule;

        /// <summary>
        /// The same sharedLogicCore reference is passed to every module, and it is never checked
        /// for null here.
        /// </summary>
        public Context(SharedLogicCore sharedLogicCore)
        {
            Random = new RandomModule(sharedLogicCore);
            MoneyModule = new MoneyModule(sharedLogicCore);
            Queries = new Queries(sharedLogicCore);
            PropertyModule = new PropertyModule(sharedLogicCore);
            NotificationModule = new NotificationModule(sharedLogicCore);
            BannerModule = new BannerModule(sharedLogicCore);
            DuelModule = new DuelModule(sharedLogicCore);
            StyleModule = new StyleModule(sharedLogicCore);
            TutorialModule = new TutorialModule(sharedLogicCore);
            PlayerIdentity = new PlayerIdentity(sharedLogicCore);
            CampaignModule = new CampaignModule(sharedLogicCore);
            ClubModule = new ClubModule(sharedLogicCore);
            LockerModule = new LockerModule(sharedLogicCore);
            PlayerStatisticsModule = new PlayerStatisticsModule(sharedLogicCore);
            PlayerSkillModule = new PlayerSkillModule(sharedLogicCore);
            StateVersionModule = new StateVersionModule(sharedLogicCore);
            MkTowerModule = new MkTowerModule(sharedLogicCore);
            ItemCardModule = new ItemCardModule(sharedLogicCore);
            CardDropModule = new CardDropModule(sharedLogicCore);
            CardEffectsModule = new CardEffectsModule(sharedLogicCore);
            SportsmansPowerCompareModule = new SportsmansPowerCompareModule(sharedLogicCore);
            ShopCardsModule = new ShopCardsModule(sharedLogicCore);
            PackageModule = new PackageModule(sharedLogicCore);
            CompensationModule = new CompensationModule(sharedLogicCore);
            EnergyModule = new EnergyModule(sharedLogicCore);
            // LeaguesModule takes the CardDropModule field, so it has to be built after
            // CardDropModule is assigned above. If this line moved earlier, it would receive null.
            LeaguesModule = new LeaguesModule(sharedLogicCore, CardDropModule);
            // DailyQuestModule depends on LeaguesModule in the same way, so it must follow the
            // line above.
            DailyQuestModule = new DailyQuestModule(sharedLogicCore, LeaguesModule);
            AnalyticsModule = new AnalyticsModule(sharedLogicCore);
            
            // QuestModule is assigned last because it receives ten other modules. Each of those
            // fields must already be set, or QuestModule gets null for any module that is not yet
            // created. Its field is declared near the top, but that declaration order does not
            // affect this.
            QuestModule = new QuestModule(sharedLogicCore, StyleModule, LeaguesModule, ClubModule, PropertyModule, LockerModule, TutorialModule, CampaignModule, 
                PlayerStatisticsModule, DuelModule);
        }
    }

    
}
