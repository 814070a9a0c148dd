/*
 * When the active style changes, finds the first action in the current style's definition that the
 * tutorial module has not marked as learned and offers its tutorial in a coach message box. If the
 * player confirms, the box calls the mediator to start that tutorial level. Actions with no mapped
 * tutorial level get a placeholder message box instead. Start must run first: it injects the
 * dependencies, caches the definitions and subscribes to style changes. OnDestroy removes that
 * subscription.
 */
using DraviBex.Localization;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.UI;
using S;
using System;
using System.Linq;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class ActionTutorialNotificationController : MonoBehaviour
    {
        [Dependency]
        private SharedLogicCore _sharedLogicCore;

        [Dependency]
        private LocalizationData _localization;

        [Dependency]
        private Gui _gui;

        [Dependency]
        private GameBBMediator _gameBbMediator;
        

        /// <summary>
        /// Set in Start from _sharedLogicCore.Defs, so calling CheckActionToLearn before Start
        /// fails on a null reference.
        /// </summary>
        private Definitions _definitions;

        private void Start()
        {
            // Fills the [Dependency] fields, so it has to come before the first use of
            // _sharedLogicCore.
            ContainerHolder.Container.BuildUp(this);
            _definitions = _sharedLogicCore.Defs;

            _sharedLogicCore.Context.StyleModule.OnStyleChanged += OnStyleChanged;
        }

        private void OnDestroy()
        {
            // Stays null if the object is destroyed before Start ran, so there is no subscription
            // to remove.
            if (_sharedLogicCore != null)
            {
                _sharedLogicCore.Context.StyleModule.OnStyleChanged -= OnStyleChanged;
            }
        }

        private void OnStyleChanged()
        {
            CheckActionToLearn();
        }

        /// <summary>
        /// Returns true only when the coach notification was shown. It returns false when every
        /// action of the style is learned, when the action has no tutorial level, or when its slot
        /// is not a basic one. First throws InvalidOperationException if no style definition
        /// matches the current style id.
        /// </summary>
        public bool CheckActionToLearn()
        {
            var activeStyle = _sharedLogicCore.Context.StyleModule.CurrentStyleId;
            // 0 doubles as the "nothing to learn" marker that is tested after the loop.
            BattleActionType actionToLearn = 0;
            StyleDef styleDef = _definitions.Styles.First(x => x.Id == activeStyle);

            // The order of styleDef.Actions sets the priority. For example, with [Jab, Parry,
            // Feint] and only Jab learned, the loop breaks on Parry and Feint is not considered.
            for (int index = 0; index < styleDef.Actions.Length; index++)
            {
                BattleActionType actionType = styleDef.Actions[index];
                if (!_sharedLogicCore.Context.TutorialModule.IsActionLearned(actionType))
                {
                    actionToLearn = actionType;
                    break;
                }
            }

            if (actionToLearn != 0)
            {
                return ShowLearnNotification(actionToLearn);
            }

            return false;
        }

        private bool ShowLearnNotification(BattleActionType actionToLearn)
        {
            var actionDef = _definitions.ActionDefs.First(x => x.Type == actionToLearn);
            var tutorialLevelId = TutorialLevelId(actionToLearn);

            // A null id from TutorialLevelId leads to the placeholder box, and the method reports
            // false even though a box is shown.
            if (string.IsNullOrEmpty(tutorialLevelId))
            {
                ShowNoTutorialMock(actionDef);

                return false;
            }

            // The caption takes the action name as {0}. The description takes the move kind as {0}
            // and the action name as {1}, matching the string.Format calls below.
            var captionFormat = _localization.Get("tutorial_event_available_caption");
            var description = _localization.Get("tutorial_event_available_description");

            var actionName = _localization.Get(actionDef.Name);

            string actionTypeStr = null;
            // The slot chooses the localized move kind. Hidden and jump slots are logged and
            // return false without any UI, and any other unlisted slot value throws.
            switch (actionDef.Slot)
            {
                case BattleActionSlot.SlotAttack:
                    actionTypeStr = _localization.Get("tutorial_event_attack_move");
                    break;
                case BattleActionSlot.SlotFeint:
                    actionTypeStr = _localization.Get("tutorial_event_special_move");
                    break;
                case BattleActionSlot.SlotParry:
                    actionTypeStr = _localization.Get("tutorial_event_defence_move");
                    break;
                case BattleActionSlot.SlotHidden:
                case BattleActionSlot.SlotJumpForward:
                case BattleActionSlot.SlotJumpBackward:
                    Debug.LogError("Trying to show tutorial notification for action " + actionDef.Type + " which not basic action");
                    return false;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // The lambda captures tutorialLevelId, so the tutorial starts only when the message
            // box invokes the callback.
            MessageBoxScreen.ShowCoachHit(string.Format(captionFormat, actionName), string.Format(description, actionTypeStr, actionName), () =>
            {
                _gameBbMediator.StartMoveTutorial(tutorialLevelId);
            }, "MessageBoxEventScreen");

            return true;
        }

        /// <summary>
        /// Base and Mastered variants share one tutorial level, and Remise maps to
        /// "tutorial_riposte". Any other action type returns null, which callers treat as having no
        /// tutorial.
        /// </summary>
        public static string TutorialLevelId(BattleActionType actionToLearn)
        {
            string tutorialLevelId;
            switch (actionToLearn)
            {
                case BattleActionType.Feint:
                case BattleActionType.FeintMastered:
                    tutorialLevelId = "tutorial_feint";
                    break;
                case BattleActionType.Doublet:
                case BattleActionType.DoubletMastered:
                    tutorialLevelId = "tutorial_doublet";
                    break;
                case BattleActionType.Beat:
                case BattleActionType.BeatMastered:
                    tutorialLevelId = "tutorial_beat";
                    break;
                case BattleActionType.Remise:
                case BattleActionType.RemiseMastered:
                    tutorialLevelId = "tutorial_riposte";
                    break;
                case BattleActionType.CounterTemp:
                case BattleActionType.CounterTempMastered:
                    tutorialLevelId = "tutorial_countertemp";
                    break;
                case BattleActionType.Volt:
                case BattleActionType.VoltMastered:
                    tutorialLevelId = "tutorial_volt";
                    break;
                case BattleActionType.Jab:
                case BattleActionType.JabMastered:
                    tutorialLevelId = "tutorial_jab";
                    break;
                case BattleActionType.Lunge:
                case BattleActionType.LungeMastered:
                    tutorialLevelId = "tutorial_lunge";
                    break;
                case BattleActionType.Parry:
                case BattleActionType.ParryMastered:
                    tutorialLevelId = "tutorial_parry";
                    break;
                default:
                    tutorialLevelId = null;
                    break;
            }

            return tutorialLevelId;
        }

        /// <summary>
        /// The caption is passed as the raw key "no_action_tutorial_mock_caption", while the
        /// description is formatted with the localized action name.
        /// </summary>
        private void ShowNoTutorialMock(BattleActionDef actionDef)
        {
            MessageBoxScreen msgBox = MessageBoxScreen.Show("MessageBoxEventScreen");

            GameObject testWindow = msgBox.gameObject;

            msgBox.Setup("no_action_tutorial_mock_caption", string.Format(_localization.Get("no_action_tutorial_mock_desc"), _localization.Get(actionDef.Name)), null, "unlock_yes", null, null, () =>
            {
                // The window is closed through _gui only when the box is auto-hide. Otherwise the
                // callback does nothing.
                if (!msgBox.IsAutoHide)
                {
                    return;
                }

                _gui.Close(testWindow);
            }, true);
        }
    }
}
