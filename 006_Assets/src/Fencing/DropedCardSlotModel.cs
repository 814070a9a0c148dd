/*
 * Wraps a card tag definition in a slot view model that shows its icon and a count.
 */
using DraviBex.SharedLogic.Defs;

namespace Fencing
{
	public class DropedCardSlotModel
	{
		public CardTagDef CardTagDef { get; }
		public DropedCardSlotContext ViewModel { get; }

		public DropedCardSlotModel(CardTagDef def)
		{
			CardTagDef = def;
			ViewModel = new DropedCardSlotContext(this)
			{
				Icon = def.Icon,
				Count = GetQuantity(def)
			};
		}

		/// <summary>
		/// The first tier, checked as common, then rare, then legendary, whose chance is at least
		/// 100 gives its factor. For example, rare 100 with factor 3 gives 3. If no tier reaches
		/// 100, the result is 1.
		/// </summary>
		private int GetQuantity(CardTagDef def)
		{
			if (def.CommonDropChance >= 100f)
			{
				return def.CommonDropFactor;
			}

			if (def.RareDropChance >= 100f)
			{
				return def.RareDropFactor;
			}

			return def.LegendaryDropChance >= 100f ? def.LegendaryDropFactor : 1;
		}
	}
}
