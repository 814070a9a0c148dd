using System;
using System.Linq;
using DraviBex.SharedLogicClient;
using S;
using UnityDI;

namespace Fencing
{
    /// <summary>
    /// The player's fencer: its repertoire, gender and style come from the player's state.
    /// </summary>
    public class Player : Sportsman
    {
        public event Action OnPositionSetted = () => { };

        [Dependency]
        private CommandProcessor _commandProcessor;

        /// <summary>The player's look, dressed in the equipped cards.</summary>
        public SportsmanCustomization Customization
        {
            get { return GetComponent<SportsmanCustomization>(); }
        }

        /// <summary>As the opponent's, the view model's name is set at the start: the player's own, from the state.</summary>
        public override void Init()
        {
            base.Init();
            ViewModel.Name = _sharedLogic.Context.PlayerIdentity.PlayerName;
        }

        /// <summary>The state's opened moves, those whose lockers are open.</summary>
        public override void UpdateOpenedActions()
        {
            OpenedActionStates.Clear();
            foreach (var state in _sharedLogic.Context.Queries.OpenedActions)
            {
                if (IsActionValidForRepertuar(_actionDefs.BattleActionsByType[state.Type]))
                    OpenedActionStates.Add(state);
            }

            base.UpdateOpenedActions();
        }

        /// <summary>Fights with the style's moves instead of the repertoire's (a tutorial's style).</summary>
        public void OverrideStyle(string styleId)
        {
            var style = _actionDefs.Styles.First(s => s.Id == styleId);
            OverrideBattleActions(style.Actions.Select(type => MakeDefaultAction(type, true)).ToList());
        }

        public BattleAction FindAction(BattleActionType type)
        {
            return AllActions.Find(action => action.Type == type);
        }

        /// <summary>A move for the debug training: the first of the defs the player has not opened, else the first opened.</summary>
        public BattleAction CreateDebugTrainingAction()
        {
            var def = _actionDefs.ActionDefs.FirstOrDefault(d => !OpenedActionsTypes.Contains(d.Type));
            return def != null ? MakeDefaultAction(def.Type, true) : OpenedActions.First();
        }

        public override PlayerChar GetGender()
        {
            return _sharedLogic.Context.Queries.Gender;
        }

        public override void SetGender(PlayerChar gender)
        {
            _commandProcessor.ExecuteCommand(new CommandSetGender {Gender = gender});
            base.SetGender(gender);
        }

        public override void ResetPosition()
        {
            base.ResetPosition();
            OnPositionSetted();
        }
    }
}
