/*
 * Base class that turns forward and backward input into a sportsman's animator movement
 * parameters. SafeStart injects dependencies and subscribes to input and model-change events. The
 * input handlers drop repeated and paused presses, then defer to the subclass's
 * ProcessInputForward or ProcessInputBackward, which can use the protected flags and
 * UpdateMovementState. SafeUpdate pushes the direction and a smoothed step distance to the
 * animator each frame, and OnDestroy detaches the handlers.
 */
using UnityEngine;
using UnityDI;

namespace Fencing
{
    public abstract class SportsmanMovement : InitableMonoBehaviour
    {        
        [Dependency]
        private SportsmanConstructor _sportsmanConstructor;
        [Dependency]
        protected GameBBMediator _gameManager;
        [Dependency]
        private CompositeInput _playerInput;
        [Dependency]
        private Sportsman _player;
        [Dependency]
        private SportsmanConstructor _constructor;
        [Dependency]
        private GamePause _gamePause;

        protected bool _backwardPressed;
        protected bool _forwardPressed;

        private const float _minDistanceToOpponent = 1.55f;
        private const float _maxDistanceToOpponent = 5;

        private const float _maxPosition = 4.5f;

        private const float _stepDistanceBlendSpeed = 0.1f;

        private MovementDirectionEnum _movementDirectionEnum = MovementDirectionEnum.None;

        private float _stepDist = 0;

        public int MovementDirection
        {
            get { return (int) _movementDirectionEnum; }
        }

        private Animator _animator
        {
            get { return _constructor.Animator; }
        }

        public float MinDistanceToOpponent { get { return _minDistanceToOpponent; } }
        public float MaxDistanceToOpponent { get { return _maxDistanceToOpponent; } }

        /// <summary>
        /// Dependencies must be injected before subscribing, because the handlers read _gamePause
        /// and _constructor; UpdateBodyData is re-run whenever the constructor reports a model
        /// change.
        /// </summary>
        protected override void SafeStart()
        {
            ContainerHolder.Container.BuildUp(this);

            _playerInput.OnBackwardPressed += PlayerInputOnOnBackwardPressed;
            _playerInput.OnForwardPressed += PlayerInputOnOnForwardPressed;
            _playerInput.OnResetMovement += PlayerInputOnResetMovement;
            _constructor.SubscribeOnModelChanged(UpdateBodyData);
        }

        private void PlayerInputOnOnForwardPressed(bool pressed)
        {
            // Drops an event that matches the current flag, such as a second press while already
            // pressed.
            if (_forwardPressed == pressed)
            {
                return;
            }

            // Only presses are blocked during a single-player pause; releases still pass, so a key
            // let go during the pause is not left pressed.
            if (pressed && _gamePause.IsSinglePlayerPause)
            {
                return;
            }

            ProcessInputForward(pressed);
        }

        private void PlayerInputOnOnBackwardPressed(bool pressed)
        {
            if (_backwardPressed == pressed)
            {
                return;
            }

            if (pressed && _gamePause.IsSinglePlayerPause)
            {
                return;
            }

            ProcessInputBackward(pressed);
        }

        private void PlayerInputOnResetMovement()
        {
            _backwardPressed = false;
            _forwardPressed = false;

            UpdateMovementState();
        }

        protected abstract void ProcessInputForward(bool pressed);
        protected abstract void ProcessInputBackward(bool pressed);

        /// <summary>
        /// Passes the 1.55 to 5 opponent distance range to the aligner and listens for the
        /// first-step end on the current model's dispatcher.
        /// </summary>
        private void UpdateBodyData()
        {
            _constructor.AnimatorAligner.SetDistanceBetweenOpponents(_minDistanceToOpponent, _maxDistanceToOpponent);
            _constructor.AnimEventDispatcher.OnFirstStepEnd += OnFirstStepEnd;
        }

        /// <summary>
        /// Backward alone gives -1 and forward alone gives 1. Neither gives 0 and also clears
        /// pending "FirstStep" events and the step distance. With both pressed no branch matches,
        /// so the previous direction stays.
        /// </summary>
        protected void UpdateMovementState()
        {
            if (!_backwardPressed && !_forwardPressed)
            {
                _movementDirectionEnum = MovementDirectionEnum.None;
                _sportsmanConstructor.AnimEventProcessor.RemoveEvents("FirstStep");
                _stepDist = 0;
            }

            if (!_forwardPressed && _backwardPressed)
            {
                _movementDirectionEnum = MovementDirectionEnum.Backward;
            }

            if (_forwardPressed && !_backwardPressed)
            {
                _movementDirectionEnum = MovementDirectionEnum.Forward;
            }
        }

        public override void SafeUpdate()
        {
            if (_constructor.Body == null)
            {
                return;
            }

            // Outside a fight all input is cleared and the animator is held at direction 0, so a
            // held key does not carry movement into the next fight.
            if (!_gameManager.IsInFight)
            {
                _backwardPressed = _forwardPressed = false;
                UpdateMovementState();

                _animator.SetInteger("MoveDirection", 0);

                return;
            }

            _animator.SetInteger("MoveDirection", (int)_movementDirectionEnum);
            // Damped toward _stepDist with a 0.1 s damp time, so the jump from 0 to 1 after the
            // first step blends over several frames instead of snapping.
            _animator.SetFloat("StepDist", _stepDist, _stepDistanceBlendSpeed, Time.deltaTime);
        }

        /// <summary>
        /// Raises the step distance to 1 only if still moving when the first step ends; stopping
        /// resets it to 0 in UpdateMovementState.
        /// </summary>
        private void OnFirstStepEnd()
        {
            if (_movementDirectionEnum != MovementDirectionEnum.None)
            {
                _stepDist = 1;
            }
        }

        /// <summary>
        /// The null checks cover the case where injection never happened, so there are no
        /// subscriptions to remove.
        /// </summary>
        private void OnDestroy()
        {
            if (_playerInput != null)
            {
                _playerInput.OnBackwardPressed -= PlayerInputOnOnBackwardPressed;
                _playerInput.OnForwardPressed -= PlayerInputOnOnForwardPressed;
                _playerInput.OnResetMovement -= PlayerInputOnResetMovement;
            }



            if (_constructor != null)
            {
                _constructor.UnsubscribeOnModelChanged(UpdateBodyData);

                if (_constructor.AnimEventDispatcher != null)
                {
                    _constructor.AnimEventDispatcher.OnFirstStepEnd -= OnFirstStepEnd;
                }
            }
        }

        /// <summary>
        /// The values are the integers written to the animator's MoveDirection parameter.
        /// </summary>
        private enum MovementDirectionEnum
        {
            Backward = -1,
            None = 0,
            Forward = 1
        }
    }
}
