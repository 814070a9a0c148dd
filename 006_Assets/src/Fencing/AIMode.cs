namespace Fencing
{
    /// <summary>
    /// How the AI fencer is driven: not at all (a training or a tutorial moves it), by its behaviour, or by its
    /// behaviour reacting at once (the debug menu's hard mode).
    /// </summary>
    public enum AIMode
    {
        Off,
        Normal,
        Hard,
    }
}
