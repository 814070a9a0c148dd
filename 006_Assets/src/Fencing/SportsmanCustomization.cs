using DraviBex.SharedLogic.Defs;
using S;

namespace Fencing
{
    /// <summary>
    /// The player's look, from the player's state: the equipped cards (a slot with none shows its default card) in the
    /// player's gender, on the left. A card equipped by a command is shown at once; EquipItemCard shows a card on trial
    /// until the view is updated from the state again.
    /// </summary>
    public class SportsmanCustomization : SportsmanCustomizationBase
    {
        protected override PlayerChar Gender
        {
            get { return _sharedLogicCore.Context.Queries.Gender; }
        }

        protected override CustomizationFlagType FlagType
        {
            get { return CustomizationFlagType.Left; }
        }

        protected override void Awake()
        {
            base.Awake();
            _sharedLogicCore.Context.ItemCardModule.NewCardEquipped += OnNewCardEquipped;
        }

        // The player's look shows from the start; the opponent's when a fight gives it its preset (its flag's).
        private void Start()
        {
            UpdateView(true);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            if (_sharedLogicCore != null)
                _sharedLogicCore.Context.ItemCardModule.NewCardEquipped -= OnNewCardEquipped;
        }

        public override void UpdateView(bool force = false)
        {
            var itemCardModule = _sharedLogicCore.Context.ItemCardModule;
            foreach (var item in itemCardModule.DefaultItems)
                _items[item.Key] = item.Value;
            foreach (var card in itemCardModule.EquippedCardDefs)
                _items[card.Type] = card;
            ShowItems(force);
        }

        private void OnNewCardEquipped(ItemCardDef itemCardDef)
        {
            UpdateView();
        }
    }
}
