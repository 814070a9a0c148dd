// Stand-in for DOTween's Tween, Tweener and Sequence (Demigiant, namespace DG.Tweening) with the
// settings and control extensions the game calls. A tween is complete once made: a callback given to a
// complete tween runs at once, and a sequence runs each appended callback as it is appended.
using System;

namespace DG.Tweening
{
    public abstract class Tween
    {
        public float timeScale = 1f;
        internal bool m_complete;
        internal bool m_killed;

        internal void Complete(Action setEndValue)
        {
            setEndValue();
            m_complete = true;
        }

        internal void AddOnComplete(TweenCallback action)
        {
            if (m_complete && !m_killed && action != null) action();
        }

        public Tween Play()
        {
            return this;
        }
    }

    public class Tweener : Tween
    {
        internal static Tweener Completed(Action setEndValue)
        {
            var tweener = new Tweener();
            tweener.Complete(setEndValue);
            return tweener;
        }
    }

    public sealed class Sequence : Tween
    {
        // An empty sequence is already complete; what is appended completes as it is appended.
        internal Sequence()
        {
            m_complete = true;
        }

        public Sequence Append(Tween t) { return this; }
        public Sequence Join(Tween t) { return this; }
        public Sequence AppendInterval(float interval) { return this; }

        public Sequence AppendCallback(TweenCallback callback)
        {
            AddOnComplete(callback);
            return this;
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { return t; }
        public static T SetDelay<T>(this T t, float delay) where T : Tween { return t; }
        public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween { return t; }
        public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion) where T : Tween { return t; }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.AddOnComplete(action);
            return t;
        }
    }

    public static class TweenExtensions
    {
        public static T Pause<T>(this T t) where T : Tween { return t; }
        public static bool IsComplete(this Tween t) { return t.m_complete; }

        public static void Kill(this Tween t, bool complete = false)
        {
            t.m_killed = true;
        }
    }
}
