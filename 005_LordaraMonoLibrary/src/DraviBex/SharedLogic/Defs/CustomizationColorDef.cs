/*
 * Serializable record mapping a color id to a color value stored as a string.
 */
using System;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class CustomizationColorDef
    {
        public string Id;
        public string Color;
    }
}
