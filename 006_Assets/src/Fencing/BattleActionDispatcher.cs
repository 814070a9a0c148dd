using S;
using UnityDI;

namespace Fencing
{
    /// <summary>
    /// Turns a fencer's tapped slot into its move. The round that makes a dispatcher fights with it: both fencers'
    /// taps go through it from then on.
    /// </summary>
    public abstract class BattleActionDispatcherBase
    {
        [Dependency("Player")]
        private Sportsman _player;
        [Dependency("Opponent")]
        private Sportsman _opponent;

        protected BattleActionDispatcherBase()
        {
            ContainerHolder.Container.BuildUp(this);
            if (_player != null)
                _player.ActionDispatcher = this;
            if (_opponent != null)
                _opponent.ActionDispatcher = this;
        }

        /// <summary>Answers whether the slot's move was taken.</summary>
        public abstract bool Dispatch(Sportsman sportsman, BattleActionSlot slot);
    }

    /// <summary>
    /// The slot's move starts at once, when it may: a tap while a move runs that cannot be interrupted is lost.
    /// </summary>
    public class BattleActionDispatcherSimple : BattleActionDispatcherBase
    {
        public override bool Dispatch(Sportsman sportsman, BattleActionSlot slot)
        {
            var action = sportsman.GetSlotAction(slot);
            return action != null && sportsman.SportsmanAttack.RunAction(action);
        }
    }

    /// <summary>
    /// The slide-and-tap training: a tap while a move runs is kept and its move follows, so a sequence plays whole.
    /// </summary>
    public class BattleActionDispatcherSlideTap : BattleActionDispatcherBase
    {
        public override bool Dispatch(Sportsman sportsman, BattleActionSlot slot)
        {
            var action = sportsman.GetSlotAction(slot);
            if (action == null)
                return false;

            sportsman.SportsmanAttack.QueueAction(action);
            return true;
        }
    }
}
