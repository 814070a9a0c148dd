// Stand-in for the Unity engine's immediate-mode GUI (UnityEngine: GUI, GUILayout, GUILayoutOption, Event,
// EventType) and TextGenerator. Nothing is drawn; a button is clicked only when the host clicks it (Click, taken
// by the frame's OnGUI that draws the button), and the host reads the texts of the buttons drawn (Buttons); text
// fields keep their text.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class GUI
    {
        static string s_nextControlName = "";

        public static void SetNextControlName(string name) { s_nextControlName = name; }

        // No control takes the focus here.
        public static string GetNameOfFocusedControl() { return ""; }
    }

    public sealed class GUILayoutOption
    {
        internal readonly string m_kind;
        internal readonly object m_value;
        internal GUILayoutOption(string kind, object value) { m_kind = kind; m_value = value; }
    }

    public static class GUILayout
    {
        public static GUILayoutOption Height(float height) { return new GUILayoutOption("Height", height); }
        public static GUILayoutOption ExpandWidth(bool expand) { return new GUILayoutOption("ExpandWidth", expand); }
        public static void BeginHorizontal(params GUILayoutOption[] options) { }
        public static void EndHorizontal() { }
        public static void BeginVertical(params GUILayoutOption[] options) { }
        public static void EndVertical() { }
        public static void Label(string text, params GUILayoutOption[] options) { }
        static string s_clicked;
        static List<string> s_drawn = new List<string>();

        /// <summary>The texts of the buttons that the last frame's OnGUI drew, in their order.</summary>
        public static IReadOnlyList<string> Buttons { get; private set; } = new List<string>();

        /// <summary>The host's click on the button with this text, in the next frame's OnGUI.</summary>
        public static void Click(string text) { s_clicked = text; }

        public static bool Button(string text, params GUILayoutOption[] options)
        {
            s_drawn.Add(text);
            if (text != s_clicked) return false;
            s_clicked = null;
            return true;
        }

        // A click that no button of the frame took is lost.
        internal static void EndFrame()
        {
            s_clicked = null;
            Buttons = s_drawn;
            s_drawn = new List<string>();
        }
        public static string TextField(string text, params GUILayoutOption[] options) { return text; }
    }

    public enum EventType { MouseDown = 0, MouseUp = 1, MouseDrag = 3, KeyDown = 4, KeyUp = 5, Repaint = 7, Layout = 8, Used = 12 }

    public sealed class Event
    {
        public static Event current { get; } = new Event();

        public EventType type { get; set; } = EventType.Layout;
        public KeyCode keyCode { get; set; }
        public void Use() { type = EventType.Used; }
    }

    public struct TextGenerationSettings
    {
        public Font font;
        public int fontSize;
        public FontStyle fontStyle;
        public bool resizeTextForBestFit;
        public int resizeTextMinSize;
        public int resizeTextMaxSize;
        public float scaleFactor;
        public Vector2 generationExtents;
    }

    public sealed class TextGenerator
    {
        /// <summary>With nothing measured, best fit takes the largest size allowed.</summary>
        public int fontSizeUsedForBestFit { get; private set; }

        public bool Populate(string str, TextGenerationSettings settings)
        {
            fontSizeUsedForBestFit = settings.resizeTextForBestFit ? settings.resizeTextMaxSize : settings.fontSize;
            return true;
        }
    }
}
