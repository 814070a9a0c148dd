/*
 * Holds two serializable records. One gives a name id with male and female name strings and a
 * flag. The other ties bot and AI settings ids to a rating range and a rate id.
 */
using System;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class PvpBotNameDef
    {
        public string NameId;
        public string NameMan;
        public string NameWoman;
        public string Flag;
    }
    [Serializable]
    public class PvpBotSettingsDef
    {
        public string BotSettingsId;
        public string AiSettingsId;
        public int MinRating;
        public int MaxRating;
        public string RateId;
    }
}
