using System.Collections.Generic;
using Fencing;
using UnityDI;
using UnityEngine;

namespace DraviBex.Replay
{
    /// <summary>
    /// Records the fight as it goes, for the replay: each frame of a round being fought, where the two fencers
    /// stand, keeping the last Length seconds.
    /// </summary>
    public class ReplayableEventsQueue : MonoBehaviour
    {
        public struct Frame
        {
            public float Time;
            public Vector3 PlayerPosition;
            public Vector3 OpponentPosition;
        }

        /// <summary>How much of the round the replay shows, in seconds up to its end.</summary>
        public const float Length = 3f;

        [Dependency("Player")] private Sportsman _player;
        [Dependency("Opponent")] private Sportsman _opponent;
        [Dependency] private GameBBMediator _gameBbMediator;

        private readonly List<Frame> _frames = new List<Frame>();

        public List<Frame> Frames
        {
            get { return _frames; }
        }

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
        }

        private void Update()
        {
            if (!_gameBbMediator.IsInFight)
                return;

            _frames.Add(new Frame
            {
                Time = Time.time,
                PlayerPosition = _player.transform.position,
                OpponentPosition = _opponent.transform.position,
            });
            _frames.RemoveAll(frame => frame.Time < Time.time - Length);
        }
    }
}
