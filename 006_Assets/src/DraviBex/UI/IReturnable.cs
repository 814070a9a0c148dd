namespace DraviBex.UI
{
    /// <summary>A screen that handles the back button itself (Gui calls it when the screen is on top).</summary>
    public interface IReturnable
    {
        void GoBack();
    }
}
