/*
 * Rolls reward cards and grants them to the player: drop sets are expanded into tag slots, each
 * slot becomes an item, soft-money or hard-money card, and fixed tutorial and ticket packages are
 * assembled from generated and owned cards. Drop and package grants fill a reused list of last
 * received cards, raise one reward event, then call SaveProgress, which reports cards with
 * not-yet-owned item ids before handing each card to the item and money modules. Random draws come
 * from the context's random source, and rarity pools are built once in the constructor. A timed
 * bonus-card booster is tracked through a tick value kept in the shared state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraviBex.NoUnityUtils.Log;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogic.Utils;

namespace DraviBex.SharedLogic.Modules
{
	public class CardDropModule
    {
        private SharedLogicCore _sharedLogicCore;
        /// <summary>
        /// Tolerance for the drop-chance sum check and for narrowing random ranges so draws stay
        /// inside their segments.
        /// </summary>
        private const float Eps = 0.0001f;

        /// <summary>
        /// Rarity pools are built once and still contain cards with AllowDrop false; the generate
        /// methods filter by AllowDrop and type on every call.
        /// </summary>
        private List<ItemCardDef> _commonDrops;
        private List<ItemCardDef> _rareDrops;
        private List<ItemCardDef> _legendaryDrops;

        /// <summary>
        /// Persisted as raw ticks in the shared state, so reads and writes round-trip through
        /// DateTime ticks.
        /// </summary>
        public DateTime BonusCardLastTimestamp
        {
            get { return new DateTime(_sharedLogicCore.State.BonusCardBooostLastTimeStamp); }
            set { _sharedLogicCore.State.BonusCardBooostLastTimeStamp = value.Ticks; }
        }

        /// <summary>
        /// Booster end time is the last activation plus BonusCardBoosterTime seconds, e.g.
        /// activation at 12:00:00 with 3600 gives 13:00:00.
        /// </summary>
        public DateTime TargetBonusCardTimestamp
        {
            get
            {
                var lastTimestamp = BonusCardLastTimestamp;
                return lastTimestamp.AddTicks(TimeSpan.FromSeconds(_sharedLogicCore.ConstantSettings.BonusCardBoosterTime).Ticks);
            }
        }

        /// <summary>
        /// Set only to false here; ShowBonusCardMessage reads it to suppress the in-battle notice.
        /// </summary>
        public bool IsInfoMessageShowed { get; internal set; }

	    /// <summary>
	    /// These buffers are reused across calls; GetCardFromDrop returns this same list, so a
	    /// later grant clears what an earlier caller was given.
	    /// </summary>
	    private readonly List<Card> _lastRecievedCards = new List<Card>();
	    private readonly List<ItemCardDef> _availableCardDrops = new List<ItemCardDef>();
	    /// <summary>
	    /// Item defs already produced in the current drop, used to keep item-tag slots from
	    /// repeating a def.
	    /// </summary>
	    private readonly HashSet<ItemCardDef> _lastRecievedCardItems = new HashSet<ItemCardDef>();

	    /// <summary>
	    /// Delegates start as no-ops, so the direct, non-null-checked calls to OnLogEventBusterPack
	    /// and EventGiveBonusCard work without subscribers.
	    /// </summary>
	    public Action<List<Card>, List<string>> OnGiveReward = (cards,bonusTags) => { };
	    public Action<List<Card>> EventNewCardsRewards = (cards) => { };
	    public Action<List<Card>,string, List<string>> EventGivePackage = (cards,packageType,bonusTags) => {};
	    public Action<string,List<Card>> OnLogEventBusterPack = (z,x)=> {};
	    public Action<Card> EventGiveBonusCard = (card) => {};
		public Action<S.BonusCardShowPlace> EventBonusCardChanged = (showPlace) => {};

	    internal CardDropModule(SharedLogicCore sharedLogicCore)
	    {
	        _sharedLogicCore = sharedLogicCore;

            // Rarity is read through ItemCardsById by id rather than from the list element itself.
            _commonDrops = _sharedLogicCore.Defs.ItemCards.Where(x => _sharedLogicCore.Defs.ItemCardsById[x.Id].Rarity == S.CardRarity.Common).ToList();
            _rareDrops = _sharedLogicCore.Defs.ItemCards.Where(x => _sharedLogicCore.Defs.ItemCardsById[x.Id].Rarity == S.CardRarity.Rare).ToList();
            _legendaryDrops = _sharedLogicCore.Defs.ItemCards.Where(x => _sharedLogicCore.Defs.ItemCardsById[x.Id].Rarity == S.CardRarity.Legendary).ToList();

	        IsInfoMessageShowed = false;
	    }

        public void ShowBonusCardMessage(DateTime commandTimestamp)
        {
            // The in-battle notice is raised only while the booster is inactive at the command
            // time and the info message flag is still false.
            if (!IsBonusCardBoosterActivated(commandTimestamp) && !IsInfoMessageShowed)
            {
                EventBonusCardChanged?.Invoke(S.BonusCardShowPlace.InBattle);
            }
        }

        internal void StartBonusCardTimer(DateTime timestamp)
        {
            // The check runs before the new timestamp is stored, so AfterBuy fires only when the
            // booster was not already running; activating again while active restarts the window
            // from the new timestamp instead of extending it.
            if(!IsBonusCardBoosterActivated(timestamp))
            {
                EventBonusCardChanged?.Invoke(S.BonusCardShowPlace.AfterBuy);
            }

            _sharedLogicCore.Log("Bonus Card was activated. End time is " + TargetBonusCardTimestamp.ToLongDateString() + " " + TargetBonusCardTimestamp.ToLongTimeString());
            BonusCardLastTimestamp = timestamp;
        }

        public bool IsBonusCardBoosterActivated(DateTime currentTimestamp)
        {
            // Strictly greater than zero, so at the exact end instant the booster already counts
            // as inactive.
            return TargetBonusCardTimestamp.Subtract(currentTimestamp) > TimeSpan.Zero;
        }
        #region Drop Card From Set or Tag

        /// <summary>
        /// Picks a rarity by laying the three chances end to end and subtracting them from a draw
        /// in turn; e.g. chances 70/25/5 and a draw of 80 leave 10 after common, then -15 after
        /// rare, giving Rare.
        /// </summary>
        private S.CardRarity RandomCardRarityByTag(CardTagDef tagDef)
        {
            var p100 = tagDef.CommonDropChance + tagDef.RareDropChance + tagDef.LegendaryDropChance;
            // Chances must sum to 100 within Eps; any other total throws before anything is drawn.
            if (Math.Abs(p100 - 100) > Eps)
            {
                throw new Exception(string.Format("chance must be 100 +-{0} tag {1}", Eps, tagDef.Id));
            }

            // Keeping the draw between Eps and the sum minus Eps means a zero-width segment can
            // never be chosen and the last subtraction goes negative, so the final throw is
            // reached only if that invariant fails.
            var min = Eps;
            var max = p100 - Eps;
            var segmentTarget = _sharedLogicCore.Context.Random.RandomFloat(min, max);

            segmentTarget -= tagDef.CommonDropChance;
            if (segmentTarget < 0)
            {
                return S.CardRarity.Common;
            }

            segmentTarget -= tagDef.RareDropChance;
            if (segmentTarget < 0)
            {
                return S.CardRarity.Rare;
            }

            segmentTarget -= tagDef.LegendaryDropChance;
            if (segmentTarget < 0)
            {
                return S.CardRarity.Legendary;
            }

            throw new Exception(string.Format("random out of range chance{0} c{1} r{2} l{3}", segmentTarget, tagDef.CommonDropChance, tagDef.RareDropChance, tagDef.LegendaryDropChance));
        }
        /// <summary>
        /// Rolls one card per slot of the drop set, routes the result to a reward event, logs it
        /// and saves it; the returned list is the shared buffer.
        /// </summary>
        internal List<Card> GetCardFromDrop(string setId, string packageType = null, Action<List<Card>,List<string>, string> onReward = null)
        {
            // Both buffers must be cleared first, or items from a previous drop would block defs
            // in this one.
            _lastRecievedCardItems.Clear();
            _lastRecievedCards.Clear();


            var dropDef = _sharedLogicCore.Defs.CardDropById[setId];
            var dropTags = CardSetUtils.GetAllSlot(dropDef, _sharedLogicCore);

            var bonusTags = new List<string>();
            if (!string.IsNullOrEmpty(dropDef.BonusTag))
            {
                bonusTags.Add(dropDef.BonusTag);
            }

            // Slots are processed in the order CardSetUtils returns them, so earlier item slots
            // narrow the choices of later ones.
            for (var i = 0; i < dropTags.Count; i++)
            {
                var cardTagDef = dropTags[i];

                Card card;

                switch (cardTagDef.Type)
                {
                    case CardTagType.Soft:
                        card = GetSoftMoneyCardFromTag(cardTagDef);
                        break;
                    case CardTagType.Hard:
                        card = GetHardMoneyCardFromTag(cardTagDef);
                        break;
                    case CardTagType.Item:
                        card = GetItemCardFromTag(cardTagDef, _lastRecievedCardItems);
                        break;
                    case CardTagType.CompulsoryItem:
                        card = GetCompulsoryItemCardFromTag(cardTagDef);
                        break;
                    default:
                        // An unknown tag type throws after earlier slots were rolled but before
                        // any event or save, so nothing from this drop is granted.
                        throw new ArgumentOutOfRangeException();
                }

                // Null means the slot produced nothing, such as a failed hard-money roll or an
                // empty item pool, and the slot is simply skipped.
                if (card != null)
                {
                    _lastRecievedCards.Add(card);
                    if (card.Item != null)
                    {
                        // Compulsory items land here too, so they also exclude their def from
                        // later item-tag slots.
                        _lastRecievedCardItems.Add(card.Item.ItemCardDef);
                    }
                }
            }
        
            // A supplied callback replaces both events; otherwise a null package type selects
            // OnGiveReward and a non-null one selects EventGivePackage.
            if (onReward == null)
            {
                if (packageType == null)
                {
                    OnGiveReward?.Invoke(_lastRecievedCards, bonusTags);
                }
                else
                {
                    EventGivePackage?.Invoke(_lastRecievedCards, packageType, bonusTags);
                }
            }
            else
            {
                onReward(_lastRecievedCards, bonusTags, packageType);
            }
            OnLogEventBusterPack(dropDef.Id, _lastRecievedCards);
            SaveProgress(_lastRecievedCards);

            return _lastRecievedCards;
        }
        #endregion
        /// <summary>
        /// The package id must exist in CardPackage, because List.Find returns null for no match
        /// and reading package.Id would then throw.
        /// </summary>
        internal void GiveTutorialPackage(string idPackage)
        {
            _lastRecievedCards.Clear();

            var package = _sharedLogicCore.Defs.CardPackage.Find(def => def.Id == idPackage);

            var armorCards = _sharedLogicCore.Context.ItemCardModule.OwnedCards.Where(x => _sharedLogicCore.Defs.ItemCardsById[x.Id].Type == S.ItemCardType.Body).ToList();
            // With no owned body card a random common body card is generated; otherwise one copy
            // of the owned body card with the lowest effect power is granted.
            if (armorCards.Count == 0)
            {
                _lastRecievedCards.Add(GenerateCardByTypeAndRarity(S.ItemCardType.Body, S.CardRarity.Common, 1));
            }
            else
            {
                armorCards = armorCards.OrderBy(x => _sharedLogicCore.Context.CardEffectsModule.CardEffectsFactory.GetContainer(x).Power).ToList();
                _lastRecievedCards.Add(new Card(_sharedLogicCore, armorCards[0].Id,1));
            } 
            
            // Helmets follow the same rule as armor: generate a common head card if none is owned,
            // else repeat the weakest owned one.
            var helmets = _sharedLogicCore.Context.ItemCardModule.OwnedCards.Where(x => _sharedLogicCore.Defs.ItemCardsById[x.Id].Type == S.ItemCardType.Head).ToList();
            if (helmets.Count == 0)
            {
                _lastRecievedCards.Add(GenerateCardByTypeAndRarity(S.ItemCardType.Head, S.CardRarity.Common, 1));
            }
            else
            {
                helmets = helmets.OrderBy(x => _sharedLogicCore.Context.CardEffectsModule.CardEffectsFactory.GetContainer(x).Power).ToList();
                _lastRecievedCards.Add(new Card(_sharedLogicCore, helmets[0].Id, 1));
            }
            _lastRecievedCards.Add(GetCompulsoryItem("LightningJacketBlue", 1));
            _lastRecievedCards.Add(GenerateCardByRarity(S.CardRarity.Common, 1));
            
            EventGivePackage?.Invoke(_lastRecievedCards, package.Id, new List<string>());
            SaveProgress(_lastRecievedCards);
        }

        /// <summary>
        /// Grants hard and soft money from constant settings plus one random rare item card;
        /// OnGiveReward receives null rather than an empty bonus tag list here.
        /// </summary>
        internal void GiveTicketPackage()
        {
            _lastRecievedCards.Clear();

            _lastRecievedCards.Add(new Card(new S.MoneyCard() { moneyType = S.MoneyType.MoneyTypeReal, value = _sharedLogicCore.ConstantSettings.TicketHardToValue }));
            _lastRecievedCards.Add(new Card(new S.MoneyCard() { moneyType = S.MoneyType.MoneyTypeIngame, value = _sharedLogicCore.ConstantSettings.TicketSoftToValue }));
            _lastRecievedCards.Add(GenerateCardByRarity(S.CardRarity.Rare, 1));

            OnGiveReward?.Invoke(_lastRecievedCards, null);
            SaveProgress(_lastRecievedCards);
        }

        #region Type Cards
        private Card GetMoneyCard(CardTagDef cardTagDef, S.MoneyType moneyType)
        {
            // The upper bound is passed as MaxMoneyDrop + 1, matching the exclusive bound used for
            // list indexes below, so min 10 and max 20 can yield any amount from 10 through 20.
            var money = _sharedLogicCore.Context.Random.RandomInt(cardTagDef.MinMoneyDrop, cardTagDef.MaxMoneyDrop + 1);
            return new Card(new S.MoneyCard()
            {
                moneyType = moneyType,
                value = money
            });
        }

        private Card GetSoftMoneyCardFromTag(CardTagDef cardTagDef)
        {
            return GetMoneyCard(cardTagDef, S.MoneyType.MoneyTypeIngame);
        }

        private Card GetHardMoneyCardFromTag(CardTagDef cardTagDef)
        {
            // The draw spans 0 to 100 + Eps, so HardDropChance 0 never drops and 100 drops on
            // nearly every roll; a miss returns null and the slot is skipped.
            var chance = _sharedLogicCore.Context.Random.RandomFloat(0, 100 + Eps);
            return chance < cardTagDef.HardDropChance
                ? GetMoneyCard(cardTagDef, S.MoneyType.MoneyTypeReal)
                : null;
        }

        private S.ItemCardType GetRandomEquipmentType()
        {
            // Only the first five ItemCardType values, 0 through 4, can be chosen by this cast.
            var countItemCardsInEnum = 5;
            var randomEquipment = _sharedLogicCore.Context.Random.RandomInt(countItemCardsInEnum);
            return (S.ItemCardType) randomEquipment;
        }

        /// <summary>
        /// Rarity and equipment type are rolled independently first; if no allowed, not-yet-dropped
        /// def matches both, the slot yields null instead of rerolling.
        /// </summary>
        private Card GetItemCardFromTag(CardTagDef cardTagDef, HashSet<ItemCardDef> droppedItems)
        {
            var rarity = RandomCardRarityByTag(cardTagDef);
            var equipmentType = GetRandomEquipmentType();

            _availableCardDrops.Clear();
            for (var i = 0; i < _sharedLogicCore.Defs.ItemCards.Count; i++)
            {
                var cardDef = _sharedLogicCore.Defs.ItemCards[i];
                if (cardDef.Rarity == rarity && cardDef.AllowDrop)
                {
                    if(cardDef.Type != equipmentType)
                        continue;

                    if (droppedItems.Contains(cardDef))
                        continue;

                    _availableCardDrops.Add(cardDef);
                }
            }

            if (_availableCardDrops.Count == 0)
            {
                return null;
            }

            // Quantity comes from the tag's factor for the rolled rarity, not from the chosen def.
            var itemCount = GetCardCountFromTagByRarity(cardTagDef, rarity);

            var cardIndex = _sharedLogicCore.Context.Random.RandomInt(0, _availableCardDrops.Count);
            var targetDef = _availableCardDrops[cardIndex];

            return (new Card(_sharedLogicCore, targetDef.Id, itemCount));
        }

        private int GetCardCountFromTagByRarity(CardTagDef cardTagDef, S.CardRarity cardRarity)
        {
            switch (cardRarity)
            {
                case S.CardRarity.Common:
                    return cardTagDef.CommonDropFactor;
                case S.CardRarity.Rare:
                    return cardTagDef.RareDropFactor;
                case S.CardRarity.Legendary:
                    return cardTagDef.LegendaryDropFactor;
                default:
                    throw new ArgumentOutOfRangeException("cardRarity", cardRarity, null);
            }
        }

        #endregion
        /// <summary>
        /// The new-card list is built before any card is saved, so ownership is judged against the
        /// state as it was before this grant.
        /// </summary>
        internal void SaveProgress(List<Card> droppedCards)
        {
            var allNew = droppedCards.Where(x => x.Item != null && !_sharedLogicCore.State.OwnedCards.Exists(y => y.Id == x.Item.ItemCardDef.Id)).ToList();
            EventNewCardsRewards?.Invoke(allNew);

            foreach (var card in droppedCards)
            {
                SaveCard(card);
            }
        }

        /// <summary>
        /// A card may carry an item part and money parts; each non-null part is applied
        /// independently, and item quantity is cast to int.
        /// </summary>
        private void SaveCard(Card card)
        {
            if (card.Item != null)
            {
                _sharedLogicCore.Context.ItemCardModule.GetNewCard(card.Item.ItemCardDef.Id, (int)card.Item.ItemCardState.Quantity);
            }
            if (card.Hard != null)
            {
                _sharedLogicCore.Context.MoneyModule.AddReal(card.Hard.value);
            }
            if (card.Soft != null)
            {
                _sharedLogicCore.Context.MoneyModule.AddIngame(card.Soft.value);
            }
        }

        /// <summary>
        /// Same crediting as the Card overload, but for the serialized card state fields.
        /// </summary>
        internal void SaveCard(S.CardState card)
        {
            if (card.itemCardState != null)
            {
                _sharedLogicCore.Context.ItemCardModule.GetNewCard(card.itemCardState.Id, card.itemCardState.Quantity);
            }
            if (card.hardMoneyCard != null)
            {
                _sharedLogicCore.Context.MoneyModule.AddReal(card.hardMoneyCard.value);
            }
            if (card.softMoneyCard != null)
            {
                _sharedLogicCore.Context.MoneyModule.AddIngame(card.softMoneyCard.value);
            }
        }

        /// <summary>
        /// Picks a random equipment type, filters the rarity pool by that type and AllowDrop, and
        /// returns null if nothing matches.
        /// </summary>
        public Card GenerateCardByRarity(S.CardRarity rarity, int quantity)
        {
            var equipmentType = GetRandomEquipmentType();
            List<ItemCardDef> availableDrops;

            switch (rarity)
            {
                case S.CardRarity.Common:
                    availableDrops = _commonDrops;
                    break;
                case S.CardRarity.Rare:
                    availableDrops = _rareDrops;
                    break;
                case S.CardRarity.Legendary:
                    availableDrops = _legendaryDrops;
                    break;
                default:
                    // Only the three known rarities have pools; any other value throws.
                    throw new Exception(string.Format("Rarity is not implemented {0}", rarity));
            }

            availableDrops = availableDrops.Where(x => x.Type == equipmentType && x.AllowDrop).ToList();

            if (availableDrops.Count <= 0)
            {
                return null;
            }

            var cardIndex = _sharedLogicCore.Context.Random.RandomInt(availableDrops.Count);
            var targetDef = availableDrops[cardIndex];

            return (new Card(_sharedLogicCore, targetDef.Id, quantity));
        }

        /// <summary>
        /// Same as GenerateCardByRarity but with a caller-chosen type, so the result is null only
        /// when no allowed def exists for that type and rarity.
        /// </summary>
        public Card GenerateCardByTypeAndRarity(S.ItemCardType type, S.CardRarity rarity, int quantity)
        {
            List<ItemCardDef> availableDrops;

            switch (rarity)
            {
                case S.CardRarity.Common:
                    availableDrops = _commonDrops;
                    break;
                case S.CardRarity.Rare:
                    availableDrops = _rareDrops;
                    break;
                case S.CardRarity.Legendary:
                    availableDrops = _legendaryDrops;
                    break;
                default:
                    throw new Exception(string.Format("Rarity is not implemented {0}", rarity));
            }

            availableDrops = availableDrops.Where(x => x.Type == type && x.AllowDrop).ToList();

            if (availableDrops.Count <= 0)
            {
                return null;
            }

            var cardIndex = _sharedLogicCore.Context.Random.RandomInt(availableDrops.Count);
            var targetDef = availableDrops[cardIndex];

            return (new Card(_sharedLogicCore, targetDef.Id, quantity));
        }

        /// <summary>
        /// Compulsory slots always give exactly one copy of the tag's configured card, with no
        /// random draw.
        /// </summary>
        private Card GetCompulsoryItemCardFromTag(CardTagDef cardTag)
        {
            return new Card(new ItemCard(_sharedLogicCore, cardTag.CompulsoryItemCardId, 1));
        }
        private Card GetCompulsoryItem(string cardId, int quantity)
        {
            return new Card(new ItemCard(_sharedLogicCore, cardId, quantity));
        }

        /// <summary>
        /// Rolls one item card from a tag with an empty exclusion set, saves it directly and raises
        /// EventGiveBonusCard; it bypasses SaveProgress, so EventNewCardsRewards is not raised for
        /// it.
        /// </summary>
        public void GetCardFromTag(string tag)
        {
            var cardTagDef = _sharedLogicCore.Defs.CardTagById[tag];
            if (cardTagDef.Type != CardTagType.Item)
            {
                LogProvider.OnEventLogError(tag + " can't get item from not item tag");
            }

            var card = GetItemCardFromTag(cardTagDef, new HashSet<ItemCardDef>());
            // An empty pool for the rolled rarity and type ends the call with nothing saved and no
            // event.
            if (card == null)
            {
                return;
            }
            SaveCard(card);
            EventGiveBonusCard(card);
        }
    }
}
