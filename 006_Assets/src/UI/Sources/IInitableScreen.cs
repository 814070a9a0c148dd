namespace UI.Sources
{
    /// <summary>A screen that is filled by Init() after Gui shows it (the battle result screens).</summary>
    public interface IInitableScreen
    {
        void Init();
    }
}
