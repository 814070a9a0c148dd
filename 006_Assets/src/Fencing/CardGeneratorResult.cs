/*
 * Plain record of a generated card (definition id, level, power, type, rarity). It can build its
 * effect values from shared definitions and can be sorted by Power.
 */
using System.Collections.Generic;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogic.Utils;
using S;
using UnityDI;

namespace Fencing
{
	public class CardGeneratorResult
	{
		public string DefId { get; set; }
		public int Level { get; set; }
		public int Power { get; set; }
		public ItemCardType CardType { get; set; }
		public CardRarity Rarity { get; set; }

		/// <summary>
		/// Looks up the card definition by DefId and the rarity entry matching both Rarity and
		/// Level. It scales attack, protection and energy by that entry's Coef and then recomputes
		/// power; for example, a coef of 1.5 turns attack 10 into 15.
		/// </summary>
		public CardEffectsContainer GetCardEffectsContainer()
		{
			var sharedLogicCore = ContainerHolder.Container.Resolve<SharedLogicCore>();
			var cardDef = sharedLogicCore.Defs.ItemCardsById[DefId];
			var rarityDef = sharedLogicCore.Defs.CardsRarity.Find(x => x.Type == Rarity && x.Level == Level);
			var container = new CardEffectsContainer
			{
				Attack = cardDef.Attack * rarityDef.Coef, 
				Protection = cardDef.Protection * rarityDef.Coef,
				Energy = cardDef.Energy * rarityDef.Coef
			};
			container.RecalculatePower();
			return container;
		}

		public override string ToString()
		{
			return $"Card (ID = {DefId})\n" +
			       $"Level = {Level} \n" +
			       $"Power = {Power} \n" +
			       $"Rarity = {Rarity}";
		}
		
		public class CardGenResultComp : IComparer<CardGeneratorResult>
		{
			public int Compare(CardGeneratorResult x, CardGeneratorResult y)
			{
				// A null on either side compares as equal to anything; otherwise the order is
				// ascending by Power.
				if (x == null || y == null)
				{
					return 0;
				}

				var xPower = x.Power;
				var yPower = y.Power;

				if (xPower > yPower)
				{
					return 1;
				}
				
				if (xPower < yPower)
				{
					return -1;
				}

				return 0;
			}
		}
	}
}
