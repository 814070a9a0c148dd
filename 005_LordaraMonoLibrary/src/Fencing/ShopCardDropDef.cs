/*
 * Serializable record pairing a card id with minimum and maximum quantity fields.
 */
using System;

namespace Fencing
{
    [Serializable]
    public class ShopCardDropDef
    {
        public string CardId;
        public int MinQuantity;
        public int MaxQuanity;
    }
}
