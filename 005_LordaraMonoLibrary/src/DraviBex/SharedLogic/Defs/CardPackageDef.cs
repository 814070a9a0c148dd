/*
 * Serializable record for a card package: a set id, an integer price in a money type, a name,
 * image and description, and a visibility flag.
 */
using S;
using System;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class CardPackageDef
    {
        public string Id;
        public string SetId;
        public int Price;
        public string Name;
        public MoneyType MoneyType;
        public string Image;
        public string Description;
        public bool IsVisible;
    }
}
