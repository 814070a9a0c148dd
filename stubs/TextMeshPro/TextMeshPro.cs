// Stand-in for TextMesh Pro (Unity, namespace TMPro): the text components the game reads and writes.
// Nothing is drawn or laid out; auto-sizing takes the largest size allowed as the size that fits.
using UnityEngine.UI;

namespace TMPro
{
    [System.Flags]
    public enum FontStyles
    {
        Normal = 0,
        Bold = 1,
        Italic = 2
    }

    public abstract class TMP_Text : MaskableGraphic
    {
        public virtual string text { get; set; } = "";
        public float fontSize { get; set; } = 36f;
        public float fontSizeMax { get; set; } = 72f;
        public bool enableAutoSizing { get; set; }
        public FontStyles fontStyle { get; set; }

        public void ForceMeshUpdate()
        {
            if (enableAutoSizing) fontSize = fontSizeMax;
        }
    }

    public class TextMeshProUGUI : TMP_Text
    {
    }

    public class TMP_InputField : Selectable
    {
        public string text { get; set; } = "";
    }
}
