using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The player's walk along the piste: the forward and backward buttons, held and released, set the direction,
    /// and the fencer walks it while a round is fought and no move of its own carries it. Unity walked the body by
    /// its clips' root motion; with no body the fencer's AnimatorAligner walks it at MoveTimings.WalkSpeed and
    /// keeps the distances to the opponent that the movement allows.
    /// </summary>
    public class PlayerMovement : SportsmanMovement
    {
        private SportsmanConstructor _body;
        private Sportsman _sportsman;

        protected override void SafeStart()
        {
            base.SafeStart();
            _body = GetComponent<SportsmanConstructor>();
            _sportsman = GetComponent<Sportsman>();
            if (_body.Body == null)
                _body.AnimatorAligner.SetDistanceBetweenOpponents(MinDistanceToOpponent, MaxDistanceToOpponent);
        }

        protected override void ProcessInputForward(bool pressed)
        {
            _forwardPressed = pressed;
            UpdateMovementState();
        }

        protected override void ProcessInputBackward(bool pressed)
        {
            _backwardPressed = pressed;
            UpdateMovementState();
        }

        public override void SafeUpdate()
        {
            base.SafeUpdate();
            if (_body.Body == null && _gameManager.IsInFight && _sportsman.SportsmanAttack.CurrentAction == null)
                _body.AnimatorAligner.Move(MovementDirection * MoveTimings.WalkSpeed * Time.deltaTime);
        }
    }
}
