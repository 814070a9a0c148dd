using System;
using S;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// Tells when the fencer jumps back (a move of the back-jump slot) and when it has landed.
    /// </summary>
    public class PlayerBackJump : MonoBehaviour
    {
        public event Action OnBackJump = () => { };
        public event Action OnBackJumpComplete = () => { };

        private PlayerAttack _attack;
        private bool _jumping;

        private void Start()
        {
            _attack = GetComponent<PlayerAttack>();
            _attack.OnActionRun += OnActionRun;
            _attack.OnActionEnd += OnActionEnd;
        }

        private void OnDestroy()
        {
            if (_attack != null)
            {
                _attack.OnActionRun -= OnActionRun;
                _attack.OnActionEnd -= OnActionEnd;
            }
        }

        private void OnActionRun(BattleAction action)
        {
            _jumping = action.Def.Slot == BattleActionSlot.SlotJumpBackward;
            if (_jumping)
                OnBackJump();
        }

        private void OnActionEnd()
        {
            if (_jumping)
            {
                _jumping = false;
                OnBackJumpComplete();
            }
        }
    }
}
