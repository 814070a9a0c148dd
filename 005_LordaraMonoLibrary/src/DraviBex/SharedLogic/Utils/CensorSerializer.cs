/*
 * Parses a JSON object whose values are all strings into a string-to-string Dictionary, using
 * Newtonsoft.Json.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DraviBex.SharedLogic.Utils
{
    public class CensorSerializer
    {
        public static Dictionary<string, string> JsonToDictionary(string json)
        {
            return JsonConvert.DeserializeObject<Dictionary<string, string>>(json);
        }
    }
}
