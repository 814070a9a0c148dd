using System.Collections;
using Newtonsoft.Json;

namespace BRITEVEX.Core.Serialization
{
	public class JsonSerializator
	{
		static readonly JsonSerializerSettings s_populateSettings = new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace };

		public string Serialize(object obj)
		{
			return JsonConvert.SerializeObject(obj);
		}

		// Fills the given object from the JSON text and returns it.
		public object Deserialize(object obj, string json)
		{
			IList list = obj as IList;
			if (list != null)
			{
				list.Clear();
			}
			JsonConvert.PopulateObject(json, obj, s_populateSettings);
			return obj;
		}

		// Fills the given object from JSON already parsed into dictionaries and lists.
		public object Deserialize(object obj, object parsedJson)
		{
			return Deserialize(obj, JsonConvert.SerializeObject(parsedJson));
		}
	}
}
