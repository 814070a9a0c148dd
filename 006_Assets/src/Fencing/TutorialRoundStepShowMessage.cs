using UnityDI;

namespace Fencing
{
    /// <summary>
    /// The coach's message of the definitions' message event, shown after a delay, time stopped if the step says;
    /// tapping it away ends the step.
    /// </summary>
    public class TutorialRoundStepShowMessage : TutorialRoundStepBase
    {
        [Dependency] private IFencingStats _fencingStats;

        public TutorialRoundStepShowMessage(TutorialRoundBase round, S.BattleActionSlot[] slots = null,
            bool resetSportsmans = true) : base(round, 1, slots, resetSportsmans)
        {
        }

        /// <summary>The fight's time stops while the message shows.</summary>
        public bool FreezeTime { get; set; }

        /// <summary>The definitions' message event shown.</summary>
        public string MessageEventId { get; set; }

        /// <summary>Seconds of the fight before the message shows.</summary>
        public float MessageDelay { get; set; }

        /// <summary>The battle HUD stays drawn over the message (what the message speaks of shows).</summary>
        public bool GUIAtop { get; set; }

        /// <summary>An arrow points at the focus bar while the message shows.</summary>
        public bool ShowFocuseArrow { get; set; }

        protected override void OnActivated()
        {
            if (MessageDelay > 0)
                Delay(MessageDelay, ShowMessage);
            else
                ShowMessage();
        }

        private void ShowMessage()
        {
            Freeze(FreezeTime);
            MessageBoxScreen.ShowMessageEvent(_fencingStats, SharedLogicCore.Defs.MessageEventsById[MessageEventId],
                OnMessageTapped, ForceNotificationDelay);
            if (GUIAtop)
                Gui.Get<HUDScreen>().transform.SetAsLastSibling();
            ShowFocusArrow(ShowFocuseArrow);
        }

        private void OnMessageTapped()
        {
            if (!IsTrying)
                return;
            ShowFocusArrow(false);
            Freeze(false);
            Succeed();
        }
    }
}
