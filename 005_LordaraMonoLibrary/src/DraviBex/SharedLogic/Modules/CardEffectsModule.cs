/*
 * Works out a card's level and bonus coefficient from its owned quantity and the rarity
 * definitions held in the shared core. GetLevelOfCard spends the quantity on each level's
 * threshold in turn, and GetLevelBonusCoefOfCard reads the coefficient for the resulting level.
 */
using S;
using System.Linq;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Factories;

namespace DraviBex.SharedLogic.Modules
{
	public class CardEffectsModule
	{
		private SharedLogicCore _sharedLogicCore;
		public CardEffectsContainerFactory CardEffectsFactory { get; }
		public CardsEffectsContainerFactory CardsEffectsFactory { get; }

		public CardEffectsModule(SharedLogicCore sharedLogicCore) {
			_sharedLogicCore = sharedLogicCore;
			CardEffectsFactory = new CardEffectsContainerFactory(sharedLogicCore);
			CardsEffectsFactory = new CardsEffectsContainerFactory(sharedLogicCore);
		}

		public LevelInfo GetLevelOfCard(ItemCardState card)
		{
			var level = 1;
			var quantity = card.Quantity;
			var rarity = _sharedLogicCore.Defs.ItemCardsById[card.Id].Rarity;
			var cardRarityDefs = _sharedLogicCore.Defs.CardsRarity.Where(x => x.Type == rarity).OrderBy(x => x.Level);
			CardRarityDef cardRarityDef;
			do
			{
				// Matches the current level's def only if the remaining quantity covers its
				// threshold, and -1 marks a level that cannot be passed. With thresholds 2 then 3
				// and quantity 6, this gives level 2 with 4 left, then level 3 with 1 left.
				cardRarityDef = cardRarityDefs.FirstOrDefault(x => (quantity >= x.QuantityToLvlUp) && x.Level == level && (x.QuantityToLvlUp != -1));
				if (cardRarityDef != null)
				{
					quantity -= cardRarityDef.QuantityToLvlUp;
					level++;
				}
				
			} while (cardRarityDef != null);

			// Quantity holds what is left over after the last level-up.
			return new LevelInfo(quantity, level);
		}

		public float GetLevelBonusCoefOfCard(ItemCardState card)//0.5f = 50%; 2f = 200%
		{
			var cardDef = _sharedLogicCore.Defs.ItemCardsById[card.Id];
			if (cardDef.IsDefault)
			{
				// Default cards skip leveling and get a neutral coefficient.
				return 1;
			}
			else
			{
				var info = GetLevelOfCard(card);
				var effect = _sharedLogicCore.Defs.CardsRarity.Find(x => x.Type == cardDef.Rarity && x.Level == info.Level);
				return effect.Coef;
			}
		}

	}

	public struct LevelInfo
	{
		public int Quantity { get; set; } //Quantity of cards of leveled version
		public int Level { get; set; }//Level of card  

		public LevelInfo(int quantity, int level) => (Quantity, Level) = (quantity, level);
	}
}
