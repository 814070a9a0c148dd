using Fencing;
using UnityEngine;

namespace DraviBex.UI
{
    /// <summary>A UI element kept over a world object: each frame it is put where its camera sees the target.</summary>
    public abstract class AlignToWorldObject : InitableMonoBehaviour
    {
        protected Transform Target { get; set; }

        protected abstract Camera Camera { get; }

        public override void SafeUpdate()
        {
            if (Target != null)
                transform.position = Camera.WorldToScreenPoint(Target.position);
        }
    }
}
