/*
 * Serializable record giving Soft and Hard integer amounts for the property named in
 * OnwedProperty.
 */
using System;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class WipeCompensationPropertyDef
    {
        public string OnwedProperty;
        public int Soft;
        public int Hard;
    }
}
