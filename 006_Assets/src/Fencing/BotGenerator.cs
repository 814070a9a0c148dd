/*
 * Builds settings for a PvP bot opponent from config defs and the player's league rating. A bot
 * gets a random name and flag, an AI profile from the player's rating zone, one random card per
 * equipment slot and three stats split from an approximate power. GetCustomizationInfo must set
 * the approximate power before any card is picked, because GetCardsDef passes it to the condition
 * container to find locked rarities. The container's counters grow with each picked card's rarity
 * and are reset once a bot is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entities;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogic.Utils;
using S;
using UnityDI;
using UnityEngine;

namespace Fencing
{
	public class BotGenerator : MonoBehaviour
	{
		[SerializeField] private BotGeneratorConditionContainer _conditionContainer;
		
		[Dependency] 
		private SharedLogicCore _sharedLogicCore;
		[Dependency("Player")]
		private Player _player;

		private List<string> _botNames;

		/// <summary>
		/// Holds the latest pick per card type; a new pick replaces the entry for its slot.
		/// </summary>
		private readonly List<CardGeneratorResult> _previousResults = new List<CardGeneratorResult>();

		/// <summary>
		/// Written by GetCustomizationInfo and read by GetCardsDef during the same bot's card
		/// picks.
		/// </summary>
		private int _approximateBotPower;

		private int PlayerRating => _sharedLogicCore.Context.LeaguesModule.Rating;
		
		private int VariableParameter => _sharedLogicCore.ConstantSettings.DuelPowerConstant;
		
		private int PowerRange => _sharedLogicCore.ConstantSettings.MatchmakingSearchParameter;
		
		/// <summary>
		/// Half-width of the random spread around each stat's share of the power.
		/// </summary>
		private int StatsCalculateRange => 3;

		#region Mono

		[UsedImplicitly]
		private void Awake()
		{
			// Dependencies are injected before any generation; counters start at zero for the
			// first bot.
			ContainerHolder.Container.BuildUp(this);
			_botNames = new List<string>();
			_conditionContainer.ResetCounters();
		}

		#endregion

		/// <summary>
		/// Calls to this method are removed at compile time unless BOT_GENERATOR_LOG is defined.
		/// </summary>
		[System.Diagnostics.Conditional("BOT_GENERATOR_LOG")]
		private void Log(string message)
		{
		}

		/// <summary>
		/// Item1/Item2 of the identity are name and flag; the customization tuple gives stats
		/// (Item1) and equipment preset (Item2).
		/// </summary>
		public PvpBotSettings GenerateBot(PlayerChar gender)
		{
			var botIdentity = GetRandomBotIdentity(gender);
			var aiInfo = GetRandomAiInfo();
			var customInfo = GetCustomizationInfo();

			var bot = new PvpBotSettings
			{
				Name = botIdentity.Item1,
				CountryFlag = botIdentity.Item2,
				PresetDef = customInfo.Item2,
				SchoolType = aiInfo.Item2.SchoolGroupId,
				CardEffectsContainer = customInfo.Item1,
				AiSettingsDef = aiInfo.Item1
			};
			return bot;
		}

		public PvpBotSettings ConvertFromPvpOpponentToSettings(PvpOpponent opponent)
		{
			// Opponents without bot stats are replaced by a freshly generated bot of the player's
			// gender; their other fields are not used.
			if (opponent.BotStats == null)
			{
				return GenerateBot(_player.GetGender());
			}
			
			var bot = new PvpBotSettings
			{
				AiSettingsDef = _sharedLogicCore.Defs.AISettingsDefsById[opponent.SettingsId],
				Name = opponent.Name,
				SchoolType = opponent.SchoolType,
				PresetDef = _sharedLogicCore.Defs.ItemCardPresetsById[opponent.PresetId],
				CardEffectsContainer = new CardsEffectsContainer
				{
					Attack = opponent.BotStats.Attack,
					Protection = opponent.BotStats.Protection,
					Energy = opponent.BotStats.Energy,
					Power = opponent.BotStats.Power,
					SchoolBonuses = new SchoolBonuses
					{
						Banner = false,
						Body = false,
						Head = false,
						Legs = false,
						Weapon = false
					}
				}
			};
			return bot;
		}

		private Tuple<string, string> GetRandomBotIdentity(PlayerChar gender)
		{
			var name = string.Empty;
			var flag = string.Empty;
			
			// The recent-names list is cleared once it holds three ids, so a name is not reused
			// within a run of three consecutive bots but may recur after the clear.
			if (_botNames.Count > 2)
			{
				_botNames.Clear();
			}

			var defs = _sharedLogicCore.Defs.PvpBotNameDefs;
			var rangeCount = defs.Count;
			// Draws random indices until it hits an id not in the recent list; the id is recorded
			// even if the gendered name is empty, and then the loop draws again.
			while (string.IsNullOrEmpty(name))
			{
				var index = UnityEngine.Random.Range(0, rangeCount);
				var def = defs[index];
				if (_botNames.Contains(def.NameId))
				{
					continue;
				}
				
				name = gender == PlayerChar.Man ? def.NameMan : def.NameWoman;
				flag = def.Flag;
				_botNames.Add(def.NameId);
			}
			
			return new Tuple<string, string>(name, flag);
		}

		private Tuple<AISettingsDef, StyleDef, PvpBotSettingsDef> GetRandomAiInfo( )
		{
			// The zone whose inclusive MinRating..MaxRating contains the rating gives the rate id;
			// with no such zone the id is null and only defs with a null RateId match.
			var rateId = _sharedLogicCore.Defs.RatingZones.Find(x => PlayerRating >= x.MinRating && PlayerRating <= x.MaxRating)?.RateId;
			var defs = _sharedLogicCore.Defs.PvpBotSettingsDef.Where(x => x.RateId == rateId).ToList();
			var rangeCount = defs.Count;
			// Integer Random.Range excludes the upper bound, so the index lies in 0..count-1.
			var index = UnityEngine.Random.Range(0, rangeCount);
			var def = defs[index];
			
			var aiDef = _sharedLogicCore.Defs.AISettingsDefsById[def.AiSettingsId];
			var styleDef = _sharedLogicCore.Defs.StylesByGroupId[aiDef.IdStyle];

			return new Tuple<AISettingsDef, StyleDef, PvpBotSettingsDef>(aiDef, styleDef, def);
		}

		private Tuple<CardsEffectsContainer, ItemCardPresetDef> GetCustomizationInfo()
		{
			// Example: rating 100 and DuelPowerConstant 50 give 250; with PowerRange 20 the power
			// is drawn from 230..269, the upper bound being excluded.
			var approximatePower = PlayerRating * 2 + VariableParameter;
			_approximateBotPower = UnityEngine.Random.Range(approximatePower - PowerRange, approximatePower + PowerRange);

			// Slots are picked in initializer order, and each pick increments the counters before
			// the next slot's GetCardsDef asks for locked rarities.
			var equipment = new Dictionary<ItemCardType, CardGeneratorResult>
			{
				{ItemCardType.Head, GetItemCardId(ItemCardType.Head)},
				{ItemCardType.Body, GetItemCardId(ItemCardType.Body)},
				{ItemCardType.Legs, GetItemCardId(ItemCardType.Legs)},
				{ItemCardType.Weapon, GetItemCardId(ItemCardType.Weapon)},
				{ItemCardType.Banner, GetItemCardId(ItemCardType.Banner)}
			};

			var preset = new ItemCardPresetDef
			{
				Id = "custom",
				BannerCardId = equipment[ItemCardType.Banner].DefId,
				WeaponCardId = equipment[ItemCardType.Weapon].DefId,
				BodyCardId = equipment[ItemCardType.Body].DefId,
				HeadCardId = equipment[ItemCardType.Head].DefId,
				LegsCardId = equipment[ItemCardType.Legs].DefId,
			};
			
			var values = new List<int>();
			// Three values become attack, protection and energy, in that order.
			GeneratePower(_approximateBotPower, 3, ref values);
			var cardsEffects = GetBotCardEffectsContainer(values);
			
			// Resetting here keeps one bot's rarity counts from affecting the next bot.
			_conditionContainer.ResetCounters();
			return new Tuple<CardsEffectsContainer, ItemCardPresetDef>(cardsEffects, preset);
		}
		
		private CardsEffectsContainer GetBotCardEffectsContainer(IReadOnlyList<int> powerValues)
		{
			var container = new CardsEffectsContainer
			{
				Attack = powerValues[0],
				Protection = powerValues[1],
				Energy = powerValues[2],
			};
			// Power is not assigned from the inputs; it is recalculated after the three stats are
			// set.
			container.RecalculatePower();

			container.SchoolBonuses = new SchoolBonuses
			{
			   Banner = false,
			   Body = false,
			   Head = false,
			   Legs = false,
			   Weapon = false
			};
			return container;
		}

		private void GeneratePower(int approximatePower, int count, ref List<int> listOfPower)
		{
			// Float division then Convert.ToInt32 rounds to nearest, with halves to even: 250/3 =
			// 83.33 gives 83, and each stat is drawn from 80..85.
			var power = Convert.ToInt32(approximatePower / (float) count);
			for (var i = 0; i < count; i++)
			{
				listOfPower.Add(UnityEngine.Random.Range(power - StatsCalculateRange, power + StatsCalculateRange));
			}
		}

		private CardGeneratorResult GetItemCardId(ItemCardType itemCardType)
		{
			var results = GetCardsDef(itemCardType);
			var result =  GetRandomEquip(results);
	        
			_previousResults.RemoveAll(x => x.CardType == itemCardType);
			_previousResults.Add(result);
			
			_conditionContainer.IncrementCounters(result.Rarity);
			return result;
		}

		private CardGeneratorResult GetRandomEquip(IReadOnlyList<CardGeneratorResult> collection)
		{
			var index = UnityEngine.Random.Range(0, collection.Count);
			return collection[index];
		}

		/// <summary>
		/// Appends one result per rarity level above 1 for the basis card's rarity, ordered by
		/// level, with power scaled by that level's coefficient.
		/// </summary>
		private void GetAllVariantsOfCard(CardGeneratorResult basis, ref List<CardGeneratorResult> results)
		{
			var basisCardDef = _sharedLogicCore.Defs.ItemCardsById[basis.DefId];
			var cardRaritiesDefs = _sharedLogicCore.Defs.CardsRarity.Where(x => x.Type == basisCardDef.Rarity && x.Level > 1).OrderBy(x => x.Level).ToList();
			foreach (var item in cardRaritiesDefs)
			{
				results.Add(new CardGeneratorResult
				{
					DefId = basisCardDef.Id,
					Power = CardUtils.GetPower(basisCardDef, item.Coef),
					Level = item.Level,
					CardType = basisCardDef.Type,
					Rarity = basisCardDef.Rarity
				});
			}
		}

		private List<CardGeneratorResult> GetCardsDef(ItemCardType itemCardType)
		{
			// Only non-default, droppable cards of the slot's type are candidates, each taken at
			// level 1.
			var itemCards = _sharedLogicCore.Defs.ItemCards.Where(x => x.Type == itemCardType && x.IsDefault == false && x.AllowDrop).ToList();

			// When the container reports locked rarities for the current power, every card of
			// those rarities is dropped from the candidates.
			if (_conditionContainer.GetLockedRarity(_approximateBotPower, out var conditions))
			{
				itemCards.RemoveAll(x => conditions.Exists(y => y.Rarity == x.Rarity));
			}
			
			var result = new List<CardGeneratorResult>();
			foreach (var itemCard in itemCards)
			{
				result.Add(new CardGeneratorResult
				{
					DefId = itemCard.Id,
					Power = CardUtils.GetPower(itemCard),
					Level = 1,
					CardType = itemCard.Type,
					Rarity = itemCard.Rarity
				});
			}

			return result;
		}
    }
}
