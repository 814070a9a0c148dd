using System;
using UnityEngine;

namespace Fencing
{
    /// <summary>Told by its clip's last animation event that the clip has played (EventComplete).</summary>
    public class EndAnimationNotificator : MonoBehaviour
    {
        public event Action EventComplete;

        public void OnAnimationComplete()
        {
            if (EventComplete != null)
                EventComplete();
        }
    }
}
