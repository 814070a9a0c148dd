// Stand-in for DOTween's ShortcutExtensions (Demigiant, namespace DG.Tweening): the DO* tweens on
// engine objects that the game calls. Each sets its end value at once.
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return Tweener.Completed(() => target.localScale = endValue);
        }

        public static Tweener DOLocalRotateQuaternion(this Transform target, Quaternion endValue, float duration)
        {
            return Tweener.Completed(() => target.localRotation = endValue);
        }

        public static Tweener DOLookAt(this Transform target, Vector3 towards, float duration)
        {
            return Tweener.Completed(() => target.LookAt(towards));
        }
    }
}
