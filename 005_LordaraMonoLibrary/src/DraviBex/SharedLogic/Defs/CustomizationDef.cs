/*
 * Extends the inherited customization item with a PlayerChar gender, a texture, two float revenue
 * bonuses, default and for-sale flags, and a revenue id.
 */
using System;
using S;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class CustomizationDef: CustomizationItem
    {
        public PlayerChar Gender;
        public string Texture;
        public float RevenueBonus;
        public float RevenueSetBonus;
        public bool Default;
        public bool IsForSale;
        public string RevenueId;
    }
}
