namespace Fencing
{
    // How far the game's start has got: TaskCallInit sets InitComplete, TaskUIPreload UIPreloadedFinish.
    public static class GameInitState
    {
        public static bool InitComplete { get; set; }
        public static bool UIPreloadedFinish { get; set; }
    }
}
