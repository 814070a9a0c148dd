using DraviBex.SharedLogic.Defs;
using DraviBex.UI;
using UiData;
using UnityDI;

namespace Fencing
{
    /// <summary>A reward dialog (the "RewardSplashScreen" prefab): the message and the revenue it gives.</summary>
    public class MessageBoxRevenueScreen : MessageBoxScreen
    {
        private MessageBoxRevenueContext _viewModel;

        protected override void CreateContext()
        {
            bng = _viewModel = new MessageBoxRevenueContext(this);
        }

        public void SetRevenue(RevenueDef revenueDef)
        {
            _viewModel.Revenue = new RevenueModel(revenueDef).ViewModel;
        }

        public static MessageBoxRevenueScreen ShowRevenueMessageBoxScreen(string prefab)
        {
            var screen = ContainerHolder.Container.Resolve<Gui>().Show<MessageBoxRevenueScreen>(prefab, GuiScreenType.Popup);
            screen.transform.SetAsLastSibling();
            return screen;
        }
    }

    public class MessageBoxRevenueContext : MessageBoxContext
    {
        public MessageBoxRevenueContext(object model) : base(model)
        {
        }

        public readonly VariableContext<RevenueContext> RevenueEzVariableContext = new VariableContext<RevenueContext>(null);

        public RevenueContext Revenue
        {
            get => RevenueEzVariableContext.Value;
            set => RevenueEzVariableContext.Value = value;
        }
    }
}
