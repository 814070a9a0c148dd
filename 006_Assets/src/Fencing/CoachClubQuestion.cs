/*
 * Coach question that offers the club: text comes from the tutorial_club message event, button A
 * opens the club screen and button B closes the question window, after which the base class
 * completes the notification.
 */
using DraviBex.UI;

namespace Fencing
{
    public class CoachClubQuestion : CoachQuestionNotification
    {
        public CoachClubQuestion(S.CoachQestionType type) : base(type)
        {
        }

        protected override void SetData()
        {
            var data = DefinitionsComponent.Defs.MessageEventsById["tutorial_club"];
            _messageCaption = data.CaptionId;
            _messageDescription = data.DescriptionId;
            _buttonA = "in_club";
            _buttonB = "pause_continue";
        }

        protected override void OnButtonA()
        {
            _gui.Show<ClubScreen>(GuiScreenType.Screen);
        }

        protected override void OnButtonB()
        {
            _gui.Close(_msgWindow);
        }
    }
}
