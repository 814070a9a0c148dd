using System.Linq;
using DraviBex.Localization;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Utils;
using UnityDI;

namespace Fencing
{
    /// <summary>
    /// The names the AI fencers go by, for the player's home country: "RandomName" is a name of the country's
    /// opponents (OpponentNames) drawn at random; a first city's opponent has its own name per country
    /// (CityOpponentsNames); any other name is a localization key.
    /// </summary>
    public class AINames
    {
        private const string RandomName = "RandomName";

        [Dependency]
        private Definitions _definitions;
        [Dependency]
        private LocalizationData _localizationData;

        public static string Localize(string name, string country)
        {
            return ContainerHolder.Container.Resolve<AINames>().GetName(name, country);
        }

        public string GetName(string name, string country)
        {
            if (name == RandomName)
            {
                var names = _definitions.OpponentNames.Where(x => x.CountryId == country).ToList();
                if (names.Count == 0)
                    names = _definitions.OpponentNames;
                return names[UnityEngine.Random.Range(0, names.Count)].ManName;
            }

            SafeDictionary<string, FirstCityOpponentDef> cityOpponent;
            FirstCityOpponentDef countryName;
            if (_definitions.FirstCityOpponentNamesCountryId.TryGetValue(name, out cityOpponent) &&
                cityOpponent.TryGetValue(country, out countryName))
                return countryName.ManName;

            return _localizationData.Get(name);
        }
    }
}
