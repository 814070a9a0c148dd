/*
 * A leagues screen view model: it lists every league definition and shows the player's rating
 * against the next league's threshold. Awake caches the leagues module and builds the list once.
 * When the screen is Shown, it refreshes the rating and each league item, then focuses the list
 * near the current league. Back navigation falls back to the main menu when the GUI has no
 * history.
 */
using System;
using Assets.External.ZUI.Core;
using Assets.External.ZUI.Core.Property;
using Assets.Scripts.Fencing.UI.Screens.DuelRating;
using JetBrains.Annotations;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Modules;
using DraviBex.SharedLogic.Utils;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using S;
using UnityDI;
using UI.Sources;

namespace Fencing
{
    public class LeaguesScreenViewModel : ViewModelBehaviour, IReturnable, IScreen
    {
        [Dependency]
        private Gui _gui;

        [Dependency]
        private SharedLogicCore _sharedLogicCore;
        
        private LeaguesModule _LeaguesModule;
        private LeagueDef _currentLeagueDef;

        public ViewModelCollection<LeagueViewModel> Leagues { get; } = new ViewModelCollection<LeagueViewModel>();

        public Property<string> CurrentRating { get; } = new Property<string>();
        
        protected override void Awake()
        {
            base.Awake();

            _LeaguesModule = _sharedLogicCore.Context.LeaguesModule;
            // UpdateStaticData appends to Leagues, so calling it again would duplicate entries;
            // Awake is its only caller here.
            UpdateStaticData();
        }
        
        public override void UpdateStaticData()
        {
            foreach (var league in _LeaguesModule.LeagueDefs)
            {
                Leagues.Add(new LeagueViewModel(league));
            }
        }

        public override void UpdateDynamicData()
        {
            var leaguesModule = _sharedLogicCore.Context.LeaguesModule;
            // Produces "1200 / 1500" while a next league exists, or just "1200" once the last
            // league is achieved.
            CurrentRating.Value = leaguesModule.Rating + (leaguesModule.IsLastLeagueAchieved ? String.Empty : $" / {leaguesModule.NextLeague.AchiveRating}");
            var currentLeague = _LeaguesModule.CurrentLeague;
            
            foreach (var item in Leagues)
            {
                item.UpdateDynamicData();
            }

            // Stored for the Shown handler, which reads this league's number to pick the focus.
            _currentLeagueDef = currentLeague;
        }

        [BindableMethod, UsedImplicitly]
        public void GoBack()
        {
            if (!_gui.CanGoBack)
            {
                // With nothing to return to, the main menu is shown as a screen.
                _gui.Show<MainMenuScreen>(GuiScreenType.Screen, false, true);
            }
            else
            {
                _gui.GoBack();
            }
        }

        public void OnScreenEvent(ScreenEvent evt)
        {
            switch (evt)
            {
                case ScreenEvent.INITIALIZE:
                case ScreenEvent.Show:
                case ScreenEvent.Hide:
                    break;
                case ScreenEvent.DISPOSED:
                    break;
                case ScreenEvent.Hidden:
                    break;
                case ScreenEvent.Shown:
                    UpdateDynamicData();
                    // The focused league number is one less than the current league's number,
                    // unless the current league is the last or the first. For example, league 3
                    // focuses 2, league 1 stays 1, and the last league focuses itself. The number
                    // is then converted with ToIndex.
                    var isLastLeagueAchieved = _LeaguesModule.CurrentLeague == _LeaguesModule.LastLeague;
                    var indexOfPrevious = _currentLeagueDef.Number - (isLastLeagueAchieved || _currentLeagueDef.Number == 1 ? 0 : 1);
                    Leagues.FocusItem(indexOfPrevious.ToIndex());
                    break;
                case ScreenEvent.RETURNING_TO_SCREEN:
                    break;
                default:
                    // Any event value not listed above throws, unlike the popup, which ignores
                    // events.
                    throw new ArgumentOutOfRangeException(nameof(evt), evt, null);
            }
        }

        public static void Show()
        {
            // Resolves Gui from the container because a static method has no injected fields.
            var gui = ContainerHolder.Container.Resolve<Gui>();
            gui.Show<LeaguesScreenViewModel>(GuiScreenType.Screen, false, true);
        }
    }
}
