// Stand-in for DOTween (Demigiant, namespace DG.Tweening): the DOTween entry class, its getter/setter
// delegates and Ease. Every tween completes at once: its end value is set when it is made.
using UnityEngine;

namespace DG.Tweening
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);
    public delegate void TweenCallback();

    public enum Ease
    {
        Unset,
        Linear,
        OutQuad,
        OutCubic
    }

    public static class DOTween
    {
        static bool s_initialized;

        public static void Init()
        {
            s_initialized = true;
        }

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return Tweener.Completed(() => setter(endValue));
        }

        public static Tweener To(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration)
        {
            return Tweener.Completed(() => setter(endValue));
        }

        // The "virtual" tween: from startValue to endValue through setter only.
        public static Tweener To(DOSetter<float> setter, float startValue, float endValue, float duration)
        {
            return Tweener.Completed(() => setter(endValue));
        }

        public static Sequence Sequence()
        {
            return new Sequence();
        }
    }
}
