using System;
using System.Collections;
using System.Collections.Generic;
using Fencing;
using UnityDI;
using UnityEngine;

namespace DraviBex.Replay
{
    /// <summary>
    /// Replays the end of a round: after a delay, the fencers go again through the places the ReplayableEventsQueue
    /// recorded, frame by frame in time, and come back where they stood; StopReplay cuts it short (the replay
    /// screen's skip). OnReplayBegin / OnReplayEnd tell the replay's camera, its screen and the mediator.
    /// </summary>
    public class ReplayManager : MonoBehaviour
    {
        public event Action OnReplayBegin = () => { };
        public event Action OnReplayEnd = () => { };

        [Dependency] private ReplayableEventsQueue _eventsQueue;
        [Dependency("Player")] private Sportsman _player;
        [Dependency("Opponent")] private Sportsman _opponent;

        private List<ReplayableEventsQueue.Frame> _frames;
        private int _frameIdx;
        private float _replayTime;
        private Vector3 _playerPosition;
        private Vector3 _opponentPosition;

        public bool IsPlaying { get; private set; }

        /// <summary>Seconds left until the replay ends.</summary>
        public float TimeToFinishReplay
        {
            get { return IsPlaying ? _frames[_frames.Count - 1].Time - _replayTime : 0f; }
        }

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
        }

        public void DelayedReplay(float delay)
        {
            StartCoroutine(Replay(delay));
        }

        private IEnumerator Replay(float delay)
        {
            yield return new WaitForSeconds(delay);

            _frames = new List<ReplayableEventsQueue.Frame>(_eventsQueue.Frames);
            _playerPosition = _player.transform.position;
            _opponentPosition = _opponent.transform.position;
            _frames.Add(new ReplayableEventsQueue.Frame
            {
                Time = _frames.Count > 0 ? _frames[_frames.Count - 1].Time : 0f,
                PlayerPosition = _playerPosition,
                OpponentPosition = _opponentPosition,
            });
            _frameIdx = 0;
            _replayTime = _frames[0].Time;
            IsPlaying = true;
            OnReplayBegin();
        }

        private void Update()
        {
            if (!IsPlaying)
                return;

            _replayTime += Time.deltaTime;
            while (_frameIdx < _frames.Count - 1 && _frames[_frameIdx].Time < _replayTime)
                _frameIdx++;
            _player.transform.position = _frames[_frameIdx].PlayerPosition;
            _opponent.transform.position = _frames[_frameIdx].OpponentPosition;

            if (TimeToFinishReplay <= 0f)
                StopReplay();
        }

        public void StopReplay()
        {
            if (!IsPlaying)
                return;

            IsPlaying = false;
            _player.transform.position = _playerPosition;
            _opponent.transform.position = _opponentPosition;
            OnReplayEnd();
        }
    }
}
