// Stand-in for UnityEngine.Resources, TextAsset and ScriptableObject (Unity engine). Assets are plain files
// in the "Resources" folder beside the program (else 006_Assets/Resources found above it): a file gives a
// TextAsset; a prefab that is not shipped gives a blank GameObject that grows each component asked of it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<string, Object> s_loaded = new Dictionary<string, Object>();
        static string s_root;

        /// <summary>The folder that holds the assets.</summary>
        public static string Root
        {
            get
            {
                if (s_root != null) return s_root;
                var beside = Path.Combine(AppContext.BaseDirectory, "Resources");
                s_root = beside;
                for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
                {
                    if (Directory.Exists(beside)) break;
                    var candidate = Path.Combine(dir.FullName, "006_Assets", "Resources");
                    if (Directory.Exists(candidate)) { s_root = candidate; break; }
                }
                return s_root;
            }
        }

        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static Object Load(string path, Type systemTypeInstance)
        {
            var key = systemTypeInstance.FullName + ":" + path;
            if (s_loaded.TryGetValue(key, out var cached) && cached) return cached;
            var asset = Make(path, systemTypeInstance);
            if (asset != null) s_loaded[key] = asset;
            return asset;
        }

        static Object Make(string path, Type type)
        {
            string name = Path.GetFileName(path);
            string file = FindFile(path);
            if (file != null && type.IsAssignableFrom(typeof(TextAsset)))
                return new TextAsset(File.ReadAllBytes(file)) { name = name };
            if (type == typeof(GameObject) || type == typeof(Object))
                return BlankPrefab(name);
            if (typeof(Component).IsAssignableFrom(type) && !type.IsAbstract)
                return BlankPrefab(name).GetComponent(type);
            return null;
        }

        // Most prefabs the game loads are UI, which Unity lays out with a RectTransform (a Transform still).
        static GameObject BlankPrefab(string name)
        {
            var prefab = new GameObject(name, false) { m_blank = true };
            prefab.AddComponent(typeof(RectTransform));
            return prefab;
        }

        static string FindFile(string path)
        {
            var dir = Path.Combine(Root, Path.GetDirectoryName(path) ?? "");
            if (!Directory.Exists(dir)) return null;
            var name = Path.GetFileName(path);
            return Directory.GetFiles(dir).OrderBy(f => f, StringComparer.Ordinal)
                .FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == name && !f.EndsWith(".meta"));
        }

        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(null); }

    }

    public class TextAsset : Object
    {
        readonly byte[] m_bytes;

        public TextAsset() : this("") { }
        public TextAsset(string text) { m_bytes = Encoding.UTF8.GetBytes(text); }
        internal TextAsset(byte[] bytes) { m_bytes = bytes; }

        public string text { get { return new UTF8Encoding(false).GetString(m_bytes).TrimStart('\uFEFF'); } }
        public byte[] bytes { get { return m_bytes; } }
        public override string ToString() { return text; }
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject { return (T)CreateInstance(typeof(T)); }

        public static ScriptableObject CreateInstance(Type type)
        {
            var so = (ScriptableObject)Activator.CreateInstance(type, true);
            so.name = "";
            GameObject.FillSerializedCollections(so);
            PlayerLoop.CallMessage(so, "Awake", null);
            PlayerLoop.CallMessage(so, "OnEnable", null);
            return so;
        }
    }
}
