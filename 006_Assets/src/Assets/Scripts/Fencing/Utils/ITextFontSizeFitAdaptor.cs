using UnityEngine;

namespace Assets.Scripts.Fencing.Utils
{
    /// <summary>
    /// A text (legacy Text or TextMeshPro) whose font size TextFitManager fits to a group: the size it would
    /// take auto-sized, and the size and colour it is given.
    /// </summary>
    public interface ITextFontSizeFitAdaptor
    {
        bool AutoSize { get; set; }

        /// <summary>The font size auto-sizing gives the text in its rect.</summary>
        int BestFontSize { get; }

        Color Color { get; set; }

        int FontSize { get; set; }
    }
}
