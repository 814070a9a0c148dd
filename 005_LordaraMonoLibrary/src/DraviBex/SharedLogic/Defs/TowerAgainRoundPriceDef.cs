/*
 * Serializable record attaching an integer price to a Current and Next string pair.
 */
using System;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class TowerAgainRoundPriceDef
    {
        public string Current;
        public string Next;
        public int Price;
    }
}
