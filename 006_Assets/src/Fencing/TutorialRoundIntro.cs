/*
 * Introductory tutorial that gives the player a localized random name for the home country. It
 * then runs a wait-fight step with 1 and shows one message marked with SetRoundEnding. The
 * tutorial input screen is deactivated, replay is off and the style is fixed to classic. Dispose
 * sets the player's name back to "Player".
 */
using JetBrains.Annotations;
using S;
using DraviBex.SharedLogic;
using UnityDI;

namespace Fencing
{
    public class TutorialRoundIntro : TutorialRoundBase
    {
        [Dependency, UsedImplicitly] private GameBBMediator _gameBbMediator;
        [Dependency, UsedImplicitly] private SharedLogicCore _logicCore;
        [Dependency, UsedImplicitly] private IFencingStats _fencingStats;

        public TutorialRoundIntro(CampaignEventType battleMode) : base(battleMode)
        {
            // BuildUp must run first: the next line reads _gameBbMediator and _logicCore, which
            // only it fills.
            ContainerHolder.Container.BuildUp<TutorialRoundIntro>(this);
            _gameBbMediator.Player.ViewModel.Name = AINames.Localize("RandomName", _logicCore.Context.PlayerIdentity.HomeCountry);
            var oppWaitingStep = new TutorialRoundStepWaitFight(this, 1f);
            oppWaitingStep.SetAiState(false, true);
            oppWaitingStep.SetExitFromBattleEnabled(false);
            oppWaitingStep.SetTweenIgnoreTimeScaleOnPause(false);
            Steps.Add(oppWaitingStep);

            var introNotification = new TutorialRoundStepShowMessage (this);
            introNotification.SetAiState(false, true);
            introNotification.SetExitFromBattleEnabled(false);
            introNotification.SetTweenIgnoreTimeScaleOnPause(false);
            introNotification.FreezeTime = true;
            introNotification.MessageEventId = "tutorial_intro";
            introNotification.SetRoundEnding();
            Steps.Add(introNotification);
        }

        public override bool ReplayAvailable => false;

        /// <summary>
        /// The base handles the screen first, then its game object is deactivated, so this tutorial
        /// shows no input screen.
        /// </summary>
        public override void ProcessInputScreen(BattleInputTutorialScreen screen)
        {
            base.ProcessInputScreen(screen);
            screen.gameObject.SetActive(false);
        }

        public override string GetPlayerStyle()
        {
            return "classic";
        }

        public override void Dispose()
        {
            base.Dispose();
            // Undoes the name set in the constructor, after the base has disposed.
            _gameBbMediator.Player.ViewModel.Name = "Player";
        }
    }
}
