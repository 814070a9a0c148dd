/*
 * Collects the tag definitions named by a card drop's thirty slot ids, in slot order, looking each
 * id up in the shared definitions. Empty or null slots are skipped, so the result can hold fewer
 * than thirty entries, and it repeats a tag if two slots name the same id.
 */
using DraviBex.SharedLogic.Defs;
using System.Collections.Generic;

namespace DraviBex.SharedLogic.Utils
{
    public static class CardSetUtils
	{
		/// <summary>
		/// Builds a fresh list on each call, filled from Slot1 through Slot30.
		/// </summary>
		public static List<CardTagDef> GetAllSlot(this CardDropDef cardSetDef, SharedLogicCore sharedLogicCore)
		{
			List<CardTagDef> list = new List<CardTagDef>();

			// List position matches slot number only while no earlier slot is empty; e.g. if Slot2
			// is empty, Slot3's tag lands at index 1.
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot1);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot2);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot3);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot4);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot5);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot6);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot7);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot8);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot9);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot10);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot11);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot12);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot13);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot14);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot15);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot16);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot17);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot18);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot19);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot20);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot21);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot22);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot23);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot24);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot25);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot26);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot27);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot28);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot29);
			AddSlotToList(sharedLogicCore, list, cardSetDef.Slot30);

			return list;
		}

		private static void AddSlotToList(SharedLogicCore sharedLogicCore, List<CardTagDef> cardTagDefs, string tegDefId)
		{
			// Null or empty ids mark unused slots and add nothing; any other id is looked up by
			// key in the shared CardTagById table.
			if (!string.IsNullOrEmpty(tegDefId))
			{
				cardTagDefs.Add(sharedLogicCore.Defs.CardTagById[tegDefId]);
			}
		}
	}
}
