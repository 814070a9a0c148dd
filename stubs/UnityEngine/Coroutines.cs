// Stand-in for the Unity engine's coroutine types: YieldInstruction, Coroutine, WaitForSeconds,
// WaitForSecondsRealtime, WaitForEndOfFrame, CustomYieldInstruction and AsyncOperation. PlayerLoop runs them.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour m_owner;
        internal readonly IEnumerator m_routine;
        internal readonly string m_methodName;
        internal readonly Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
        internal object m_waitFor;
        internal bool m_done, m_endOfFrame;
        internal float m_waitUntil;
        internal int m_resumeFrame;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            m_owner = owner;
            m_routine = routine;
            m_methodName = methodName;
            m_stack.Push(routine);
        }

        // Whether what the coroutine last yielded lets it go on now.
        internal bool Ready()
        {
            if (Time.frameCount < m_resumeFrame) return false;
            if (m_waitFor is Coroutine other) return other.m_done;
            if (m_waitFor is AsyncOperation op) return op.isDone;
            if (m_waitFor is WaitForSeconds) return Time.time >= m_waitUntil;
            return true;
        }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public virtual void Reset() { }
    }

    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        float m_until;

        public WaitForSecondsRealtime(float time)
        {
            m_until = Time.realtimeSinceStartup + time;
        }

        public override bool keepWaiting { get { return Time.realtimeSinceStartup < m_until; } }
    }

    /// <summary>A piece of work that finishes on a later frame (scene loads, unloading assets).</summary>
    public class AsyncOperation : YieldInstruction
    {
        readonly Action m_work;
        readonly int m_frame;
        bool m_allow = true;

        internal AsyncOperation(Action work)
        {
            m_work = work;
            m_frame = Time.frameCount;
            PlayerLoop.AddOperation(this);
        }

        public bool isDone { get; private set; }
        public float progress { get { return isDone ? 1f : 0.9f; } }
        public event Action<AsyncOperation> completed;

        public bool allowSceneActivation
        {
            get { return m_allow; }
            set { m_allow = value; }
        }

        // Done on the first frame after it began, once activation is allowed.
        internal bool TryComplete()
        {
            if (isDone) return true;
            if (Time.frameCount <= m_frame || !m_allow) return false;
            m_work?.Invoke();
            isDone = true;
            completed?.Invoke(this);
            return true;
        }
    }
}
