/*
 * Serializable record holding an id, thirty string slots and a bonus tag. The slots are separate
 * fields rather than an array, so code that reads them must name each one, and a thirty-first slot
 * would need a new field.
 */
using System;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class CardDropDef
    {
        public string Id;
        
        /// <summary>
        /// Slots run from Slot1 to Slot30. Any slot left unset stays null, so readers must expect
        /// nulls among them.
        /// </summary>
        public string Slot1;
        public string Slot2;
        public string Slot3;
        public string Slot4;
        public string Slot5;
        public string Slot6;
        public string Slot7;
        public string Slot8;
        public string Slot9;
        public string Slot10;
        public string Slot11;
        public string Slot12;
        public string Slot13;
        public string Slot14;
        public string Slot15;
        public string Slot16;
        public string Slot17;
        public string Slot18;
        public string Slot19;
        public string Slot20;
        public string Slot21;
        public string Slot22;
        public string Slot23;
        public string Slot24;
        public string Slot25;
        public string Slot26;
        public string Slot27;
        public string Slot28;
        public string Slot29;
        public string Slot30;
        public string BonusTag;
    }
}
