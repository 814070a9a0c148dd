namespace BRITEVEX.Core.Unity
{
    // The debug menu as its items see it: they open sub menus in it and close it.
    public interface IDebugMenu
    {
        void Open(DebugSubMenu menu);
        void Back();
        void Close();
    }
}
