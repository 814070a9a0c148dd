using UnityEngine;

namespace Fencing
{
    /// <summary>A screen that shows the weapons on a stand: Slot is where the weapon models are put.</summary>
    public interface IChangeWeaponScreen
    {
        Transform Slot { get; }

        ObjectPreview ObjectPreview { get; }
    }
}
