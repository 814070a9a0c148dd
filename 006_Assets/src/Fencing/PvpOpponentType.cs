namespace Fencing
{
    /// <summary>Who the player meets in a duel (GameBBMediator.StartPvpBattle): a bot made for the player.</summary>
    public enum PvpOpponentType
    {
        AiFriend,
    }
}
