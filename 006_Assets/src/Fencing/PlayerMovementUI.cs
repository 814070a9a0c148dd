using System;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The player's on-screen controls as an input: the battle's input screen holds and releases the forward and
    /// backward buttons and taps the move slots through it.
    /// </summary>
    public class PlayerMovementUI : MonoBehaviour, IPlayerInput
    {
        public event Action<S.BattleActionSlot> ActionSelected = s => { };
        public event Action<bool> OnBackwardPressed = b => { };
        public event Action<bool> OnForwardPressed = b => { };
        public event Action OnResetMovement = () => { };

        public void PressForward(bool pressed)
        {
            OnForwardPressed(pressed);
        }

        public void PressBackward(bool pressed)
        {
            OnBackwardPressed(pressed);
        }

        public void ResetMovement()
        {
            OnResetMovement();
        }

        public void SelectAction(S.BattleActionSlot slot)
        {
            ActionSelected(slot);
        }
    }
}
