// Stand-in for UnityEngine.Application (Unity engine): the running player's facts. It runs as the editor
// does (no device bridges); data lives in the folder FENCING_DATA_PATH names, else "PersistentData" beside the program.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        internal static bool m_quitRequested;
        static string s_dataPath;

        public static bool isEditor { get { return true; } }
        public static bool isPlaying { get { return true; } }
        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxEditor; } }
        public static string version { get; set; } = "1.0.0";
        public static string identifier { get; set; } = "com.fencing.game";
        public static string productName { get; set; } = "Fencing";
        public static int targetFrameRate { get; set; } = -1;

        public static string persistentDataPath
        {
            get
            {
                if (s_dataPath == null)
                {
                    s_dataPath = Environment.GetEnvironmentVariable("FENCING_DATA_PATH");
                    if (string.IsNullOrEmpty(s_dataPath)) s_dataPath = Path.Combine(AppContext.BaseDirectory, "PersistentData");
                    Directory.CreateDirectory(s_dataPath);
                }
                return s_dataPath;
            }
        }

        /// <summary>Whether Quit was asked for; the host program stops running frames then.</summary>
        public static bool QuitRequested { get { return m_quitRequested; } }

        /// <summary>The last URL the game asked to open (nothing opens here).</summary>
        public static string LastOpenedUrl { get; private set; }

        public static void OpenURL(string url) { LastOpenedUrl = url; }

        public static void Quit()
        {
            if (!m_quitRequested) PlayerLoop.Quit();
        }

        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        internal static void RaiseLog(string condition, string stackTrace, LogType type) { logMessageReceived?.Invoke(condition, stackTrace, type); }
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11,
        LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17
    }
}
