/*
 * Serializable record pairing an ability type with a name and description text.
 */
using System;
using S;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class AbilityDef
    {
        public AbilityType Type;
        public string Name;
        public string Description;
    }
}
