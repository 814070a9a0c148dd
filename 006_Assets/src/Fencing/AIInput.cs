using System;
using S;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The AI's hands on the fencer's controls: it walks forward or back, stops, and taps the move of a slot,
    /// through the fencer's CompositeInput as the player's controls do.
    /// </summary>
    public class AIInput : MonoBehaviour, IPlayerInput
    {
        public event Action<BattleActionSlot> ActionSelected = s => { };
        public event Action<bool> OnBackwardPressed = b => { };
        public event Action<bool> OnForwardPressed = b => { };
        public event Action OnResetMovement = () => { };

        public void Stop()
        {
            OnResetMovement();
        }

        public void MoveForward()
        {
            OnForwardPressed(true);
        }

        public void MoveBackward()
        {
            OnBackwardPressed(true);
        }

        public void PerformAction(BattleActionSlot slot)
        {
            ActionSelected(slot);
        }
    }
}
