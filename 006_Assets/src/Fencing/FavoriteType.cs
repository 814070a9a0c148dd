namespace Fencing
{
    /// <summary>What ProfileScreen shows the player's favourite of: the style or the weapon fenced with most.</summary>
    public enum FavoriteType
    {
        Styles,
        Weapon
    }
}
