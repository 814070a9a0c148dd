namespace DraviBex.UI
{
    /// <summary>What Gui tells a screen (IScreen.OnScreenEvent) about its life, in this order.</summary>
    public enum ScreenEvent
    {
        None,
        /// <summary>The screen was built (once, before its first Show).</summary>
        INITIALIZE,
        /// <summary>The screen is about to be shown.</summary>
        Show,
        /// <summary>The screen is shown (a frame later, when its Start has run).</summary>
        Shown,
        /// <summary>The screen is on top again: the screens above it were closed or gone back from.</summary>
        RETURNING_TO_SCREEN,
        /// <summary>The screen is about to be hidden.</summary>
        Hide,
        /// <summary>The screen is hidden.</summary>
        Hidden,
        /// <summary>The screen is closed and destroyed.</summary>
        DISPOSED
    }
}
