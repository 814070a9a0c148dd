using UnityEngine;

namespace Fencing
{
    /// <summary>The fencer's pose in the customization room: while it is on, the fencer plays the customization idle; off, the fencer goes back to the idle.</summary>
    public class SportsmanCustomizationAnimation : MonoBehaviour
    {
        private const string CustomizationState = "Customization";
        private const string IdleState = "Idle";

        private void OnEnable()
        {
            GetComponent<SportsmanCustomizationBase>().SetAnim(CustomizationState);
        }

        private void OnDisable()
        {
            GetComponent<SportsmanCustomizationBase>().SetAnim(IdleState);
        }
    }
}
