/*
 * Keeps the player's item cards in SharedLogicCore.State: owned card states with quantities,
 * equipped cards with one per item type, "new" markers and slot states. GetNewCard adds quantity
 * or creates an owned state, marks the slot new when power comparison allows, and re-equips cards
 * that are already equipped. Equipping replaces the equipped card of the same type or appends one,
 * then raises NewCardEquipped and the analytics callback. Effects are recomputed on each read of
 * CardEffects, which also raises the static PlayerEffectsUpdated. CalculateUpgrades splits a
 * quantity gain into per-level steps using rarity definitions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using S;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogic.Factories;
using DraviBex.SharedLogic.Utils;

namespace DraviBex.SharedLogic.Modules
{
	public class ItemCardModule
	{
		private SharedLogicCore _sharedLogicCore;

		/// <summary>
		/// EquipDefaultItems fills exactly this many entries, and both equip methods compare the
		/// equipped count against it before appending.
		/// </summary>
		public const int ItemCardTypesCount = 5;

		public static event Action<CardEffectsContainer> PlayerEffectsUpdated;
		public static event Action SlotStatesUpdated;

		public IReadOnlyCollection<ItemCardType> ItemSlotTypes { get; }
		public IReadOnlyDictionary<ItemCardType, ItemCardDef> DefaultItems { get; }

		/// <summary>
		/// Starting with empty handlers lets these events be invoked without a null check.
		/// </summary>
		public event Action<ItemCardState> EventCardStateUpdated = (state) => { };
		public event Action<string> LockerUnlocked = (id) => { };

		public event Action<ItemCardDef> NewCardEquipped;


		#region Analytics

		public Action<List<ItemCardDef>, int> OnLogEquipCard = (card, power) => { };

		#endregion

		/// <summary>
		/// This is the live list from state, so adding to it (as GetNewCard does) changes the
		/// stored data directly.
		/// </summary>
		public List<ItemCardState> OwnedCards => _sharedLogicCore.State.OwnedCards;

		public List<ItemCardState> EquippedCards => _sharedLogicCore.State.EquippedCards.Convert(OwnedCards, _sharedLogicCore);

		public List<SlotState> SlotStates => _sharedLogicCore.State.SlotStates;

		/// <summary>
		/// Reading this property is not free of side effects: each read raises PlayerEffectsUpdated
		/// and can return null when the current style is unknown.
		/// </summary>
		public CardsEffectsContainer CardEffects => CalculateCardsEffects();

		/// <summary>
		/// Equipped legendary count times MasteryCoef as a percentage, rounded to a whole number
		/// away from zero; e.g. 2 legendaries with coefficient 0.125 give 2 * 0.125 * 100 = 25.
		/// </summary>
		public float Mastered => (float)Math.Round(EquippedCardDefs.FindAll(x => x.Rarity == CardRarity.Legendary).Count * _sharedLogicCore.ConstantSettings.MasteryCoef * 100f, 0, MidpointRounding.AwayFromZero);

		public List<ItemCardDef> EquippedCardDefs
		{
			get
			{
				var list = new List<ItemCardDef>();
				foreach(var state in EquippedCards)
				{
					// Every equipped id must have an entry in ItemCardsById, since it is indexed
					// directly.
					list.Add(_sharedLogicCore.Defs.ItemCardsById[state.Id]);
				}
				return list;
			}

		}

		public ItemCardModule(SharedLogicCore sharedLogicCore) {
			_sharedLogicCore = sharedLogicCore;

			var defaultItems = new Dictionary<ItemCardType, ItemCardDef>();
			ItemSlotTypes = new List<ItemCardType>((ItemCardType[])Enum.GetValues(typeof(ItemCardType)));
			DefaultItems = defaultItems;

			foreach (var slotType in ItemSlotTypes)
			{
				// Takes the first def of this type marked IsDefault; types without one are simply
				// absent from DefaultItems.
				var itemCardDef = _sharedLogicCore.Defs.ItemCards.Find(item => (item.Type == slotType) && item.IsDefault);
				if(itemCardDef != null)
				{
					defaultItems[slotType] = itemCardDef;
				}
			}
			
		}

		internal void GetNewCard(string id, int quantity = 1) {

			var state = OwnedCards.Find(x => x.Id == id);
			if(state != null) {
				state.Quantity += quantity;
				var levelInfo = _sharedLogicCore.Context.CardEffectsModule.GetLevelOfCard(state);
				// A repeat copy that lifts the card above level 1 drops its new marker.
				if(levelInfo.Level > 1 && _sharedLogicCore.State.NewCards.Contains(state.Id)) {
					_sharedLogicCore.State.NewCards.Remove(id);
				}
			} else {
				var def = _sharedLogicCore.Defs.ItemCardsById[id];
				state = new ItemCardState { Id = id, Quantity = quantity };
				// A first copy is marked new and added to the live owned list before it is
				// compared with the equipped card.
				_sharedLogicCore.State.NewCards.Add(state.Id);
				OwnedCards.Add(state);
				// Requires an equipped card of the same type, because GetEquippedCardDefByType
				// dereferences the found state.
				var currentCardDef = GetEquippedCardDefByType(def.Type);
				var currentCardState = GetCardStateById(currentCardDef.Id);

				if (currentCardState != null) //FightManager or first start scenario doesn't have right info
				{
					// If the equipped card has no owned state (for example after
					// EquipDefaultItems, which does not touch OwnedCards), the slot is marked new
					// without a power comparison.
					if (currentCardState.GetPowerDif(state, _sharedLogicCore) < 0)
					{
						UpdateSlotState(new SlotState { Type = def.Type, IsNew = true });
					}
				}
				else
				{
					UpdateSlotState(new SlotState { Type = def.Type, IsNew = true });
				}
			}

			EventCardStateUpdated.Invoke(state);

			// An already equipped card is passed through EquipCard again with its owned state,
			// which replaces the same-type entry and raises the equip events.
			if (EquippedCards.Exists(cardState => cardState.Id == id)) {
				EquipCard(GetCardStateById(id));
			}
		}

		internal void EquipCard(ItemCardState newCard) {
			var list = _sharedLogicCore.State.EquippedCards;
			var allCards = _sharedLogicCore.State.OwnedCards;

			// Only owned cards can be equipped; otherwise the call only logs and leaves the
			// equipped list unchanged.
			var card = allCards.FirstOrDefault(x => x.Id == newCard.Id);
			if(card == null) {
				_sharedLogicCore.Log("Can't set card " + newCard.Id + " as active - you must buy it before");
				return;
			}

			RemoveCardNewSign(card.Id);

			for(int i = 0; i < list.Count; i++) {
				if(CardUtils.ItemCardTypeById(_sharedLogicCore, list[i].Id) == CardUtils.ItemCardTypeById(_sharedLogicCore, newCard.Id)) {
					list[i] = newCard;
					OnNewCardEquipped(_sharedLogicCore.Defs.ItemCardsById[newCard.Id]);
					return;
				}
			}

			// This is reached only when no equipped card shares the type; the exception fires only
			// if the list already holds more than ItemCardTypesCount entries.
			if(list.Count > ItemCardTypesCount) {
				throw new Exception("Try to set card in unexisted slot");
			} else {
				list.Add(newCard);
			}

			OnNewCardEquipped(_sharedLogicCore.Defs.ItemCardsById[newCard.Id]);
		}

		/// <summary>
		/// Works like EquipCard but skips the ownership check and new-marker removal. It also
		/// returns without events when the same id is already equipped, which is checked per entry
		/// before the type match.
		/// </summary>
		internal void EquipCardWithoutOwning(ItemCardState newCard)
		{
			var list = _sharedLogicCore.State.EquippedCards;

			for (int i = 0; i < list.Count; i++)
			{
				if (list[i].Id == newCard.Id)
				{
					return;
				}

				if (CardUtils.ItemCardTypeById(_sharedLogicCore, list[i].Id) == CardUtils.ItemCardTypeById(_sharedLogicCore, newCard.Id))
				{
					list[i] = newCard;
					OnNewCardEquipped(_sharedLogicCore.Defs.ItemCardsById[newCard.Id]);
					return;
				}
			}

			if (list.Count > ItemCardTypesCount)
			{
				throw new Exception("Try to set card in unexisted slot");
			}
			else
			{
				list.Add(newCard);
			}

			OnNewCardEquipped(_sharedLogicCore.Defs.ItemCardsById[newCard.Id]);
		}

		/// <summary>
		/// Replaces all equipped entries with fixed ids in the order head, body, legs, weapon,
		/// banner; OwnedCards is left as is.
		/// </summary>
		internal void EquipDefaultItems() {
			var list = _sharedLogicCore.State.EquippedCards;
			list.Clear();
			var newList = new List<ItemCardState>(5);
			string[] ids =
			{
				"default_head_card",
				"default_body_card",
				"default_legs_card",
				"default_weapon_card",
				"default_banner_card"
			};
			for (var i = 0; i < ItemCardTypesCount; i++)
			{
				newList.Add(new ItemCardState { Id = ids[i], Quantity = 1 });
				list.Add(newList[i]);
			}
		}

		public CardsEffectsContainer CalculateCardsEffects() {
			// Returns null when the current style id is not a key of StylesByGroupId, which is why
			// OnNewCardEquipped reads CardEffects with ?.
			if (!_sharedLogicCore.Defs.StylesByGroupId.ContainsKey(_sharedLogicCore.Context.StyleModule.CurrentStyleId))
			{ 
				return null;
			}

			var schoolType = _sharedLogicCore.Defs.StylesByGroupId[_sharedLogicCore.Context.StyleModule.CurrentStyleId].SchoolGroupId;
			var container = _sharedLogicCore.Context.CardEffectsModule.CardsEffectsFactory.GetContainer(EquippedCards, schoolType);
			OnPlayerEffectsUpdated(container);
			return container;
		}

		public ItemCardState GetCardStateById(string id) {
			return OwnedCards.FirstOrDefault(state => state.Id == id);
		}

		public ItemCardDef GetEquippedCardDefByType(ItemCardType type) {
			// Throws when no equipped card has this type or its id has no def;
			// GetEquippedCardIdByType returns null instead.
			return _sharedLogicCore.Defs.ItemCardsById[EquippedCards.Find(x => CardUtils.ItemCardTypeById(_sharedLogicCore, x.Id) == type).Id];
		}

		public string GetEquippedCardIdByType(ItemCardType type)
		{
			var state = EquippedCards.Find(x => CardUtils.ItemCardTypeById(_sharedLogicCore, x.Id) == type);
			return state != null ? state.Id : null;
		}

		public bool IsCardEquipped(string id)
		{
			var card = EquippedCards.FirstOrDefault(state => state.Id == id);
			return card != null;
		}

		internal void UpdateSlotState(SlotState newSlotState) {
			// Only updates an existing slot state of the same type; if none matches, nothing is
			// added and no event is raised.
			var slotState = SlotStates.FirstOrDefault(slot => slot.Type == newSlotState.Type);
			if (slotState == null)
				return;
			slotState.IsNew = newSlotState.IsNew;
			OnSlotStatesUpdated();
		}

		public void OnNewCardEquipped(ItemCardDef cardDef) {
			NewCardEquipped?.Invoke(cardDef);

			// A null CardEffects reaches Convert.ToInt32 as null and is logged as power 0.
			OnLogEquipCard.Invoke(EquippedCardDefs, Convert.ToInt32(CardEffects?.Power));
		}
		
		public QuantityInfo GetQuantityToLvlUp(ItemCardState card)
		{
			var rarity = _sharedLogicCore.Defs.ItemCardsById[card.Id].Rarity;
			var info = _sharedLogicCore.Context.CardEffectsModule.GetLevelOfCard(card);
			// A rarity entry matching both the card's rarity and its current level must exist,
			// since the result of Find is dereferenced.
			var levelUp = _sharedLogicCore.Defs.CardsRarity.Find(x => x.Type == rarity && info.Level == x.Level).QuantityToLvlUp;
			return new QuantityInfo(info.Quantity, levelUp);
		}

		public List<UpgradeInfo> CalculateUpgrades(string cardId, int fromQuantity, int toQuantity)
		{
			var result = new List<UpgradeInfo>();

			var currentLevelQuantity = 0;
			var rarityType = _sharedLogicCore.Defs.ItemCardsById[cardId].Rarity;
			// Rarity levels are walked in Level order with cumulative thresholds. For example,
			// with thresholds 2, 4 and -1, going from 1 to 7 gives two upgraded entries: (before
			// 1, upgraded 0) and (before 0, upgraded 2). Going from 3 to 4 gives one entry: not
			// upgraded, before 1, after 2, upgraded 2.
			var rarityDefs = _sharedLogicCore.Defs.CardsRarity.Where(x => x.Type == rarityType).OrderBy(x => x.Level);

			foreach (var rarityDef in rarityDefs)
			{
				// -1 marks the last level, so quantity beyond it produces no further entries.
				if (rarityDef.QuantityToLvlUp == -1)
				{
					return result;
				}

				//Do not update upgrade info, just add quantity to current level
				if (fromQuantity - currentLevelQuantity >= rarityDef.QuantityToLvlUp)
				{
					currentLevelQuantity += rarityDef.QuantityToLvlUp;
				}
				//Upgrade to next level, save info and add quantity to the next level
				else if (toQuantity - currentLevelQuantity >= rarityDef.QuantityToLvlUp)
				{
					// After a completed level, fromQuantity moves to the start of the next level,
					// so that level's before-progress starts at 0.
					result.Add(new UpgradeInfo(true, fromQuantity - currentLevelQuantity, rarityDef.QuantityToLvlUp, rarityDef.QuantityToLvlUp, rarityDef.QuantityToLvlUp, currentLevelQuantity));
					currentLevelQuantity += rarityDef.QuantityToLvlUp;
					fromQuantity = currentLevelQuantity;
				}
				//Next level is not reached
				else if (toQuantity - currentLevelQuantity < rarityDef.QuantityToLvlUp)
				{
					// This is the partial level reached by toQuantity; "after" is the progress
					// within it.
					result.Add(new UpgradeInfo(false, fromQuantity - currentLevelQuantity, rarityDef.QuantityToLvlUp, toQuantity - currentLevelQuantity, rarityDef.QuantityToLvlUp, currentLevelQuantity));
					return result;
				}
			}
			// Reached when the rarity's levels run out without a -1 marker.
			return result;
		}

		public void OnPlayerEffectsUpdated(CardEffectsContainer container) {
			PlayerEffectsUpdated?.Invoke(container);
		}

		void OnSlotStatesUpdated() {
			SlotStatesUpdated?.Invoke();
		}

		public List<ItemCardState> GetCardsByPresetId(string presetId) {
			var def = _sharedLogicCore.Defs.ItemCardPresetsById[presetId];
			return GetCardsByPresetDef(def);
		}

		public List<ItemCardState> GetCardsByPresetDef(ItemCardPresetDef presetDef)
		{
			// The order here (banner before weapon) differs from EquipDefaultItems, which matters
			// only to code that reads these lists by index.
			return new List<ItemCardState> {
				new ItemCardState {Id = presetDef.HeadCardId, Quantity = 1},
				new ItemCardState {Id = presetDef.BodyCardId, Quantity = 1},
				new ItemCardState {Id = presetDef.LegsCardId, Quantity = 1},
				new ItemCardState {Id = presetDef.BannerCardId, Quantity = 1},
				new ItemCardState {Id = presetDef.WeaponCardId, Quantity = 1},
			};
		}

		public bool IsNewCard(string id) {
			// True only for ids listed in NewCards that are not in OwnedCards.
			return !_sharedLogicCore.Context.ItemCardModule.OwnedCards.Exists(x => x.Id == id) && _sharedLogicCore.State.NewCards.Contains(id);
		}

		public void RemoveCardNewSign(string id) {
			// RemoveAll also clears duplicate entries of the same id.
			_sharedLogicCore.State.NewCards.RemoveAll(x => x == id);
		}
	}

	/// <summary>
	/// Progress within the current level, paired with the quantity that level needs to level up.
	/// </summary>
	public struct QuantityInfo
	{
		public int Current { get; set; }
		public int ToLevelUp { get; set; }

		public QuantityInfo(int current, int levelUp) => (Current, ToLevelUp) = (current, levelUp);

	}

	public struct UpgradeInfo
	{
		public bool IsUpgraded { get; }//Upgraded to max level
		public int UpgradedQuantity { get; }//That amount arleady upragded and added upgrade level
		public int QuantityBefore { get; }
		public int MaxQuantityBefore { get; }
		public int QuantityAfter { get; }
		public int MaxQuantityAfterAfter { get; }//Do not use this variable with IsUpgraded == false case, use MaxQuantityBefore instead!

		/// <summary>
		/// Counts from the start of the first level; e.g. UpgradedQuantity 2 and QuantityBefore 1
		/// give 3.
		/// </summary>
		public int EffectiveLevelQuanityBefore => UpgradedQuantity + QuantityBefore;
		/// <summary>
		/// An upgraded entry counts its full threshold; e.g. upgraded 2 with threshold 4 gives 6,
		/// and a partial entry adds QuantityAfter instead.
		/// </summary>
		public int EffectiveLevelQuanityAfter => (IsUpgraded) ? UpgradedQuantity + MaxQuantityAfterAfter : UpgradedQuantity + QuantityAfter;

		public UpgradeInfo(bool isUpgraded, int quantityBefore, int maxQuantityBefore, int quantityAfter, int maxQuantityAfter, int upgradedQuantity)
		{
			IsUpgraded = isUpgraded;

			QuantityBefore = quantityBefore;
			MaxQuantityBefore = maxQuantityBefore;

			QuantityAfter = quantityAfter;
			MaxQuantityAfterAfter = maxQuantityAfter;

			UpgradedQuantity = upgradedQuantity;
		}
	}

}
