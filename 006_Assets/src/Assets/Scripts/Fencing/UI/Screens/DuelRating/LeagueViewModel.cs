/*
 * Presents one league definition to bound UI. Static fields and three reward tags come from the
 * league def and shared definitions. Whether it is the current league, whether its reward is
 * reached and its localized name come from the live leagues module. SetModel stores the def and
 * then runs the static pass before the dynamic pass. The dynamic pass's localized Name therefore
 * replaces the raw value that the static pass writes.
 */
using Assets.External.ZUI.Core;
using Assets.External.ZUI.Core.Property;
using Assets.Scripts.Fencing.UI.Components;
using DraviBex.Localization;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Modules;
using DraviBex.SharedLogic.Utils;
using UnityDI;

namespace Assets.Scripts.Fencing.UI.Screens.DuelRating
{
    public class LeagueViewModel : ViewModel<LeagueDef>
    {
        #region Fields

        [Dependency] private SharedLogicCore _sharedLogicCore;
        [Dependency] private LocalizationData _localizationData;

        /// <summary>
        /// Leagues module read on every dynamic update for the current league and the player's
        /// rating; each constructor takes it once from the shared logic context.
        /// </summary>
        private readonly LeaguesModule _LeaguesModule;

        #endregion

        #region Properties

        public StringProperty<int> AchiveRating { get; } = new StringProperty<int>();
        public Property<string> Image { get; } = new Property<string>();
        public Property<string> Name { get; } = new Property<string>();

        public ViewModelProperty<TagViewModel> OnAchiveMoneyTag { get; } = new ViewModelProperty<TagViewModel>();
        public ViewModelProperty<TagViewModel> OnDailyPackageMoneyTag { get; } = new ViewModelProperty<TagViewModel>();
        public ViewModelProperty<TagViewModel> OnDailyPackageCardTag { get; } = new ViewModelProperty<TagViewModel>();

        public Property<bool> IsCurrentLeague { get; } = new Property<bool>();
        public Property<bool> IsRewardRecive { get; } = new Property<bool>();
        public StringProperty<int> LeagueNumber { get; } = new StringProperty<int>();
        #endregion

        #region Methods

        /// <summary>
        /// This form leaves LeagueDef unset, so SetModel must run before either update method,
        /// since both read LeagueDef.
        /// </summary>
        public LeagueViewModel()
        {
            _LeaguesModule = _sharedLogicCore.Context.LeaguesModule;
        }

        public LeagueViewModel(LeagueDef leagueDef)
        {
            _LeaguesModule = _sharedLogicCore.Context.LeaguesModule;
            SetModel(leagueDef);
        }

        #endregion

        public LeagueDef LeagueDef { get; private set; }

        #region ViewModel

        public override void SetModel(LeagueDef model)
        {
            LeagueDef = model;
            // Static runs first because UpdateDynamicData overwrites Name with localized text;
            // reversing the order would leave the unlocalized name on screen.
            UpdateStaticData();
            UpdateDynamicData();
        }

        public override void UpdateStaticData()
        {
            AchiveRating.Value = LeagueDef.AchiveRating;
            Image.Value = LeagueDef.Image;
            Name.Value = LeagueDef.Name;
            LeagueNumber.Value = LeagueDef.Number;
            // Money tag for reaching the league: expands the drop's slots and takes the first of
            // Soft type. The daily package money tag below is found the same way from its own
            // drop.
            CardTagDef achiveMoneyTagDef = CardSetUtils.GetAllSlot(_sharedLogicCore.Defs.CardDropById[LeagueDef.OnAchiveDropId], _sharedLogicCore)
                                                       .Find(def => def.Type == CardTagType.Soft);
            CardTagDef dailyPackMoneyTagDef = CardSetUtils.GetAllSlot(_sharedLogicCore.Defs.CardDropById[LeagueDef.OnDailyPackId], _sharedLogicCore)
                                                          .Find(def => def.Type == CardTagType.Soft);
            // The card-count preview is one tag looked up directly by id rather than picked from a
            // drop's slots.
            CardTagDef dailyPackCardCountTagDef = _sharedLogicCore.Defs.CardTagById[LeagueDef.PreviewCardCountTagId];

            OnAchiveMoneyTag.Value.SetModel(achiveMoneyTagDef);
            OnDailyPackageMoneyTag.Value.SetModel(dailyPackMoneyTagDef);
            OnDailyPackageCardTag.Value.SetModel(dailyPackCardCountTagDef);
        }

        public override void UpdateDynamicData()
        {
            IsCurrentLeague.Value = _LeaguesModule.CurrentLeague.Id == LeagueDef.Id;
            // Threshold is inclusive: rating 1000 against AchiveRating 1000 gives true, 999 gives
            // false.
            IsRewardRecive.Value = _LeaguesModule.Rating >= LeagueDef.AchiveRating;
            Name.Value = _localizationData.Get(LeagueDef.Name);
        }

        #endregion
    }
}
