/*
 * Coach question that points to the duel tutorial, with a description filled in with the current
 * and target blocker values.
 */
using DraviBex.Localization;
using DraviBex.UI;
using UnityDI;

namespace Fencing
{
    public class CoachPvpQuestion : CoachQuestionNotification
    {
        public CoachPvpQuestion(S.CoachQestionType type) : base(type)
        {
        }

        protected override void SetData()
        {
            var localizationData = ContainerHolder.Container.Resolve<LocalizationData>();
            var blockerManager = ContainerHolder.Container.Resolve<BlockerManager>();
            var data = DefinitionsComponent.Defs.MessageEventsById["tutorial_tournament"];
            _messageCaption = data.CaptionId;
            // The description is formatted here from localized text, so the flag passed last to
            // Setup is cleared; the two values fill the placeholders in order, CurrentBlockerValue
            // then TargetBlockerValue.
            _localizeDesc = false;
            _messageDescription = string.Format(localizationData.Get(data.DescriptionId), blockerManager.CurrentBlockerValue, blockerManager.TargetBlockerValue);
            _buttonA = "duel_button_label";
            // Empty label for button B; with no OnButtonB override, B only completes the
            // notification.
            _buttonB = string.Empty;
        }

        protected override void OnButtonA()
        {
            _gui.Show<MainMenuScreen>(GuiScreenType.Screen).DuelTutorial = true;
            // Restores the default flag after the duel choice; SetData clears it again on the next
            // Execute.
            _localizeDesc = true;
        }
    }
}
