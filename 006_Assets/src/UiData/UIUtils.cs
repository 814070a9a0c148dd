using System.Text.RegularExpressions;
using DraviBex.Localization;

namespace UiData
{
    public static class UIUtils
    {
        private static readonly Regex Placeholder = new Regex(@"\{[^{}]*\}");

        /// <summary>
        /// A binding's format with its text localized: each piece between the {n} placeholders that is a
        /// localization key becomes its text in the current locale; the placeholders stay for string.Format.
        /// </summary>
        public static string LocalizeFormat(string format, LocalizationData localization)
        {
            if (string.IsNullOrEmpty(format) || localization == null)
                return format;

            var result = "";
            var start = 0;
            foreach (Match placeholder in Placeholder.Matches(format))
            {
                result += LocalizePiece(format.Substring(start, placeholder.Index - start), localization) + placeholder.Value;
                start = placeholder.Index + placeholder.Length;
            }
            return result + LocalizePiece(format.Substring(start), localization);
        }

        private static string LocalizePiece(string piece, LocalizationData localization)
        {
            var key = piece.Trim();
            return key.Length == 0 ? piece : piece.Replace(key, localization.Get(key));
        }
    }
}
