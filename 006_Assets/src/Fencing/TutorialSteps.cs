namespace Fencing
{
    /// <summary>The steps of the first session's tutorial funnel that LogTutorialBasic reports, by their number.</summary>
    public enum TutorialSteps
    {
        ShowRegistrationScreen = 1,
        FirstShowInCampaignScreen = 2
    }

    public static class TutorialStepsExtensions
    {
        public static int GetNumberStep(this TutorialSteps step)
        {
            return (int)step;
        }
    }
}
