using UnityEngine;

namespace DraviBex.Utils
{
    /// <summary>
    /// Debug log lines that tell the frame and the game time they were written in, to follow what happens frame by
    /// frame (the AI's debug log).
    /// </summary>
    public static class LogUtils
    {
        public static void FrameLog(string message)
        {
            Debug.Log("[" + Time.frameCount + " " + Time.time.ToString("F3") + "] " + message);
        }
    }
}
