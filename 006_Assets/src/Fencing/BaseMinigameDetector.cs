/*
 * Base for detectors bound to an owner GameObject. Subclasses set WasTriggered when their
 * condition fires, and the start-game sound plays on each such assignment. Dispose is the hook
 * where subclasses release their event subscriptions.
 */
using System;
using DarkTonic.MasterAudio;
using DraviBex.SharedLogic;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public abstract class BaseMinigameDetector : IDisposable
    {
        [Dependency]
        protected SharedLogicCore SharedLogicCore;

        private bool _wasTriggered;

        protected BaseMinigameDetector(GameObject owner)
        {
            Owner = owner;
        }

        protected GameObject Owner { get; private set; }
        
        protected bool WasTriggered {
            get { return _wasTriggered; }
            // The sound plays on every assignment of true, even when the value is already true.
            set {
                _wasTriggered = value;
                if(_wasTriggered)
                {
                    MasterAudio.PlaySound("UI_StartGame");
                }
            }
        }

        public virtual void Dispose()
        {
            
        }

        protected void Log(string message)
        {
        }
    }
}
