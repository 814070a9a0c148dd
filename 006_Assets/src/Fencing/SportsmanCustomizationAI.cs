using System.Collections.Generic;
using DraviBex.SharedLogic.Defs;
using S;

namespace Fencing
{
    /// <summary>
    /// The opponent's look: the cards it was given (it starts in the default cards), on the right. After a set of
    /// cards, EquipDefaultReplacementItems puts the default card in each slot the set left out. The opponent fences
    /// in the player's gender.
    /// </summary>
    public class SportsmanCustomizationAI : SportsmanCustomizationBase
    {
        private readonly HashSet<ItemCardType> _equipped = new HashSet<ItemCardType>();

        protected override PlayerChar Gender
        {
            get { return _sharedLogicCore.Context.Queries.Gender; }
        }

        protected override CustomizationFlagType FlagType
        {
            get { return CustomizationFlagType.Right; }
        }

        protected override void Awake()
        {
            base.Awake();
            foreach (var item in _sharedLogicCore.Context.ItemCardModule.DefaultItems)
                _items[item.Key] = item.Value;
        }

        public override void EquipItemCard(ItemCardDef itemCardDef)
        {
            base.EquipItemCard(itemCardDef);
            _equipped.Add(itemCardDef.Type);
        }

        public void EquipDefaultReplacementItems()
        {
            foreach (var item in _sharedLogicCore.Context.ItemCardModule.DefaultItems)
                if (!_equipped.Contains(item.Key))
                    base.EquipItemCard(item.Value);
            _equipped.Clear();
        }

        public override void UpdateView(bool force = false)
        {
            ShowItems(force);
        }
    }
}
