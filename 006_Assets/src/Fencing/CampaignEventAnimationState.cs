namespace Fencing
{
    /// <summary>The animation states of a campaign event's bubble (CampaignMMXEventContext.AnimationState).</summary>
    public static class CampaignEventAnimationState
    {
        public const int None = 0;
    }
}
