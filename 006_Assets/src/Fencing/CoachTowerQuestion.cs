/*
 * Coach question that points to the tower: text comes from the tutorial_tower message event,
 * button A opens the leaderboard screen and button B closes the question window before the
 * notification completes.
 */
using DraviBex.UI;

namespace Fencing
{
    public class CoachTowerQuestion : CoachQuestionNotification
    {
        public CoachTowerQuestion(S.CoachQestionType type) : base(type)
        {
        }

        protected override void SetData()
        {
            var data = DefinitionsComponent.Defs.MessageEventsById["tutorial_tower"];
            _messageCaption = data.CaptionId;
            _messageDescription = data.DescriptionId;
            _buttonA = "in_tower";
            _buttonB = "pause_continue";
        }

        protected override void OnButtonA()
        {
            _gui.Show<LeaderboardScreen>(GuiScreenType.Screen);
        }

        protected override void OnButtonB()
        {
            _gui.Close(_msgWindow);
        }
    }
}
