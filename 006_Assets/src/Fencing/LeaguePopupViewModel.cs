/*
 * A league popup view model: it shows a league and the mid-range soft-currency reward from that
 * league's achievement drop. Init must be called before display, because it stores the league
 * definition and close callback, resolves the drop's tags and then fills the bound properties.
 * Close hides the popup and then runs the callback.
 */
using System;
using System.Collections.Generic;
using Assets.External.ZUI.Core;
using Assets.Scripts.Fencing.UI.Screens.DuelRating;
using JetBrains.Annotations;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Utils;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using S;
using UnityDI;

namespace Fencing
{
    public class LeaguePopupViewModel : ViewModelBehaviour, IScreen
    {
        [Dependency]
        private SharedLogicCore _sharedLogicCore;
        [Dependency]
        private Gui _gui;
        
        private LeagueDef _currentLeagueDef;
        private List<CardTagDef> _listOfTags;
        private Action _onExecuted;

        [UsedImplicitly]
        private LeagueViewModel _viewModel;

        public StringProperty<int> CurrentRewardValue { get; } = new StringProperty<int>();
        
        public Assets.External.ZUI.Core.Property.ViewModelProperty<LeagueViewModel> League { get;} = new Assets.External.ZUI.Core.Property.ViewModelProperty<LeagueViewModel>();

        public void Init(LeagueDef def, Action onExecuted)
        {
            _onExecuted = onExecuted;
            _currentLeagueDef = def;
            // The tags come from the drop looked up by the league's OnAchiveDropId, so a missing
            // id throws here.
            _listOfTags = CardSetUtils.GetAllSlot(_sharedLogicCore.Defs.CardDropById[_currentLeagueDef.OnAchiveDropId], _sharedLogicCore);
            UpdateStaticData();
        }
        
        /// <summary>
        /// All screen events are accepted and none of them has any effect.
        /// </summary>
        public void OnScreenEvent(ScreenEvent evt)
        {
            switch (evt)
            {
                case ScreenEvent.INITIALIZE:
                    break;
                case ScreenEvent.Hidden:
                    break;
                case ScreenEvent.Shown:
                    break;
                case ScreenEvent.RETURNING_TO_SCREEN:
                    break;
                case ScreenEvent.DISPOSED:
                    break;
            }
        }

        
        public override void UpdateStaticData()
        {
            League.Value.SetModel(_currentLeagueDef);
            var rewardDef = _listOfTags.Find(x => x.Type == CardTagType.Soft);
            // Shows the integer midpoint of the soft drop range, for example min 100 and max 151
            // give 125.
            CurrentRewardValue.Value = (rewardDef.MinMoneyDrop + rewardDef.MaxMoneyDrop) / 2;
        }

        public override void UpdateDynamicData()
        {
        }

        [BindableMethod]
        public void Close()
        {
            // The popup is hidden before the callback runs, so the callback can open another
            // screen on top.
            _gui.Hide<LeaguePopupViewModel>();
            _onExecuted?.Invoke();
        }
    }
}
