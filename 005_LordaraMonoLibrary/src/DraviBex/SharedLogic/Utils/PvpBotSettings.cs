/*
 * Plain data holder for a PvP bot. It groups the bot's card preset, combined card effects, display
 * name, flag, school and AI settings, and has no behaviour.
 */
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogic.Utils;
using S;

namespace DraviBex.SharedLogic.Utils
{
    public class PvpBotSettings
    {
        public ItemCardPresetDef PresetDef { get; set; }

        public CardsEffectsContainer CardEffectsContainer { get; set; }

        public string Name { get; set; }

        public string CountryFlag { get; set; }

        public StyleSchoolType SchoolType { get; set; }

        public AISettingsDef AiSettingsDef { get; set; }
    }
}
