/*
 * Binds an energy screen context to this object's UI root at Start and offers a Wait action that
 * closes the screen through the Gui. When the config's IsDebugUI flag is set, both refill costs on
 * the context are set to zero right after binding.
 */
using JetBrains.Annotations;
using DraviBex.ClientConfig;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class EnergyScreen : MonoBehaviour
    {
        #region Fields

        [Dependency] private Definitions _definitions;
        [Dependency] private CommandProcessor _commandProcessor;
        [Dependency] private SharedLogicCore _sharedLogicCore;
        [Dependency] private SharedTime _sharedTime;
        [Dependency] private Gui _Gui;
        [Dependency] private Config _config;

        private EnergyScreenContext _viewModel;

        #endregion

        #region MonoBehaviour members

        private void Start()
        {
            // Dependencies are injected here, before _config is read below.
            ContainerHolder.Container.BuildUp(this);
            _viewModel = new EnergyScreenContext(this);
            GetComponent<UIRootContext>().SetContext(_viewModel);

            if(_config.IsDebugUI)
            {
                _viewModel.RefillCost = 0;
                _viewModel.RefillCostPVP = 0;
            }
        }

        #endregion

        #region Actions

        [BindableMethod]
        public void Wait()
        {
            // Closes by passing this GameObject to the Gui rather than hiding by screen type.
            _Gui.Close(gameObject);
        }

        #endregion
    }
}
