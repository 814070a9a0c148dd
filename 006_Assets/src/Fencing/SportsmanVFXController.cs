using UnityEngine;

namespace Fencing
{
    /// <summary>The fencer's effects on its body model: Init (each time the body is built) takes the body's change-over indicator, the sabre round's attacker/defender sign.</summary>
    public class SportsmanVFXController : MonoBehaviour
    {
        public ChangeOverIndicator ChangeOverIndicator { get; private set; }

        // The one the fencer holds before a body is built (none in Unity; the engine stand-in's blank fencer grows it).
        private void Awake()
        {
            ChangeOverIndicator = GetComponentInChildren<ChangeOverIndicator>(true);
        }

        public void Init(GameObject body)
        {
            ChangeOverIndicator = body.GetComponentInChildren<ChangeOverIndicator>(true);
        }
    }
}
