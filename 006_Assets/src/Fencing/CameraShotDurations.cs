namespace Fencing
{
    /// <summary>How long the scripted camera shots last (their clips set it in the scenes, which do not ship), in seconds.</summary>
    public static class CameraShotDurations
    {
        public const float Intro = 4f;
        public const float Cutscene = 6f;
    }
}
