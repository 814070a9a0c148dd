// Stand-in for UnityEngine.Input, Screen, QualitySettings and LayerMask (Unity engine). No keyboard or mouse
// exists here: nothing is pressed. A touch is the host's (Tap): one finger that begins in the next frame and
// ends in the frame after. The screen is a fixed 1920x1080 landscape.
namespace UnityEngine
{
    public static class Input
    {
        static int s_touchFrame = -1;

        /// <summary>The host's touch: it begins in the next frame and ends in the one after.</summary>
        public static void Tap() { s_touchFrame = Time.frameCount + 1; }

        public static int touchCount { get { return Time.frameCount == s_touchFrame || Time.frameCount == s_touchFrame + 1 ? 1 : 0; } }
        public static Vector3 mousePosition { get { return Vector3.zero; } }

        public static Touch GetTouch(int index)
        {
            if (index < 0 || index >= touchCount) throw new System.ArgumentException("Index out of bounds.");
            return new Touch { phase = Time.frameCount == s_touchFrame ? TouchPhase.Began : TouchPhase.Ended };
        }

        public static bool GetKey(KeyCode key) { return false; }
        public static bool GetKeyDown(KeyCode key) { return false; }
        public static bool GetMouseButton(int button) { return false; }
        public static bool GetMouseButtonDown(int button) { return false; }
    }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32, KeypadEnter = 271,
        RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306, RightAlt = 307, LeftAlt = 308
    }

    public static class Screen
    {
        public static int width { get { return 1920; } }
        public static int height { get { return 1080; } }
        public static Rect safeArea { get { return new Rect(0f, 0f, width, height); } }
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
    }

    public sealed class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class QualitySettings
    {
        public static string[] names { get; } = { "Very Low", "Low", "Medium", "High", "Very High", "Ultra" };
        public static ShadowQuality shadows { get; set; } = ShadowQuality.All;
        public static ShadowResolution shadowResolution { get; set; } = ShadowResolution.Medium;
        public static int vSyncCount { get; set; } = 1;

        static int s_level = 3;

        public static int GetQualityLevel() { return s_level; }

        public static void SetQualityLevel(int index) { s_level = Mathf.Clamp(index, 0, names.Length - 1); }
    }

    public enum ShadowQuality { Disable, HardOnly, All }
    public enum ShadowResolution { Low, Medium, High, VeryHigh }

    public struct LayerMask
    {
        static readonly string[] s_layers = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };

        public int value { get; set; }

        public static implicit operator int(LayerMask mask) { return mask.value; }
        public static implicit operator LayerMask(int intVal) { return new LayerMask { value = intVal }; }

        public static int NameToLayer(string layerName) { return System.Array.IndexOf(s_layers, layerName); }

    }
}
