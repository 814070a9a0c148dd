/*
 * Counts down a fixed round length on each update from an injected provider and raises
 * OnTimerRunnedOut when it expires. The constructor injects dependencies and subscribes to
 * updates, so Dispose is needed to unsubscribe. RunTimer and StopTimer only toggle a flag, and
 * ResetTimer also restores the full time.
 */
using System;
using DarkTonic.MasterAudio;
using DraviBex.Utils;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class RoundTimer : IDisposable
    {
        public event Action OnTimerRunnedOut = () =>
        {
        };

        public float RemainTime { get; private set; }

        [Dependency]
        private UpdateProvider _updateProvider;

        private readonly float _roundTime;
        private bool _timerRunned;

        public RoundTimer(float time)
        {
            ContainerHolder.Container.BuildUp(this);
            _roundTime = time;
            RemainTime = _roundTime;
            _updateProvider.OnUpdate += UpdateProviderOnOnUpdate;
        }

        public void ResetTimer()
        {
            StopTimer();
            RemainTime = _roundTime;
        }

        public void RunTimer()
        {
            _timerRunned = true;
        }

        public void StopTimer()
        {
            _timerRunned = false;
        }

        public bool IsRun
        {
            get { return _timerRunned; }
        }

        private void UpdateProviderOnOnUpdate()
        {
            if (!_timerRunned)
                return;
            RemainTime -= Time.deltaTime;
            if (RemainTime <= 0.9f)
            {
                // Clearing the flag before raising the event makes it fire once per run, until
                // RunTimer is called again.
                _timerRunned = false;
                RemainTime = 0f;
                OnTimerRunnedOut();
            }
        }

        public void Dispose()
        {
            if (_updateProvider != null)
            {
                _updateProvider.OnUpdate -= UpdateProviderOnOnUpdate;
            }
        }
    }
}
