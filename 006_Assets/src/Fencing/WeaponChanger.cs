using UnityEngine;

namespace Fencing
{
    /// <summary>The weapon in the fencer's hand: UpdateWeapon puts there a copy of "Weapons/&lt;model&gt;", the weapon the fencer's customization shows, in place of the one held before.</summary>
    public class WeaponChanger : MonoBehaviour
    {
        private const string WeaponsFolder = "Weapons/";

        private GameObject _weapon;

        public void UpdateWeapon()
        {
            var model = GetComponentInParent<SportsmanCustomizationBase>().WeaponModel;
            if (_weapon != null)
            {
                if (_weapon.name == model)
                    return;
                Destroy(_weapon);
            }

            _weapon = Instantiate(Resources.Load<GameObject>(WeaponsFolder + model), transform);
            _weapon.name = model;
        }
    }
}
