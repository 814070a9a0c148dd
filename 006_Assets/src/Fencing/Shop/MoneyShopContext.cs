/*
 * Bindable shop screen state: separate card collections for hard and soft currency, plus a
 * back-reference to the owning model.
 */
using UiData;

namespace Fencing.Shop
{
    internal class MoneyShopContext : Context, IModelReference
    {
        public Collection<CardMoneyContext> HardMoney { get; } = new Collection<CardMoneyContext>();
        public Collection<CardMoneyContext> SoftMoney { get; } = new Collection<CardMoneyContext>();

        public object Model { get; }

        public MoneyShopContext(object model)
        {
            Model = model;
        }
    }
}
