using Assets.External.ZUI.Core;
using Assets.External.ZUI.Core.Property;
using DraviBex.SharedLogic.Defs;

namespace Assets.Scripts.Fencing.UI.Components
{
    /// <summary>A card tag of a drop as a reward preview shows it: its icon and the money it drops.</summary>
    public class TagViewModel : ViewModel<CardTagDef>
    {
        public Property<string> Icon { get; } = new Property<string>();
        public StringProperty<int> MinMoneyDrop { get; } = new StringProperty<int>();
        public StringProperty<int> MaxMoneyDrop { get; } = new StringProperty<int>();

        public CardTagDef TagDef { get; private set; }

        public override void SetModel(CardTagDef model)
        {
            TagDef = model;
            base.SetModel(model);
        }

        public override void UpdateStaticData()
        {
            Icon.Value = TagDef.Icon;
            MinMoneyDrop.Value = TagDef.MinMoneyDrop;
            MaxMoneyDrop.Value = TagDef.MaxMoneyDrop;
        }
    }
}
