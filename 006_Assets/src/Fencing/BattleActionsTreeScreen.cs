using DraviBex.UI;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class BattleActionsTreeContext : Context, IModelReference
    {
        public BattleActionsTreeContext(object model)
        {
            Model = model;
        }

        public object Model { get; private set; }

        private readonly Collection<BattleActionContext> _privateActions = new Collection<BattleActionContext>();
        public Collection<BattleActionContext> Actions => _privateActions;
    }

    /// <summary>
    /// The tree of all the moves, opened from the repertoire screen: each move of the definitions, learned or not
    /// and active or not in the player's repertoire. Back returns to the repertoire.
    /// </summary>
    public class BattleActionsTreeScreen : MonoBehaviour
    {
        [Dependency("Player")] private Player _player;
        [Dependency] private Gui _gui;

        private BattleActionsTreeContext _viewModel;

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
            _viewModel = new BattleActionsTreeContext(this);
            GetComponent<UIRootContext>().SetContext(_viewModel);
        }

        private void OnEnable()
        {
            _viewModel.Actions.Clear();
            foreach (var action in _player.AllActions)
            {
                action.UpdateViewModel();
                _viewModel.Actions.Add(action.ViewModel);
            }
        }

        [BindableMethod]
        public void Back()
        {
            _gui.GoBack();
        }
    }
}
