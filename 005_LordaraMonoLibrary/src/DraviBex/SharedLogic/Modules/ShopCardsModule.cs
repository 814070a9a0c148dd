/*
 * Generates and sells the rotating set of cards in the card shop, keeping slot contents, rarity
 * targets and the last refresh day in the shared shop state. A full refresh marks the slots
 * unlocked at the current campaign tier for regeneration, rolls how many legendaries and rares the
 * shop should hold, stores the refresh day and then runs the soft refresh. The soft refresh keeps
 * slots that are still generated and fills the rest: free slots by a chance roll, the others by
 * the stored targets. Purchases charge in-game gold by rarity and quantity, grant the cards and
 * report them through OnCardsPurchased.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fencing;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entities;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogic.Utils;

namespace DraviBex.SharedLogic.Modules
{
	public class ShopCardsModule
	{
		private readonly SharedLogicCore _sharedLogicCore;

		/// <summary>
		/// Drop pools split by the card's rarity once in the constructor; every drop's CardId is
		/// looked up in ItemCardsById there.
		/// </summary>
		private List<ShopCardDropDef> _commonDrops;
		private List<ShopCardDropDef> _rareDrops;
		private List<ShopCardDropDef> _legendaryDrops;

		public int RareFreeSlotChance { get { return _sharedLogicCore.ConstantSettings.RareFreeSlotChance; } }

		public int Day { get { return _sharedLogicCore.ConstantSettings.ShopCardUpdateDuration; } }

		private int LegendCardAccessByIndexTier { get { return _sharedLogicCore.ConstantSettings.LegendCardAccessByIndexTier; } }
		private int MinCountCommonCards { get { return _sharedLogicCore.ConstantSettings.MinCountCommonCards; } }
		private int NotLessThanOneLegendariesCardAfterTier { get { return _sharedLogicCore.ConstantSettings.NotLessThanOneLegendariesCardAfterTier; } }
		private S.ShopCardsState ShopCardState { get { return _sharedLogicCore.State.ShopCardsState; } }
		public int RefreshPrice { get; private set; }

		/// <summary>
		/// Midnight of the last refresh day plus Day days, so the shop turns over on a day boundary
		/// rather than a fixed interval after the refresh.
		/// </summary>
		public DateTime TargetDateTime
		{
			get
			{
				var dateTime = new DateTime(LastUpdateTimestamp);
				dateTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0);
				return dateTime.AddDays(Day);
			}
		}

		public long LastUpdateTimestamp
		{
			get { return ShopCardState.LastTimestamp; }
		}

		public List<CardShopSlotDef> SlotDefs
		{
			get { return _sharedLogicCore.Defs.CardShopSlots; }
		}

		public List<S.ShopCardSlot> ShopSlots
		{
			get { return ShopCardState.Slots; }
		}

		public bool IsRefreshTime(DateTime dateTime)
		{
			// True only once dateTime is strictly later than TargetDateTime.
			return TargetDateTime.Subtract(dateTime) < TimeSpan.Zero;
		}

		public bool IsNewCards(DateTime dateTime)
		{
			return IsRefreshTime(dateTime) || _sharedLogicCore.State.IsNewCardsInShop;
		}

		/// <summary>
		/// Starts as an empty delegate so it can be invoked with no subscribers.
		/// </summary>
		public Action<List<Card>> OnCardsPurchased = delegate { };

		public ShopCardsModule(SharedLogicCore sharedLogicCore)
		{
			_sharedLogicCore = sharedLogicCore;

			_commonDrops = _sharedLogicCore.Defs.ShopCardDrops.Where(x => _sharedLogicCore.Defs.ItemCardsById[x.CardId].Rarity == S.CardRarity.Common).ToList();
			_rareDrops = _sharedLogicCore.Defs.ShopCardDrops.Where(x => _sharedLogicCore.Defs.ItemCardsById[x.CardId].Rarity == S.CardRarity.Rare).ToList();
			_legendaryDrops = _sharedLogicCore.Defs.ShopCardDrops.Where(x => _sharedLogicCore.Defs.ItemCardsById[x.CardId].Rarity == S.CardRarity.Legendary).ToList();
			RefreshPrice = _sharedLogicCore.ConstantSettings.ShopCardsRefreshCost;
		}

		/// <summary>
		/// A hard refresh (isRefreshUsingHard) leaves free slots as they are; all other unlocked
		/// slots are marked for regeneration.
		/// </summary>
		public void RefreshShopFull(long timestamp, bool isRefreshUsingHard = false)
		{
			var currentTier = _sharedLogicCore.Context.CampaignModule.GetCurrentTier();
			var availableCardsFormFreeSlot = 0;

			for (var i = 0; i < ShopCardState.Slots.Count; i++)
			{
				if (IsSlotAvailable(i, currentTier))
				{
					if (SlotDefs[i].IsFreeSlot && isRefreshUsingHard)
						continue;

					ShopCardState.Slots[i].State = S.ShopCardSlotState.ReadyForGeneration;
					// Ends as the highest marked slot index, whose slot def supplies the rarity
					// ranges below; if nothing is marked it stays 0.
					availableCardsFormFreeSlot = i;
				}
			}

			// RandomInt's upper bound is exclusive, so the +1 makes MaxLegendary and MaxRare
			// reachable.
			var targetLegendaries = currentTier >= LegendCardAccessByIndexTier ?
									_sharedLogicCore.Context.Random.RandomInt(SlotDefs[availableCardsFormFreeSlot].MinLegendary, SlotDefs[availableCardsFormFreeSlot].MaxLegendary + 1) :
									0;
			var targetRares = _sharedLogicCore.Context.Random.RandomInt(SlotDefs[availableCardsFormFreeSlot].MinRare, SlotDefs[availableCardsFormFreeSlot].MaxRare + 1);

			var allCardsCount = targetRares + targetLegendaries;
			// Worked case: last marked index 7 and MinCountCommonCards 3 give maxAllowed 4;
			// rolling 2 legendaries and 4 rares (6) cuts legendaries to 0, the tier rule may raise
			// them to 1, and rares then drop to 3.
			var maxAllowed = availableCardsFormFreeSlot - MinCountCommonCards;
			if (allCardsCount > maxAllowed)
			{
				if (targetLegendaries > 0)
				{
					targetLegendaries -= (allCardsCount - maxAllowed);
					if (targetLegendaries < 0)
					{
						targetRares -= Math.Abs(targetLegendaries);
						targetLegendaries = 0;
					}
					// Early quests do not have legend cards. Separate legendaries = 0 from constant to the tier
					if (currentTier >= NotLessThanOneLegendariesCardAfterTier && targetLegendaries == 0)
						targetLegendaries++;

					// Restores the cap after the guaranteed legendary was added by taking the
					// excess from rares.
					if (targetLegendaries + targetRares > maxAllowed)
						targetRares -= (targetLegendaries + targetRares - maxAllowed);
				}
				else
				{
					targetRares -= (allCardsCount - maxAllowed);
				}

			}

			ShopCardState.TargetLegendaries = targetLegendaries;
			ShopCardState.TargetRares = targetRares;

			// Stored as midnight ticks and set before the soft refresh, which falls back to a full
			// refresh while LastTimestamp is 0.
			var dateTime = new DateTime(timestamp);
			dateTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0);
			ShopCardState.LastTimestamp = dateTime.Ticks;

			RefreshShopSoft(timestamp, isRefreshUsingHard); // Shop will generate unavailable cards
		}

		/// <summary>
		/// A slot is unlocked when its RequiredTier is at most the tier; the tier is fetched when
		/// not passed in.
		/// </summary>
		public bool IsSlotAvailable(int slotIndex, int? currentTier = null)
		{
			if (!currentTier.HasValue)
				currentTier = _sharedLogicCore.Context.CampaignModule.GetCurrentTier();

			var requredTier = _sharedLogicCore.Defs.CardShopSlotsByIndex[slotIndex].RequiredTier;

			return requredTier <= currentTier.GetValueOrDefault() && currentTier.HasValue;
		}

		public void RefreshShopSoft(long timestamp, bool isRefreshUsingHard = false)
		{
			// If it is the first time, do a full refresh instead
			if (LastUpdateTimestamp == 0)
			{
				RefreshShopFull(timestamp);
				return;
			}
				
			// Every card id currently in a slot, including slots about to be replaced, is
			// excluded, so new cards differ from those ids.
			var excludedCards = new HashSet<string>();
			foreach (var slot in ShopCardState.Slots)
			{
				if (!string.IsNullOrEmpty(slot.CardId))
					excludedCards.Add(slot.CardId);
			}
			var currentRaresCount = 0;
			var currentLegendariesCount = 0;

			var currentTier = _sharedLogicCore.Context.CampaignModule.GetCurrentTier();
			var slotsToGenerate = new List<CardSlotItem>();
			for (var i = 0; i < ShopCardState.Slots.Count; i++)
			{
				if (!IsSlotAvailable(i, currentTier))
					continue;

				// Slots still generated are kept and counted toward the targets; rares in free
				// slots do not count.
				if (ShopCardState.Slots[i].State == S.ShopCardSlotState.Generated)
				{
					var itemCradDef = _sharedLogicCore.Defs.ItemCardsById[ShopCardState.Slots[i].CardId];
					switch (itemCradDef.Rarity)
					{
						case S.CardRarity.Legendary:
							currentLegendariesCount++;
							break;
						case S.CardRarity.Rare:
							if (!SlotDefs[i].IsFreeSlot)
								currentRaresCount++;
							break;
					}
					continue;
				}

				if (SlotDefs[i].IsFreeSlot)
				{
					if (isRefreshUsingHard)
						continue;

					// The roll covers 0 to 100, so a chance of 30 makes a rare on 31 of 101
					// values.
					var rarity = _sharedLogicCore.Context.Random.RandomInt(0, 101) <= RareFreeSlotChance ?
						S.CardRarity.Rare :
						S.CardRarity.Common;

					var newCard = GenerateItemCardState(rarity, excludedCards, true);
					SetCardSlot(new CardSlotItem
					{
						ItemCardState = newCard,
						SlotIndex = i,
					});
					continue;
				}
				slotsToGenerate.Add(new CardSlotItem { SlotIndex = i });
			}

			// Example: 6 slots to fill, TargetLegendaries 2 with 1 kept gives 1 legendary;
			// TargetRares 3 with none kept gives 3 rares, leaving 2 commons.
			var legendariesInSlotsToGenerate = Math.Max(0, ShopCardState.TargetLegendaries - currentLegendariesCount);
			if (legendariesInSlotsToGenerate > slotsToGenerate.Count)
				legendariesInSlotsToGenerate = slotsToGenerate.Count;

			var raresInSlotsToGenerate = Math.Max(0, ShopCardState.TargetRares - currentRaresCount);
			if (raresInSlotsToGenerate >= slotsToGenerate.Count - legendariesInSlotsToGenerate)
				raresInSlotsToGenerate = slotsToGenerate.Count - legendariesInSlotsToGenerate;

			var commonInSlotsToGenerate = slotsToGenerate.Count - legendariesInSlotsToGenerate - raresInSlotsToGenerate;

			// Shuffling before filling legendaries, then rares, then commons in order scatters the
			// rarities across slot positions.
			_sharedLogicCore.Context.Random.Shuffle(slotsToGenerate);
			var preSetedSlotIndex = 0;
			preSetedSlotIndex = GenerateByRarityAndCount(preSetedSlotIndex, slotsToGenerate, legendariesInSlotsToGenerate, S.CardRarity.Legendary, excludedCards);
			preSetedSlotIndex = GenerateByRarityAndCount(preSetedSlotIndex, slotsToGenerate, raresInSlotsToGenerate, S.CardRarity.Rare, excludedCards);
			GenerateByRarityAndCount(preSetedSlotIndex, slotsToGenerate, commonInSlotsToGenerate, S.CardRarity.Common, excludedCards);

			foreach (var cardSlotItem in slotsToGenerate)
			{
				SetCardSlot(cardSlotItem);
			}

		}

		/// <summary>
		/// Fills cardsToAdd consecutive entries from baseIndex and returns the next free index;
		/// each id joins the exclusion set, so cards in one refresh are distinct.
		/// </summary>
		private int GenerateByRarityAndCount(int baseIndex, List<CardSlotItem> slots, int cardsToAdd, S.CardRarity rarity, HashSet<string> cards)
		{
			for (int addCardsCounter = 0; addCardsCounter < cardsToAdd; addCardsCounter++)
			{
				var card = GenerateItemCardState(rarity, cards);
				slots[baseIndex].ItemCardState = card;
				cards.Add(card.Id);
				baseIndex++;
			}

			return baseIndex;
		}

		/// <summary>
		/// Needs at least one drop of the rarity that is not in droppedCards, since a card is
		/// picked by index from the filtered list.
		/// </summary>
		private S.ItemCardState GenerateItemCardState(S.CardRarity rarity, HashSet<string> droppedCards, bool isFree = false)
		{
			List<ShopCardDropDef> sourceCards;
			switch (rarity)
			{
				case S.CardRarity.Common:
					sourceCards = _commonDrops;
					break;
				case S.CardRarity.Rare:
					sourceCards = _rareDrops;
					break;
				case S.CardRarity.Legendary:
					sourceCards = _legendaryDrops;
					break;
				default: throw new Exception(string.Format(" {0}", rarity));
			}

			var filteredCards = sourceCards.Where(x => !droppedCards.Contains(x.CardId)).ToList();
			var shopCardDropDef = filteredCards[_sharedLogicCore.Context.Random.RandomInt(0, filteredCards.Count)];
			// Quantity is rolled in MinQuantity to MaxQuanity inclusive even for free cards, which
			// always get 1.
			var randomQuantity = _sharedLogicCore.Context.Random.RandomInt(shopCardDropDef.MinQuantity, shopCardDropDef.MaxQuanity + 1);// Rand - [a;c)

			S.ItemCardState newCard = new S.ItemCardState()
			{
				Id = shopCardDropDef.CardId,
				Quantity = isFree ? 1 : randomQuantity,
			};

			return newCard;
		}

		/// <summary>
		/// Adds the card to NewCards when the player owns none and it is not already listed, then
		/// marks the slot generated and purchasable.
		/// </summary>
		private void SetCardSlot(CardSlotItem cardSlotItem)
		{
			if (!_sharedLogicCore.Context.ItemCardModule.OwnedCards.Exists(x => x.Id == cardSlotItem.ItemCardState.Id) &&
				!_sharedLogicCore.State.NewCards.Contains(cardSlotItem.ItemCardState.Id))
				_sharedLogicCore.State.NewCards.Add(cardSlotItem.ItemCardState.Id);

			var slot = ShopCardState.Slots[cardSlotItem.SlotIndex];
			slot.PurchaseState = S.ShopCardSlotPurchaseState.Available;
			slot.CardId = cardSlotItem.ItemCardState.Id;
			slot.Quantity = cardSlotItem.ItemCardState.Quantity;
			slot.State = S.ShopCardSlotState.Generated;
		}

		/// <summary>
		/// Spends real currency first, then does a hard full refresh that leaves free slots alone.
		/// </summary>
		public void RefreshCardsForMoney(long timestamp)
		{
			_sharedLogicCore.Context.MoneyModule.SpendReal(RefreshPrice);
			RefreshShopFull(timestamp, true);
		}

		/// <summary>
		/// Free slots cost 0; otherwise rarity price times quantity, e.g. 50 per rare times 3 gives
		/// 150.
		/// </summary>
		public int GetSlotItemPrice(int slotId)
		{
			if (SlotDefs[slotId].IsFreeSlot)
				return 0;

			var itemCardDef = _sharedLogicCore.Defs.ItemCardsById[ShopSlots[slotId].CardId];
			var basePrice = _sharedLogicCore.Defs.CardsRarity.First(x => x.Type == itemCardDef.Rarity).Price;
			return basePrice * ShopSlots[slotId].Quantity;
		}

		public void PurchaseCard(int slotId)
		{
			// All checks throw before any gold is spent, so a failed purchase leaves the state
			// unchanged.
			var price = GetSlotItemPrice(slotId);
			if (_sharedLogicCore.Context.MoneyModule.Ingame < price)
				throw new Exception(string.Format("Not enough gold {0} {1}", _sharedLogicCore.Context.MoneyModule.Ingame, price));

			var slot = ShopCardState.Slots[slotId];

			if (!IsSlotAvailable(slotId))
				throw new Exception(string.Format("Slot is not available {0}", slotId));

			if (slot.PurchaseState != S.ShopCardSlotPurchaseState.Available)
				throw new Exception(string.Format("Card is not available {0} {1}", slotId, slot.PurchaseState));

			_sharedLogicCore.Context.MoneyModule.SpendIngame(price);
			_sharedLogicCore.Context.ItemCardModule.GetNewCard(slot.CardId, slot.Quantity);

			slot.PurchaseState = S.ShopCardSlotPurchaseState.Purchased;

			List<Card> cards = new List<Card>();
			cards.Add(new Card(_sharedLogicCore,slot.CardId,slot.Quantity));
			OnCardsPurchased(cards);
		}
	}
}
