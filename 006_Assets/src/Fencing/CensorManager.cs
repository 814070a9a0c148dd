/*
 * Detects banned words in names with a regex built from config strings; Init must run before
 * HasCensor. FormatString turns each config pattern into a regex by expanding mapped letters and
 * turning '_' into optional whitespace, keeping {…} placeholders verbatim. Init then fills the
 * placeholders with the pretext pattern and the vowel and consonant classes. FilterText normalizes
 * a copy of the text, finds bad-word matches in it and stars the same positions in the original.
 */
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DraviBex.SharedLogic.Utils;
using UnityDI;
using BRITEVEX.Core;
using static DraviBex.SharedLogic.Utils.CensorSerializer;

namespace Fencing
{
	public class CensorManager
	{
		private string m_pretext = "";
		private string m_badWords = "";
		private SMDictionary<char, string> m_letters;
		private string m_exceptions = "";
		
		[Dependency]
		private DraviBex.SharedLogic.SharedLogicCore _sharedLogicCore;

		public void Init()
		{
			ContainerHolder.Container.BuildUp(this);
			
			m_letters = new SMDictionary<char, string>();
			var dicLetters = JsonToDictionary(_sharedLogicCore.ConstantSettings.LettersCensor);
			foreach (var key in dicLetters.Keys)
			{
				// Only the first character of each key is used as the letter.
				m_letters.Add(key[0], dicLetters[key]);
			}
			m_pretext = _sharedLogicCore.ConstantSettings.LettersPretext;
			m_badWords = _sharedLogicCore.ConstantSettings.LettersBadWords;
			m_exceptions = _sharedLogicCore.ConstantSettings.LettersExceptions;
			// Runs after the letter table is filled, since FormatString reads it.
			m_pretext = FormatString(m_pretext);
			m_badWords = FormatString(m_badWords);
			// Placeholders are filled after formatting, so the inserted patterns are not re-mapped
			// through the letter table.
			m_badWords = m_badWords.Replace("{pretext}", m_pretext).Replace("{vowel}", Vowel).Replace("{consonant}", Consonant);
		}

		public bool HasCensor(string name)
		{
			return FilterText(name).Contains('*');
		}
		
		private string FilterText(string text)
		{
			var resultText = text.ToLower();
			resultText = resultText.Replace("@", "a").Replace("/\\", "л");
			// Symbols become spaces and exception matches become equal-length spaces, so neither
			// step shifts match positions.
			resultText = Regex.Replace(resultText, "[^0-9a-zA-Zа-яА-Я\\s]", " ");
			resultText = Regex.Replace(resultText, m_exceptions, match => new string(' ', match.Length));
			var matches = Regex.Matches(resultText, m_badWords);
			foreach (Match match in matches)
			{
				text = text.Substring(0, match.Index) + new string('*', match.Length) + text.Substring(match.Index + match.Length, text.Length - match.Index - match.Length);
			}
			return text;
		}
		
		private const string Vowel = "[аеиоуыэюяёaeioyu]";
		private const string Consonant = "[^аеиоуыэюяёaeioyu\\x20\\d]";

		private string FormatString(string str)
		{
			var formattedString = new StringBuilder();
			var inAngleBrackets = false;
			foreach (var c in str)
			{
				if (inAngleBrackets)
				{
					// Text inside braces is copied unchanged, e.g. "a_{vowel}" becomes the mapping
					// for 'a', then \s*, then {vowel}.
					if (c == '}') inAngleBrackets = false;
					formattedString.Append(c);
				}
				else if (c == '{')
				{
					inAngleBrackets = true;
					formattedString.Append(c);
				}
				else if (c == '_')
					formattedString.Append(@"\s*");
				else if (m_letters.ContainsKey(c))
					formattedString.Append(m_letters[c]);
				else
					formattedString.Append(c);
			}
			return formattedString.ToString();
		}
	}
}
