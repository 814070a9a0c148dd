/*
 * Answers per-campaign-event-type questions used to decide intro, loading screen and start-battle
 * screen handling, and tutorial status.
 */
using S;

namespace DraviBex.SharedLogic.Utils
{
    public static class CommonUtils
    {
        /// <summary>
        /// Returns true for every event type.
        /// </summary>
        public static bool CanSkipIntro(this CampaignEventType _eventType)
        {
            bool result = true;

            return result;
        }

        public static bool HasLoadingScreen(this CampaignEventType _eventType)
        {
            // Only the tutorial intro has no loading screen; every other type returns true.
            switch (_eventType)
            {
                case CampaignEventType.CampaignEventTypeTutorialIntro:
                    return false;
            }

            return true;
        }

        public static bool HasStartBattleScreen(this CampaignEventType _eventType)
        {
            // Only the first tutorial battle skips the start-battle screen.
            switch (_eventType)
            {
                case CampaignEventType.CampaignEventTypeTutorialFirstBattle:
                    return false;
            }

            return true;
        }

        public static bool IsTutorial(this CampaignEventType _eventType)
        {
            // The twelve listed tutorial types return true here. CounterTemp is checked separately
            // below, and everything else is false.
            switch (_eventType)
            {
                case CampaignEventType.CampaignEventTypeTutorialIntro:
                case CampaignEventType.CampaignEventTypeTutorialJab:
                case CampaignEventType.CampaignEventTypeTutorialLunge:
                case CampaignEventType.CampaignEventTypeTutorialParry:
                case CampaignEventType.CampaignEventTypeTutorialFocus:
                case CampaignEventType.CampaignEventTypeTutorialBasics:
                case CampaignEventType.CampaignEventTypeTutorialDoublet:
                case CampaignEventType.CampaignEventTypeTutorialFirstBattle:
                case CampaignEventType.CampaignEventTypeTutorialFeint:
                case CampaignEventType.CampaignEventTypeTutorialVolt:
                case CampaignEventType.CampaignEventTypeTutorialBeat:
                case CampaignEventType.CampaignEventTypeTutorialRiposte:
                    return true;
            }

            return _eventType == CampaignEventType.CampaignEventTypeTutorialCounterTemp;
        }
    }
}
