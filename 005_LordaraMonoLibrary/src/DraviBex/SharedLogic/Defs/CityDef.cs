/*
 * Serializable record linking a city id and name to a country id.
 */
using System;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class CityDef
    {
        public string Id;
        public string CountryId;
        public string Name;
    }
}
