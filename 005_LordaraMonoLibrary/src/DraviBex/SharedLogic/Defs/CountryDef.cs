/*
 * Serializable record for a country: a name, campaign background and animation ids, a geolocator
 * string, and the ids of a second and a third country.
 */
using System;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class CountryDef
    {
        public string Id;
        public string Name;
        public string CampaignBackgroundId;
        public string CampaignBackgroundAnim;
        public string GeoLocator;
        public string SecondCountryId;
        public string ThirdCountryId;
    }
}
