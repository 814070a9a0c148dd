using System;
using System.Collections.Generic;
using UnityEngine;

namespace DraviBex.Utils
{
    // Calls its actions every few seconds (real time) instead of every frame, for timers shown on screens.
    // An action added with its owner runs while the owner is active and goes when the owner is destroyed.
    public class LazyUpdateProvider : MonoBehaviour
    {
        private class Entry
        {
            public Action Action;
            public GameObject Owner;
        }

        private readonly List<Entry> _entries = new List<Entry>();
        private float _interval;
        private float _elapsed;

        public void Init(float interval)
        {
            _interval = interval;
        }

        public void Add(Action action, GameObject owner = null)
        {
            _entries.Add(new Entry {Action = action, Owner = owner});
        }

        public void Remove(Action action)
        {
            _entries.RemoveAll(entry => entry.Action == action);
        }

        private void Update()
        {
            _elapsed += Time.unscaledDeltaTime;
            if (_elapsed < _interval)
                return;
            _elapsed = 0f;

            foreach (var entry in _entries.ToArray())
            {
                if (!ReferenceEquals(entry.Owner, null))
                {
                    if (entry.Owner == null)
                    {
                        _entries.Remove(entry);
                        continue;
                    }
                    if (!entry.Owner.activeInHierarchy)
                        continue;
                }
                entry.Action();
            }
        }
    }
}
