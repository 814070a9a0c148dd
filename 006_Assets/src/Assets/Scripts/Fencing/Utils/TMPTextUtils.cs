/*
 * Sets a TextMeshPro text's alpha to zero or one by copying the color struct, changing only alpha
 * and writing it back, so RGB stays.
 */
using TMPro;
using UnityEngine;

namespace Assets.Scripts.Fencing.Utils
{
    public static class TMPTextUtils {
        public static void HideAlpha(this TMP_Text text)
        {
            var color = text.color;
            color.a = 0;
            text.color = color;
        }
        
        public static void ShowAlpha(this TMP_Text text)
        {
            var color = text.color;
            color.a = 1;
            text.color = color;
        }
    }
}
