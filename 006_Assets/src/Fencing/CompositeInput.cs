using System;
using System.Collections.Generic;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// A fencer's one input: it passes on the commands of every other IPlayerInput on the fencer's object (the
    /// player's controls, the AI's input, a training's), taking up each one as it appears.
    /// </summary>
    public class CompositeInput : MonoBehaviour, IPlayerInput
    {
        public event Action<S.BattleActionSlot> ActionSelected = s => { };
        public event Action<bool> OnBackwardPressed = b => { };
        public event Action<bool> OnForwardPressed = b => { };
        public event Action OnResetMovement = () => { };

        private readonly List<IPlayerInput> _inputs = new List<IPlayerInput>();

        private void Update()
        {
            foreach (var input in GetComponents<IPlayerInput>())
            {
                if (!(input is CompositeInput) && !_inputs.Contains(input))
                {
                    _inputs.Add(input);
                    input.ActionSelected += slot => ActionSelected(slot);
                    input.OnBackwardPressed += pressed => OnBackwardPressed(pressed);
                    input.OnForwardPressed += pressed => OnForwardPressed(pressed);
                    input.OnResetMovement += () => OnResetMovement();
                }
            }
        }
    }
}
