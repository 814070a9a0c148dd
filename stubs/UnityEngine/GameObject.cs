// Stand-in for UnityEngine.GameObject (Unity engine): components, activity, tags, the finds, and the
// copying behind Instantiate. Awake/OnEnable/OnDisable/OnDestroy run as Unity runs them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_components = new List<Component>();
        internal bool m_activeSelf = true;
        internal bool m_inScene;
        internal bool m_dontDestroy;
        // Built by Resources for a prefab that is not shipped: it grows each component asked of it.
        internal bool m_blank;
        Transform m_transform;

        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true) { }

        public GameObject(string name, params Type[] components) : this(name, true)
        {
            foreach (var type in components) AddComponent(type);
        }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            m_transform = new Transform();
            m_transform.m_gameObject = this;
            m_components.Add(m_transform);
            if (inScene) PlayerLoop.AddToScene(this);
        }

        public Transform transform { get { return m_transform; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return m_activeSelf; } }

        public bool activeInHierarchy
        {
            get { return m_inScene && !m_destroyed && m_activeSelf && (m_transform.parent == null || m_transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (m_activeSelf == value) return;
            bool was = activeInHierarchy;
            m_activeSelf = value;
            if (was != activeInHierarchy) PlayerLoop.HierarchyActiveChanged(this, !was);
        }

        public bool CompareTag(string tag) { return this.tag == tag; }

        // Calls the method on each script of the object, with the value where the method takes one.
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (var b in m_components.OfType<MonoBehaviour>().Where(c => !c.m_destroyed).ToList())
                received |= PlayerLoop.SendMessage(b, methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type componentType)
        {
            foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (var t in new[] { req.m_Type0, req.m_Type1, req.m_Type2 })
                    if (t != null && GetComponent(t) == null) AddComponent(t);

            if (componentType == typeof(RectTransform) && m_transform.GetType() == typeof(Transform))
                return ReplaceTransform(new RectTransform());
            var c = (Component)Activator.CreateInstance(componentType, true);
            c.m_gameObject = this;
            c.name = name;
            FillSerializedCollections(c);
            if (m_blank) GrowUiParts(c);
            m_components.Add(c);
            if (activeInHierarchy) PlayerLoop.Activate(c);
            return c;
        }

        // Unity's serializer never leaves a serialized list or array null: a new script's (or asset's) start empty.
        // A script's reference to a ScriptableObject asset, which does not ship, is a new one of its own, as a
        // prefab that does not ship is a blank GameObject.
        internal static void FillSerializedCollections(Object c)
        {
            for (var type = c.GetType(); type.Assembly != typeof(GameObject).Assembly; type = type.BaseType)
                foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsNotSerialized || f.IsInitOnly || !(f.IsPublic || f.IsDefined(typeof(SerializeField), true)) || f.GetValue(c) != null) continue;
                    if (f.FieldType.IsArray)
                        f.SetValue(c, Array.CreateInstance(f.FieldType.GetElementType(), 0));
                    else if (f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>))
                        f.SetValue(c, Activator.CreateInstance(f.FieldType));
                    else if (c is Component && typeof(ScriptableObject).IsAssignableFrom(f.FieldType) && !f.FieldType.IsAbstract)
                        f.SetValue(c, ScriptableObject.CreateInstance(f.FieldType));
                }
        }

        // A script on a blank prefab finds the parts its prefab held (its serialized fields of component types: UI
        // controls, texts, the prefab's own scripts) and its plain parts (GameObject, Transform fields), each on a blank
        // child named after its field, and its animation clips (AnimationClip fields), each named after its field; an
        // Animation on it holds a clip named after the object. The clips do not ship: they last no time. A field of a
        // type whose part is growing above it (itself included) points at that part, as a prefab's back-reference does.
        [ThreadStatic] static List<Component> s_growing;

        void GrowUiParts(Component c)
        {
            if (c is Animation animation)
                animation.clip = new AnimationClip { name = name };
            var growing = s_growing ?? (s_growing = new List<Component>());
            growing.Add(c);
            try
            {
                for (var type = c.GetType(); type.Assembly != typeof(GameObject).Assembly; type = type.BaseType)
                    foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (f.IsNotSerialized || f.IsInitOnly || !(f.IsPublic || f.IsDefined(typeof(SerializeField), true))
                            || f.GetValue(c) != null) continue;
                        if (f.FieldType == typeof(AnimationClip))
                        {
                            f.SetValue(c, new AnimationClip { name = f.Name });
                            continue;
                        }
                        // A TMP text of the UI is a TextMeshProUGUI.
                        var partType = f.FieldType == typeof(TMPro.TMP_Text) ? typeof(TMPro.TextMeshProUGUI) : f.FieldType;
                        var plain = f.FieldType == typeof(GameObject) || f.FieldType == typeof(Transform);
                        if (!plain && (partType.IsAbstract || !typeof(Component).IsAssignableFrom(partType))) continue;
                        var above = plain ? null : growing.LastOrDefault(f.FieldType.IsInstanceOfType);
                        if (above != null)
                        {
                            f.SetValue(c, above);
                            continue;
                        }
                        var part = new GameObject(f.Name, m_inScene) { m_blank = true };
                        part.transform.SetParent(transform, false);
                        f.SetValue(c, f.FieldType == typeof(GameObject) ? part : f.FieldType == typeof(Transform) ? part.transform : (object)part.AddComponent(partType));
                    }
            }
            finally
            {
                growing.Remove(c);
            }
        }

        RectTransform ReplaceTransform(RectTransform rt)
        {
            var old = m_transform;
            rt.m_gameObject = this;
            rt.name = name;
            rt.TakePlaceOf(old);
            m_components[m_components.IndexOf(old)] = rt;
            m_transform = rt;
            old.m_destroyed = true;
            return rt;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            foreach (var c in m_components)
                if (type.IsInstanceOfType(c) && !c.m_destroyed) return c;
            if (m_blank && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract)
                return AddComponent(type);
            return null;
        }

        public Component GetComponent(string type)
        {
            return m_components.FirstOrDefault(c => c.GetType().Name == type);
        }

        public T[] GetComponents<T>() { return m_components.Where(c => !c.m_destroyed).OfType<T>().ToArray(); }

        public Component[] GetComponents(Type type) { return m_components.Where(c => type.IsInstanceOfType(c) && !c.m_destroyed).ToArray(); }

        public void GetComponents<T>(List<T> results)
        {
            results.Clear();
            results.AddRange(GetComponents<T>());
        }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }

        // A blank prefab's copy grows it, as it grows what GetComponent asks (its parts are not there to hold it).
        public T GetComponentInChildren<T>(bool includeInactive)
        {
            var found = GetComponentsInChildren<T>(includeInactive).FirstOrDefault();
            if (found == null && m_blank && typeof(Component).IsAssignableFrom(typeof(T)) && !typeof(T).IsAbstract)
                return (T)(object)AddComponent(typeof(T));
            return found;
        }

        public Component GetComponentInChildren(Type type, bool includeInactive = false)
        {
            return Hierarchy(includeInactive).SelectMany(go => go.GetComponents(type)).FirstOrDefault();
        }

        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return Hierarchy(includeInactive).SelectMany(go => go.GetComponents<T>()).ToArray();
        }

        public void GetComponentsInChildren<T>(bool includeInactive, List<T> result)
        {
            result.Clear();
            result.AddRange(GetComponentsInChildren<T>(includeInactive));
        }

        public T GetComponentInParent<T>() { return GetComponentsInParent<T>(false).FirstOrDefault(); }

        public T[] GetComponentsInParent<T>(bool includeInactive = false)
        {
            var found = new List<T>();
            for (var t = m_transform; t != null; t = t.parent)
                if (includeInactive || t.gameObject.activeInHierarchy) found.AddRange(t.gameObject.GetComponents<T>());
            return found.ToArray();
        }

        // This object and its children, depth first; inactive ones only when asked (this one always).
        internal IEnumerable<GameObject> Hierarchy(bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy && m_inScene) yield break;
            yield return this;
            foreach (var child in m_transform.m_children.ToList())
                foreach (var go in child.gameObject.Hierarchy(includeInactive))
                    yield return go;
        }

        public static GameObject Find(string name)
        {
            if (name.Contains("/"))
            {
                var parts = name.Trim('/').Split('/');
                foreach (var root in PlayerLoop.SceneObjects().Where(go => go.m_transform.parent == null && go.name == parts[0] && go.activeInHierarchy))
                {
                    var t = parts.Length == 1 ? root.m_transform : root.m_transform.Find(string.Join("/", parts.Skip(1)));
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                return null;
            }
            return PlayerLoop.SceneObjects().FirstOrDefault(go => go.name == name && go.activeInHierarchy);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return PlayerLoop.SceneObjects().FirstOrDefault(go => go.tag == tag && go.activeInHierarchy);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return PlayerLoop.SceneObjects().Where(go => go.tag == tag && go.activeInHierarchy).ToArray();
        }

        internal override void DestroyNow()
        {
            if (m_destroyed) return;
            if (activeInHierarchy) PlayerLoop.HierarchyActiveChanged(this, false);
            foreach (var child in m_transform.m_children.ToList()) child.gameObject.DestroyNow();
            foreach (var c in m_components.ToList()) PlayerLoop.DestroyComponent(c);
            m_transform.m_parent?.m_children.Remove(m_transform);
            m_transform.m_parent = null;
            m_destroyed = true;
            PlayerLoop.RemoveFromScene(this);
        }

        // Copies a tree of objects as Instantiate does: each component is built anew and takes the original's
        // serialized fields (public or [SerializeField]; all fields of engine types); references into the copied
        // tree point at the copy.
        internal static GameObject CloneTree(GameObject original, Transform parent, bool worldPositionStays, Dictionary<Object, Object> map,
            Vector3? position = null, Quaternion? rotation = null)
        {
            map = map ?? new Dictionary<Object, Object>();
            var copy = CopyObjects(original, map);
            copy.name = original.name + "(Clone)";
            foreach (var pair in map.ToList())
                if (pair.Key is Component c && !(c is Transform)) CopyFields(c, (Component)pair.Value, map);
            if (parent != null) copy.m_transform.SetParent(parent, worldPositionStays);
            if (position.HasValue) copy.m_transform.position = position.Value;
            if (rotation.HasValue) copy.m_transform.rotation = rotation.Value;
            PlayerLoop.PlaceInScene(copy);
            return copy;
        }

        static GameObject CopyObjects(GameObject original, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(original.name, false);
            copy.tag = original.tag;
            copy.layer = original.layer;
            copy.m_activeSelf = original.m_activeSelf;
            copy.m_blank = original.m_blank;
            map[original] = copy;
            if (original.m_transform is RectTransform) copy.ReplaceTransform(new RectTransform());
            copy.m_transform.CopyPose(original.m_transform);
            map[original.m_transform] = copy.m_transform;
            foreach (var c in original.m_components)
            {
                if (c is Transform || c.m_destroyed) continue;
                var cc = (Component)Activator.CreateInstance(c.GetType(), true);
                cc.m_gameObject = copy;
                copy.m_components.Add(cc);
                map[c] = cc;
            }
            foreach (var child in original.m_transform.m_children)
            {
                var childCopy = CopyObjects(child.gameObject, map);
                childCopy.m_transform.m_parent = copy.m_transform;
                copy.m_transform.m_children.Add(childCopy.m_transform);
            }
            return copy;
        }

        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (var type = from.GetType(); type != typeof(Component); type = type.BaseType)
            {
                bool engine = type.Assembly == typeof(GameObject).Assembly;
                foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (engine || (!f.IsNotSerialized && !f.IsInitOnly && (f.IsPublic || f.IsDefined(typeof(SerializeField), true))))
                        f.SetValue(to, CopyValue(f.GetValue(from), map));
            }
        }

        static object CopyValue(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o) return map.TryGetValue(o, out var mapped) ? mapped : o;
            if (value is Array array)
            {
                var copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(CopyValue(copy.GetValue(i), map), i);
                return copy;
            }
            if (value is System.Collections.IList list && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                var copy = (System.Collections.IList)Activator.CreateInstance(value.GetType());
                foreach (var item in list) copy.Add(CopyValue(item, map));
                return copy;
            }
            return value;
        }
    }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }
}
