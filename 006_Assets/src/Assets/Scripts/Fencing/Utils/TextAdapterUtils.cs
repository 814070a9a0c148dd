/*
 * Wraps a GameObject's legacy UI Text or TextMeshProUGUI in an ITextFontSizeFitAdaptor, and fades
 * any adaptor by alpha, so callers can treat both kinds of text alike.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.Fencing.Utils
{
    public static class TextAdapterUtils
    {
        public static void HideAlpha(this ITextFontSizeFitAdaptor text)
        {
            var color = text.Color;
            color.a = 0;
            text.Color = color;
        }
        
        public static void ShowAlpha(this ITextFontSizeFitAdaptor text)
        {
            var color = text.Color;
            color.a = 1;
            text.Color = color;
        }

        /// <summary>
        /// Legacy Text is checked first, so an object holding both components gets the legacy
        /// adapter; an object with neither throws.
        /// </summary>
        public static ITextFontSizeFitAdaptor Create(GameObject gobj)
        {
            var legacy = gobj.GetComponent<Text>();
            if(legacy) return new TextFontSizeFitAdapter(legacy);
            
            var tmp = gobj.GetComponent<TextMeshProUGUI>();
            if(tmp) return new global::Fencing.TmpTextFontSizeFitAdapter(tmp);

            throw new Exception("can't find supported text components");
        }
    }
}
