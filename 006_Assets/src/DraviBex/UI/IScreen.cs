namespace DraviBex.UI
{
    /// <summary>A screen that Gui tells about its life.</summary>
    public interface IScreen
    {
        void OnScreenEvent(ScreenEvent e);
    }
}
