namespace DraviBex.UI
{
    /// <summary>How Gui keeps a screen that it shows.</summary>
    public enum GuiScreenType
    {
        /// <summary>A screen kept in the history to go back to.</summary>
        Screen,
        /// <summary>A dialog, kept in the history; while one is shown, AnyVisibleDialog is true.</summary>
        Popup,
        /// <summary>A battle result overlay, kept in the history; ClearSemiBattleScreenIfExists destroys it once hidden.</summary>
        Semi,
        /// <summary>A layer shown and hidden on its own (HUD, top bar, fades, loading): never in the history.</summary>
        Exclusive
    }
}
