using DraviBex.SharedLogic;
using DraviBex.SharedLogicClient;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>The player's money as the top bars show it: its view model follows the MoneyModule after each command.</summary>
    public class Money : MonoBehaviour
    {
        [Dependency] private SharedLogicCore _sharedLogicCore;
        [Dependency] private CommandProcessor _commandProcessor;

        public MoneyContext ViewModel { get; } = new MoneyContext();

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
            _commandProcessor.OnCommandProcessed += UpdateViewModel;
            UpdateViewModel();
        }

        private void OnDestroy()
        {
            _commandProcessor.OnCommandProcessed -= UpdateViewModel;
        }

        private void UpdateViewModel()
        {
            ViewModel.Ingame = _sharedLogicCore.Context.MoneyModule.Ingame;
            ViewModel.Real = _sharedLogicCore.Context.MoneyModule.Real;
        }
    }
}
