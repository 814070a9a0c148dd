/*
 * Serializable record for a bank offer: an amount of a money type, a double price and a float
 * price, a discount and flags.
 */
using System;
using DraviBex.SharedLogic;
using S;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class BankCardsDef
    {
        public string Id;
        public string Name;
        public MoneyType MoneyType;
        public int Amount;
        public double Price;
        public bool IsHit;
        public int Discount;
        public string Icon;
        public float DollarPrice;
        /// <summary>
        /// Explicitly defaults to false; the other fields take their type defaults.
        /// </summary>
        public bool HiddenPackage = false;
    }
}
