namespace BRITEVEX.Core.Unity
{
    // One line of a debug menu page, drawn with Unity's immediate-mode GUI.
    public abstract class DebugMenuItem
    {
        protected readonly IDebugMenu Root;

        public string Name { get; private set; }

        protected DebugMenuItem(IDebugMenu root, string name)
        {
            Root = root;
            Name = name;
        }

        public abstract void Draw(float height);
    }
}
