
/*
 * Coach question that offers a present: text comes from its message event, and the single button A
 * opens the bank on the package shop, while button B has an empty label and no action.
 */
namespace Fencing
{
    public class CoachTutorialPackageQuestion : CoachQuestionNotification
    {
        public CoachTutorialPackageQuestion(S.CoachQestionType type) : base(type)
        {
        }

        protected override void SetData()
        {
            var data = DefinitionsComponent.Defs.MessageEventsById["tutorial_old_players_2_1"];
            _messageCaption = data.CaptionId;
            _messageDescription = data.DescriptionId;
            _buttonA = "get_present";
            _buttonB = string.Empty;
        }

        protected override void OnButtonA()
        {
            BankScreen.Show(BankScreenSubType.PackageShopScreen);
        }
    }
}
