using System;
using UnityEngine;

namespace DraviBex.Utils
{
    // A countdown driven by an UpdateProvider: while running it reports the time left (and its share of the
    // whole) every frame, each whole second left once, and calls the done callback when it reaches zero.
    public class Timer : IDisposable
    {
        private readonly UpdateProvider _updateProvider;
        private readonly float _duration;
        private Action _onDone;
        private Action<float, float> _onUpdate;
        private Action<int> _onSecond;
        private bool _unscaledTime;
        private bool _running;
        private float _timeLeft;
        private int _lastSecond;

        public Timer(UpdateProvider updateProvider, float duration)
        {
            _updateProvider = updateProvider;
            _duration = duration;
            ResetTime();
            _updateProvider.OnUpdate += OnUpdate;
        }

        public void SetCallbacks(Action onDone, Action<float, float> onUpdate, Action<int> onSecond = null)
        {
            _onDone = onDone;
            _onUpdate = onUpdate;
            _onSecond = onSecond;
        }

        public void SetUnscaledTime(bool unscaledTime)
        {
            _unscaledTime = unscaledTime;
        }

        public void Run()
        {
            _running = true;
        }

        public void Stop()
        {
            _running = false;
        }

        public void ResetTime()
        {
            _timeLeft = _duration;
            _lastSecond = Mathf.CeilToInt(_duration);
        }

        public void Dispose()
        {
            _running = false;
            _updateProvider.OnUpdate -= OnUpdate;
        }

        private void OnUpdate()
        {
            if (!_running)
                return;

            _timeLeft = Mathf.Max(0f, _timeLeft - (_unscaledTime ? Time.unscaledDeltaTime : Time.deltaTime));
            if (_onUpdate != null)
                _onUpdate(_timeLeft, _timeLeft / _duration);

            var second = Mathf.CeilToInt(_timeLeft);
            if (second < _lastSecond)
            {
                _lastSecond = second;
                if (_onSecond != null)
                    _onSecond(second);
            }

            if (_timeLeft <= 0f)
            {
                _running = false;
                if (_onDone != null)
                    _onDone();
            }
        }
    }
}
