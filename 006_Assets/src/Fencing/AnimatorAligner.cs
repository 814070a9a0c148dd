using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The fencer on the piste, a line along x: where it stands, how far the opponent is and how far it may go.
    /// Unity moved the body by its clips' root motion and this kept it on the piste; here the walk and the moves'
    /// steps go through Move, a frame at a time. It moves the fencer's own object (this one or its parent).
    /// </summary>
    public class AnimatorAligner : MonoBehaviour
    {
        // Each fencer stops this far from the middle of the piste (SportsmanMovement's last position).
        private const float PisteEnd = 4.5f;

        private Sportsman _sportsman;
        private float _minDistance;
        private float _maxDistance = 2 * PisteEnd;

        public bool IgnoreOpponent { get; set; }

        private Sportsman Sportsman
        {
            get
            {
                if (_sportsman == null)
                    _sportsman = GetComponentInParent<Sportsman>();
                return _sportsman;
            }
        }

        public Vector3 Position
        {
            get { return Sportsman.transform.position; }
        }

        private float OpponentX
        {
            get { return Sportsman.Opponent.transform.position.x; }
        }

        // +1 when the opponent stands at the larger x.
        private float Forward
        {
            get { return Position.x <= OpponentX ? 1f : -1f; }
        }

        public float DistanceBetweenOpponents
        {
            get { return Mathf.Abs(OpponentX - Position.x); }
        }

        /// <summary>The end of the piste behind this fencer.</summary>
        public float MyMoveRestrictionX
        {
            get { return -Forward * PisteEnd; }
        }

        /// <summary>The end of the piste behind the opponent.</summary>
        public float OppMoveRestrictionX
        {
            get { return Forward * PisteEnd; }
        }

        /// <summary>0 at the end behind this fencer, 1 at the end behind the opponent.</summary>
        public float RelativePosition()
        {
            return Mathf.Abs(Position.x - MyMoveRestrictionX) / (2 * PisteEnd);
        }

        public void SetDistanceBetweenOpponents(float min, float max)
        {
            _minDistance = min;
            _maxDistance = max;
        }

        /// <summary>
        /// Moves the fencer toward the opponent (away when negative), no further than the piste's ends and, unless
        /// the opponent is ignored, no nearer or farther than the distances allowed. Answers how far it went.
        /// </summary>
        public float Move(float distance)
        {
            var forward = Forward;
            var x = Position.x + forward * distance;
            if (!IgnoreOpponent)
            {
                var gap = Mathf.Clamp((OpponentX - x) * forward, _minDistance, _maxDistance);
                x = OpponentX - forward * gap;
            }
            x = Mathf.Clamp(x, -PisteEnd, PisteEnd);

            var position = Position;
            var moved = (x - position.x) * forward;
            position.x = x;
            Sportsman.transform.position = position;
            return moved;
        }
    }
}
