using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicClient;
using S;
using UnityDI;

namespace Fencing
{
    /// <summary>
    /// A move of a fencer's repertoire: its definition and its state in the fencer's repertoire (opened, and the
    /// active one of its slot), and the view model the repertoire screens show.
    /// </summary>
    public class BattleAction
    {
        [Dependency]
        private CommandProcessor _commandProcessor;

        private readonly Sportsman _owner;

        public BattleAction(Sportsman owner, BattleActionState data, SharedLogicCore sharedLogicCore)
        {
            ContainerHolder.Container.BuildUp(this);
            _owner = owner;
            Data = data;
            Def = sharedLogicCore.Defs.BattleActionsByType[data.Type];
            ViewModel = new BattleActionContext(this);
        }

        public BattleActionState Data { get; private set; }

        public BattleActionDef Def { get; private set; }

        public BattleActionContext ViewModel { get; private set; }

        public BattleActionType Type
        {
            get { return Data.Type; }
        }

        public bool IsActivated
        {
            get { return Data.IsActivated; }
        }

        /// <summary>
        /// Makes this the move of its slot in the player's state; the owner's repertoire follows.
        /// </summary>
        public void SetAsActive()
        {
            _commandProcessor.ExecuteCommand(new CommandSetActionActive {ActionType = Type});
            _owner.UpdateOpenedActions();
        }

        public void UpdateViewModel()
        {
            ViewModel.Name = Def.Name;
            ViewModel.Description = Def.Description;
            ViewModel.Icon = Type.ToString();
            ViewModel.IsActivated = IsActivated;
            ViewModel.IsLearned = _owner.OpenedActionsTypes.Contains(Type);
            ViewModel.Locker = new LockerModel(Def.LockerId).ViewModel;
            ViewModel.Property = new PropertyModel(Def.PropertyId, Def.Name).ViewModel;
        }
    }
}
