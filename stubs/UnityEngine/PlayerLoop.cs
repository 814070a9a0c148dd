// Stand-in for the Unity engine's player loop: the frame driver that the host program (stubs/Player) calls.
// Each RunFrame advances Time, runs Start before a script's first Update, then Update, the coroutines and
// Invokes, LateUpdate, OnGUI, the end-of-frame coroutines and the pending Destroys, in Unity's order.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        /// <summary>Seconds of game time one frame lasts (unscaled).</summary>
        public static float FrameDuration = 1f / 30f;

        static readonly List<GameObject> s_scene = new List<GameObject>();
        static readonly List<Coroutine> s_coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> s_invokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, float>> s_destroys = new List<KeyValuePair<Object, float>>();
        static readonly List<AsyncOperation> s_operations = new List<AsyncOperation>();
        static readonly Dictionary<(Type, string, int), MethodInfo> s_methods = new Dictionary<(Type, string, int), MethodInfo>();
        static bool s_endOfFrame;

        class InvokeEntry
        {
            public MonoBehaviour Owner;
            public string Method;
            public float Time, Repeat;
        }

        internal static IEnumerable<GameObject> SceneObjects() { return s_scene.ToList(); }
        internal static void AddToScene(GameObject go) { go.m_inScene = true; s_scene.Add(go); }
        internal static void RemoveFromScene(GameObject go) { s_scene.Remove(go); }

        /// <summary>Runs the given number of frames.</summary>
        public static void RunFrames(int count)
        {
            for (int i = 0; i < count; i++) RunFrame();
        }

        /// <summary>Runs one frame of the game.</summary>
        public static void RunFrame()
        {
            Time.Advance(FrameDuration);
            foreach (var op in s_operations.ToList())
                if (op.TryComplete()) s_operations.Remove(op);

            var behaviours = LiveBehaviours();
            foreach (var b in behaviours)
                if (!b.m_started && Runs(b))
                {
                    b.m_started = true;
                    if (CallMessage(b, "Start", null) is IEnumerator routine) StartCoroutine(b, routine, "Start");
                }
            foreach (var b in behaviours) if (b.m_started && Runs(b)) CallMessage(b, "FixedUpdate", null);
            foreach (var b in behaviours) if (b.m_started && Runs(b)) CallMessage(b, "Update", null);
            RunCoroutines(false);
            RunInvokes();
            foreach (var b in behaviours) if (b.m_started && Runs(b)) CallMessage(b, "LateUpdate", null);
            foreach (var b in behaviours) if (b.m_started && Runs(b)) CallMessage(b, "OnGUI", null);
            GUILayout.EndFrame();
            s_endOfFrame = true;
            RunCoroutines(true);
            s_endOfFrame = false;
            foreach (var d in s_destroys.ToList())
                if (d.Value <= Time.time)
                {
                    s_destroys.Remove(d);
                    d.Key.DestroyNow();
                }
        }

        // A script gets its frame messages while it is enabled on an active object and not destroyed.
        static bool Runs(MonoBehaviour b) { return !b.m_destroyed && b.isActiveAndEnabled; }

        /// <summary>Tells every script that the application pauses or resumes (OnApplicationPause).</summary>
        public static void Pause(bool paused)
        {
            foreach (var b in LiveBehaviours()) if (b.gameObject.activeInHierarchy) CallMessage(b, "OnApplicationPause", new object[] { paused });
        }

        /// <summary>Tells every script that the application gains or loses the focus (OnApplicationFocus).</summary>
        public static void Focus(bool hasFocus)
        {
            foreach (var b in LiveBehaviours()) if (b.gameObject.activeInHierarchy) CallMessage(b, "OnApplicationFocus", new object[] { hasFocus });
        }

        /// <summary>Quits as Unity does: OnApplicationQuit on every script, then PlayerPrefs are saved.</summary>
        public static void Quit()
        {
            foreach (var b in LiveBehaviours()) if (b.gameObject.activeInHierarchy) CallMessage(b, "OnApplicationQuit", null);
            PlayerPrefs.Save();
            Application.m_quitRequested = true;
        }

        static List<MonoBehaviour> LiveBehaviours()
        {
            return s_scene.ToList().SelectMany(go => go.m_components.OfType<MonoBehaviour>().ToList()).ToList();
        }

        // ---- lifecycle

        internal static void PlaceInScene(GameObject root)
        {
            foreach (var go in root.Hierarchy(true).ToList()) AddToScene(go);
            if (root.activeInHierarchy) HierarchyActiveChanged(root, true);
        }

        internal static void Activate(Component c)
        {
            if (!(c is MonoBehaviour b) || b.m_destroyed) return;
            if (!b.m_awoken)
            {
                b.m_awoken = true;
                CallMessage(b, "Awake", null);
            }
            if (b.enabled && !b.m_enabledCalled && b.gameObject.activeInHierarchy)
            {
                b.m_enabledCalled = true;
                CallMessage(b, "OnEnable", null);
            }
        }

        static void Deactivate(Component c)
        {
            if (!(c is MonoBehaviour b)) return;
            if (b.m_enabledCalled)
            {
                b.m_enabledCalled = false;
                CallMessage(b, "OnDisable", null);
            }
        }

        internal static void HierarchyActiveChanged(GameObject go, bool active)
        {
            foreach (var c in go.m_components.ToList())
                if (active) Activate(c);
                else
                {
                    Deactivate(c);
                    if (c is MonoBehaviour b) StopCoroutines(b, x => true);
                }
            foreach (var child in go.transform.m_children.ToList())
                if (child.gameObject.m_activeSelf) HierarchyActiveChanged(child.gameObject, active);
        }

        internal static void EnabledChanged(Behaviour b)
        {
            if (b.enabled) Activate(b);
            else Deactivate(b);
        }

        internal static void DestroyComponent(Component c)
        {
            if (c.m_destroyed) return;
            Deactivate(c);
            if (c is MonoBehaviour b)
            {
                StopCoroutines(b, x => true);
                CancelInvokes(b, null);
                if (b.m_awoken) CallMessage(b, "OnDestroy", null);
            }
            c.m_destroyed = true;
            if (!(c is Transform) || c.gameObject.m_destroyed) c.gameObject.m_components.Remove(c);
        }

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            s_destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        /// <summary>Calls a Unity message (Awake, Update, OnApplicationPause...) declared at any access level; logs what it throws, as Unity does.</summary>
        internal static object CallMessage(Object target, string name, object[] args)
        {
            var method = FindMethod(target.GetType(), name, args?.Length ?? 0);
            if (method == null) return null;
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e, target);
                return null;
            }
        }

        // The message with the value where the method takes one, else without it; false when the script has neither.
        internal static bool SendMessage(MonoBehaviour target, string name, object value)
        {
            if (FindMethod(target.GetType(), name, 1) != null) CallMessage(target, name, new[] { value });
            else if (FindMethod(target.GetType(), name, 0) != null) CallMessage(target, name, null);
            else return false;
            return true;
        }

        static MethodInfo FindMethod(Type type, string name, int argCount)
        {
            var key = (type, name, argCount);
            if (s_methods.TryGetValue(key, out var found)) return found;
            for (var t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(ScriptableObject) && found == null; t = t.BaseType)
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == argCount && !m.IsAbstract);
            s_methods[key] = found;
            return found;
        }

        // ---- coroutines

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var c = new Coroutine(owner, routine, methodName);
            s_coroutines.Add(c);
            Step(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Func<Coroutine, bool> which)
        {
            foreach (var c in s_coroutines.ToList())
                if (c.m_owner == owner && which(c)) Finish(c);
        }

        static void Finish(Coroutine c)
        {
            c.m_done = true;
            s_coroutines.Remove(c);
        }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (var c in s_coroutines.ToList())
            {
                if (c.m_done) continue;
                if (c.m_owner.m_destroyed || !c.m_owner.gameObject.activeInHierarchy) { Finish(c); continue; }
                if (c.m_endOfFrame == endOfFrame && c.Ready()) Step(c);
            }
        }

        // Runs the coroutine to its next yield and records what it waits for.
        static void Step(Coroutine c)
        {
            c.m_waitFor = null;
            c.m_endOfFrame = false;
            c.m_resumeFrame = Time.frameCount + 1;
            while (c.m_stack.Count > 0)
            {
                var top = c.m_stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e, c.m_owner);
                    Finish(c);
                    return;
                }
                if (!moved)
                {
                    c.m_stack.Pop();
                    continue;
                }
                var current = top.Current;
                if (current is IEnumerator nested && !(current is Coroutine))
                {
                    c.m_stack.Push(nested);
                    continue;
                }
                if (current is WaitForSeconds w) c.m_waitUntil = Time.time + w.m_Seconds;
                else if (current is WaitForEndOfFrame) c.m_endOfFrame = true;
                c.m_waitFor = current;
                if (c.m_endOfFrame && s_endOfFrame) c.m_resumeFrame = Time.frameCount + 1;
                else if (c.m_endOfFrame) c.m_resumeFrame = Time.frameCount;
                return;
            }
            Finish(c);
        }

        // ---- Invoke

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeat)
        {
            s_invokes.Add(new InvokeEntry { Owner = owner, Method = method, Time = Time.time + time, Repeat = repeat });
        }

        internal static void CancelInvokes(MonoBehaviour owner, string method)
        {
            s_invokes.RemoveAll(i => i.Owner == owner && (method == null || i.Method == method));
        }

        internal static bool IsInvoking(MonoBehaviour owner, string method)
        {
            return s_invokes.Any(i => i.Owner == owner && (method == null || i.Method == method));
        }

        static void RunInvokes()
        {
            foreach (var i in s_invokes.ToList())
            {
                if (!s_invokes.Contains(i) || i.Time > Time.time) continue;
                if (i.Repeat > 0f) i.Time += i.Repeat;
                else s_invokes.Remove(i);
                if (!i.Owner.m_destroyed) CallMessage(i.Owner, i.Method, null);
            }
        }

        // ---- async operations

        internal static void AddOperation(AsyncOperation op) { s_operations.Add(op); }
    }
}
