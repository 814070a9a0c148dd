/*
 * Scripted focus tutorial that marks both fighters' view models as in the focus tutorial from
 * construction until the battle finishes. It runs five steps in list order: an intro message with
 * the focus arrow, a focus-dodge try, a second message, a focus try with AI focus on, and a final
 * message that allows leaving the battle. The message steps share a 2.3 message delay and a 1.5
 * forced notification window, and set GUIAtop. Finishing the battle sends the focus tutor command
 * and clears the view-model flags.
 */
using S;
using DraviBex.SharedLogic;
using UnityDI;

namespace Fencing
{
    public class TutorialRoundFocus : TutorialRoundBase
    {
        [Dependency] private SharedLogicCore _sharedLogic;
        [Dependency] private IFencingStats _fencingStats;
        /// <summary>
        /// Named registrations select the player and the AI opponent; SetInFocusTutorial writes to
        /// both.
        /// </summary>
        [Dependency("Player")] private Player _player;
        [Dependency("Opponent")] private AISportsman _opponent;

        /// <summary>
        /// Used as MessageDelay on each of the three message steps.
        /// </summary>
        private const float NotificationDelay = 2.3f;
        /// <summary>
        /// Passed to SetDelayToForceNotificationWindow on every message step and on the focus step.
        /// </summary>
        private const float NotificationMinDuration = 1.5f;

        public TutorialRoundFocus(CampaignEventType battleMode) : base(battleMode)
        {
            // Must come before SetInFocusTutorial, which dereferences the injected _player and
            // _opponent fields.
            ContainerHolder.Container.BuildUp<TutorialRoundFocus>(this);
            SetInFocusTutorial(true);

            var introNotification = new TutorialRoundStepShowMessage (this, null, false);
            introNotification.SetAIFocus(false);
            introNotification.SetAiState(false, true);
            introNotification.SetDelayToForceNotificationWindow(NotificationMinDuration);
            introNotification.MessageDelay = NotificationDelay;
            introNotification.FreezeTime = true;
            introNotification.SetExitFromBattleEnabled(false);
            introNotification.SetTweenIgnoreTimeScaleOnPause(false);
            introNotification.MessageEventId = "tutorial_concentration_first_message";
            introNotification.ShowFocuseArrow = true;
            introNotification.GUIAtop = true;
            introNotification.SetFocusValue(1f);

            // The slot list is null; AI focus is off here and is only turned on in focusStep.
            var focusDodgeStep = new TutorialRoundStepTryFocusDodge(this, 1, null, false);
            focusDodgeStep.SetAiState(true, true);
            focusDodgeStep.SetAIFocus(false);
            focusDodgeStep.SetAiPreset("tutorial_focus_2");

            var secondNotification = new TutorialRoundStepShowMessage(this, null, false);
            secondNotification.SetAiState(false, true);
            secondNotification.SetAIFocus(false);
            secondNotification.SetDelayToForceNotificationWindow(NotificationMinDuration);
            secondNotification.MessageDelay = NotificationDelay;
            secondNotification.FreezeTime = true;
            secondNotification.SetExitFromBattleEnabled(false);
            secondNotification.SetTweenIgnoreTimeScaleOnPause(false);
            secondNotification.MessageEventId = "tutorial_concentration_second_message";
            secondNotification.GUIAtop = true;

            // Unlike the dodge step, this step passes false first to SetAiState while AI focus is
            // on with its value at 1. Its objective key is shared with the basics tutorial's jab
            // step.
            var focusStep = new TutorialRoundTryFocus(this, 2,
                 new[] {BattleActionSlot.SlotAttack, BattleActionSlot.SlotAttack, BattleActionSlot.SlotParry  
                }, false);
            focusStep.SetAiState(false, true);
            focusStep.SetDelayToForceNotificationWindow(NotificationMinDuration);
            focusStep.SetAiPreset("tutorial_focus_2");
            focusStep.SetAIFocus(true);
            focusStep.SetFocusValue(1f);
            focusStep.SetupObjective("tutorial_fight_basics_attack_obj");
            focusStep.SetAIFocusValue(1f);


            var thirdNotification = new TutorialRoundStepShowMessage(this, null, false);
            thirdNotification.SetAiState(false, true);
            thirdNotification.SetAIFocus(false);
            thirdNotification.SetDelayToForceNotificationWindow(NotificationMinDuration);
            thirdNotification.MessageDelay = NotificationDelay;
            thirdNotification.FreezeTime = true;
            // Only this step passes true, so leaving the battle is allowed at the end.
            thirdNotification.SetExitFromBattleEnabled(true);
            thirdNotification.SetTweenIgnoreTimeScaleOnPause(false);
            thirdNotification.MessageEventId = "tutorial_concentration_final_message";
            thirdNotification.GUIAtop = true;
            thirdNotification.SetRoundEnding();

            Steps.Add(introNotification);
            Steps.Add(focusDodgeStep);
            Steps.Add(secondNotification);
            Steps.Add(focusStep);
            Steps.Add(thirdNotification);
        }

        /// <summary>
        /// Fixed at 1 for this round.
        /// </summary>
        public override float FocusMultiplier => 1f;

        public override bool ReplayAvailable => false;

        protected override bool IsTutorialHUD()
        {
            return false;
        }

        public override string GetPlayerStyle()
        {
            // Uses the player's current style from shared logic, not the fixed classic style of
            // the other tutorials.
            return _sharedLogic.Context.StyleModule.CurrentStyleId;
        }

        public void SetInFocusTutorial(bool value)
        {
            _opponent.ViewModel.IsInFocusTutorial = value;
            _player.ViewModel.IsInFocusTutorial = value;
        }

        /// <summary>
        /// Base runs first, then the tutor flag command, then both view models leave focus-tutorial
        /// mode.
        /// </summary>
        public override void BattleFinished()
        {
            base.BattleFinished();

            CommandProcessor.ExecuteCommand
                (new CommandTutorInfoPassed {Flag = TutorialFlags.FocusTutor});
            SetInFocusTutorial(false);
        }
    }
}
