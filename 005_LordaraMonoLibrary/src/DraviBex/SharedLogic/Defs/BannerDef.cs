/*
 * Adds two boolean flags to the inherited customization item fields, and both default to false.
 */
using System;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class BannerDef: CustomizationItem
    {
        public bool IsCountryFlag;
        public bool CacheOnStart = false;
    }
}
