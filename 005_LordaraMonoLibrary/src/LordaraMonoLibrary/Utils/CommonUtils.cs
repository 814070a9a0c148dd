using S;

namespace DraviBex.SharedLogic.Utils
{
    public static class CommonUtils
    {
        public static bool CanSkipIntro(this CampaignEventType _eventType)
        {
            bool result = true;

            return result;
        }

        public static bool HasLoadingScreen(this CampaignEventType _eventType)
        {
            switch (_eventType)
            {
                case CampaignEventType.SponsoredEvent:
                    return false;
            }

            return true;
        }

        public static bool HasStartBattleScreen(this CampaignEventType _eventType)
        {
            switch (_eventType)
            {
                case CampaignEventType.CdFightExecute:
                    return false;
            }

            return true;
        }

        public static bool IsTutorial(this CampaignEventType _eventType)
        {
            switch (_eventType)
            {
                case CampaignEventType.SponsoredEvent:
                case CampaignEventType.TutorialEvent1:
                case CampaignEventType.TutorialEvent3:
                case CampaignEventType.TutorialEvent4:
                case CampaignEventType.TutorialEvent5:
                case CampaignEventType.TutorialEvent6:
                case CampaignEventType.BotGladiatorTutorial:
                case CampaignEventType.CdFightExecute:
                case CampaignEventType.PretendEvent:
                case CampaignEventType.TutorialFightEvent1:
                case CampaignEventType.TutorialFightEvent2:
                case CampaignEventType.TutorialFightEvent3:
                    return true;
            }

            return _eventType == CampaignEventType.Next;
        }
    }
}
