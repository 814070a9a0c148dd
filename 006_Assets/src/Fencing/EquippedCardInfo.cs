using System.Collections.Generic;
using DraviBex.SharedLogic.Defs;
using Fencing.UI.Cards;
using S;

namespace Fencing
{
    /// <summary>
    /// The cards the player wears on the customization screen, one a slot type: an owned card's context, or the
    /// definition of a card worn without being owned (a default card), which the player is dressed in when the
    /// slot has no owned card equipped.
    /// </summary>
    public class EquippedCardInfo
    {
        private readonly Dictionary<ItemCardType, SelectedCardContext> _equipped = new Dictionary<ItemCardType, SelectedCardContext>();
        private readonly Dictionary<ItemCardType, ItemCardDef> _defaults = new Dictionary<ItemCardType, ItemCardDef>();

        public void AddDefaultCard(ItemCardDef cardDef)
        {
            _defaults[cardDef.Type] = cardDef;
        }

        public void EquipCard(SelectedCardContext card)
        {
            var type = card.SelectedCardModel.CardDef.Type;
            SelectedCardContext previous;
            if (_equipped.TryGetValue(type, out previous) && previous != card)
                previous.IsEquipped = false;
            _equipped[type] = card;
            card.IsEquipped = true;
        }

        public SelectedCardContext GetEquippedCard(ItemCardType type)
        {
            SelectedCardContext card;
            return _equipped.TryGetValue(type, out card) ? card : null;
        }

        public ItemCardDef GetDefaultCard(ItemCardType type)
        {
            ItemCardDef cardDef;
            return _defaults.TryGetValue(type, out cardDef) ? cardDef : null;
        }
    }
}
