/*
 * A queue task that warms up UI screens before they are needed. Run injects dependencies, adds the
 * customization screen once the FirstCup tutorial step is passed, and starts a coroutine on the
 * update provider. That coroutine shows each screen at zero CanvasGroup alpha for 0.1 s and then
 * hides it. It then shows and hides the instant popups without waiting and leaves the tutorial
 * loading screen open. Finally it sets GameInitState.UIPreloadedFinish and reports completion
 * through OnComplete.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DraviBex.SharedLogic;
using DraviBex.TaskQueueLib;
using DraviBex.Utils;
using UnityDI;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;

// ReSharper disable once CheckNamespace

namespace Fencing
{
    using UI;
    using UI.Screens.BattleResultScreen;

    public class TaskUIPreload : Task
    {
        [Dependency]
        private DraviBex.UI.Gui _gui;

        [Dependency]
        private DraviBex.Utils.UpdateProvider _updateProvider;

        [Dependency]
        private DraviBex.SharedLogic.SharedLogicCore _sharedLogicCore;

        /// <summary>
        /// Shown and hidden in the same step, with no alpha change and no wait.
        /// </summary>
        private readonly Dictionary<Type, DraviBex.UI.GuiScreenType> _instantScreenTypes;
        /// <summary>
        /// Maps each screen type to the display mode used when showing it. Each entry costs 0.1 s,
        /// so the 19 base entries take about 1.9 s, or 2.0 s with the customization screen.
        /// </summary>
        private readonly Dictionary<Type, DraviBex.UI.GuiScreenType> _screenTypes;

        public TaskUIPreload()
        {
            _instantScreenTypes = new Dictionary<Type, DraviBex.UI.GuiScreenType>
            {
                {typeof (MessageBoxEventScreen), DraviBex.UI.GuiScreenType.Popup}
            };
            
            _screenTypes = new Dictionary<Type, DraviBex.UI.GuiScreenType>
            {
                {typeof (BankScreen), DraviBex.UI.GuiScreenType.Screen},
                {typeof(CampaignMMXScreen), DraviBex.UI.GuiScreenType.Screen },
                {typeof (CardRewardScreen), DraviBex.UI.GuiScreenType.Popup},
                {typeof (BonusCardScreen), DraviBex.UI.GuiScreenType.Popup},
                {typeof (BoosterRewardScreen), DraviBex.UI.GuiScreenType.Popup},
                {typeof (FadeNonUIScreen), DraviBex.UI.GuiScreenType.Exclusive},
                {typeof (RegistrationScreen), DraviBex.UI.GuiScreenType.Screen},
                {typeof (ClubScreen), DraviBex.UI.GuiScreenType.Screen},
                {typeof (StylesGroupsScreen), DraviBex.UI.GuiScreenType.Screen},
                {typeof (BattleResultScreen), DraviBex.UI.GuiScreenType.Semi},
                {typeof (StartBattleScreen), DraviBex.UI.GuiScreenType.Popup},
                {typeof (StartRoundScreen), DraviBex.UI.GuiScreenType.Popup},
                {typeof (ReplayScreen), DraviBex.UI.GuiScreenType.Exclusive},
                {typeof (BattleInputContainerScreen), DraviBex.UI.GuiScreenType.Exclusive},
                {typeof (HUDScreen), DraviBex.UI.GuiScreenType.Exclusive},
                {typeof (ShopCardsScreen), DraviBex.UI.GuiScreenType.Screen},
                {typeof (AchievementsScreen), DraviBex.UI.GuiScreenType.Screen},
                {typeof (LeaguesScreenViewModel), DraviBex.UI.GuiScreenType.Screen},
                {typeof(DuelScreen), DraviBex.UI.GuiScreenType.Screen}
            };
        }

        public override void Run()
        {
            // Dependencies are injected here rather than in the constructor, so the injected
            // fields are null until Run.
            ContainerHolder.Container.BuildUp(this);

            if (_sharedLogicCore.Context.TutorialModule.IsStepPassed(S.TutorialFlags.FirstCup))
            {
                // The indexer adds the entry, and assigning the same key again would only
                // overwrite it.
                _screenTypes[typeof (CustomizationScreen)] = DraviBex.UI.GuiScreenType.Screen;
            }

            // Run returns at once. Completion is signalled later, at the end of the coroutine.
            _updateProvider.StartCoroutine(HideScreens());
        }

        private IEnumerator HideScreens()
        {
            foreach (var screenType in _screenTypes)
            {
                var screen = _gui.Show(screenType.Key, screenType.Value);
                // Alpha 0 keeps the screen invisible during the wait. A screen without a
                // CanvasGroup stays visible for those 0.1 s.
                var cg = screen.GetComponent<CanvasGroup>();

                if (cg != null)
                {
                    cg.alpha = 0;
                }

                yield return new WaitForSeconds(0.1f);

                _gui.Hide(screen.gameObject);

                // Alpha is restored after hiding, so the next real Show is visible.
                if (cg != null)
                {
                    cg.alpha = 1;
                }
            }

            foreach (var screenType in _instantScreenTypes)
            {
                var screen = _gui.Show(screenType.Key, screenType.Value);
                _gui.Hide(screen.gameObject);
            }

            // The loading screen stays open after the preload.
            _gui.Show<TutorialLoadingScreen>(DraviBex.UI.GuiScreenType.Screen).SetLoading();

            // The flag is set before OnComplete, so anything reacting to completion already sees
            // it as true.
            GameInitState.UIPreloadedFinish = true;
            OnComplete(this);
        }
    }
}
