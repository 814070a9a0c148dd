using System;

namespace Fencing
{
    /// <summary>
    /// A source of a fencer's commands: the player's controls, the AI, a training: walk forward or back (held or
    /// released), stop walking, and the move of a slot.
    /// </summary>
    public interface IPlayerInput
    {
        event Action<S.BattleActionSlot> ActionSelected;
        event Action<bool> OnBackwardPressed;
        event Action<bool> OnForwardPressed;
        event Action OnResetMovement;
    }
}
