using UnityEngine;

namespace Fencing
{
    /// <summary>The fencer's effects on its body model: Init (each time the body is built) takes the body's change-over indicator, the sabre round's attacker/defender sign.</summary>
    public class SportsmanVFXController : MonoBehaviour
    {
        public ChangeOverIndicator ChangeOverIndicator { get; private set; }

        public void Init(GameObject body)
        {
            ChangeOverIndicator = body.GetComponentInChildren<ChangeOverIndicator>(true);
        }
    }
}
