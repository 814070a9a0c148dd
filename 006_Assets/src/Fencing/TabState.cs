namespace Fencing
{
    /// <summary>The tab ProfileTabsScreen shows (none until it is first shown).</summary>
    public enum TabState
    {
        NotInitialized,
        Profile,
        Achievements,
        Settings
    }
}
