using UnityEngine;

namespace Fencing
{
    /// <summary>A mark on the piste at a distance ahead of its owner (where a tutorial sends the fencer).</summary>
    public class Landmark : MonoBehaviour
    {
        public void Init(Transform owner, Transform parent, float distance)
        {
            transform.SetParent(parent, true);
            transform.position = owner.position + owner.forward * distance;
            transform.rotation = owner.rotation;
        }
    }
}
