// Stand-in for the Unity engine's rendering classes (UnityEngine): Camera, Canvas, CanvasGroup, renderers,
// meshes, materials, shaders, textures, sprites, fonts, particles, colliders. They hold values; nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public static Camera main
        {
            get
            {
                var go = GameObject.FindGameObjectWithTag("MainCamera");
                return go != null ? go.GetComponent<Camera>() : null;
            }
        }

        public float fieldOfView { get; set; } = 60f;

        // A pinhole camera looking along its forward axis, its vertical field of view over the screen's height.
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            var local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            var scale = Screen.height / 2f / Mathf.Tan(fieldOfView * Mathf.Deg2Rad / 2f);
            return new Vector3(Screen.width / 2f + local.x / local.z * scale, Screen.height / 2f + local.y / local.z * scale, local.z);
        }
    }

    public class Projector : Behaviour
    {
        public float fieldOfView { get; set; } = 30f;
        public Material material { get; set; }
    }

    public sealed class Canvas : Behaviour
    {
        public int sortingOrder { get; set; }
        public bool overrideSorting { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public float scaleFactor { get; set; } = 1f;
    }

    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;
    }

    public class Renderer : Component
    {
        Material[] m_materials = { new Material("Default") };

        public bool enabled { get; set; } = true;
        public Material material { get { return m_materials[0]; } set { m_materials[0] = value; } }
        public Material[] materials { get { return m_materials; } set { m_materials = value; } }
        public int sortingOrder { get; set; }
    }

    public class MeshRenderer : Renderer { }

    public class SkinnedMeshRenderer : Renderer
    {
    }

    public sealed class MeshFilter : Component
    {
        Mesh m_mesh;

        public Mesh mesh { get { return m_mesh ?? (m_mesh = new Mesh()); } set { m_mesh = value; } }
    }

    public sealed class Mesh : Object
    {
        public Color[] colors { get; set; } = new Color[0];
    }

    public class Material : Object
    {
        readonly Dictionary<string, Color> m_colors = new Dictionary<string, Color>();
        readonly Dictionary<string, float> m_floats = new Dictionary<string, float>();
        readonly Dictionary<string, Texture> m_textures = new Dictionary<string, Texture>();

        public Material(Material source) { name = source.name; CopyPropertiesFromMaterial(source); }
        internal Material(string name) { this.name = name; }

        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }

        public Color GetColor(string name) { return m_colors.TryGetValue(name, out var c) ? c : Color.white; }
        public Color GetColor(int nameID) { return GetColor(Shader.IdToName(nameID)); }
        public void SetColor(string name, Color value) { m_colors[name] = value; }
        public void SetColor(int nameID, Color value) { SetColor(Shader.IdToName(nameID), value); }
        public float GetFloat(string name) { return m_floats.TryGetValue(name, out var f) ? f : 0f; }
        public float GetFloat(int nameID) { return GetFloat(Shader.IdToName(nameID)); }
        public void SetFloat(string name, float value) { m_floats[name] = value; }
        public void SetFloat(int nameID, float value) { SetFloat(Shader.IdToName(nameID), value); }
        public void SetTexture(string name, Texture value) { m_textures[name] = value; }

        public void CopyPropertiesFromMaterial(Material mat)
        {
            foreach (var p in mat.m_colors) m_colors[p.Key] = p.Value;
            foreach (var p in mat.m_floats) m_floats[p.Key] = p.Value;
            foreach (var p in mat.m_textures) m_textures[p.Key] = p.Value;
        }
    }

    public sealed class Shader : Object
    {
        static readonly List<string> s_ids = new List<string>();

        public static int PropertyToID(string name)
        {
            int id = s_ids.IndexOf(name);
            if (id < 0) { s_ids.Add(name); id = s_ids.Count - 1; }
            return id;
        }

        internal static string IdToName(int id) { return s_ids[id]; }
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }
    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7 }

    public sealed class Texture2D : Texture
    {
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            this.width = width;
            this.height = height;
            format = textureFormat;
        }

        public TextureFormat format { get; private set; }

        public bool LoadImage(byte[] data)
        {
            return data != null && data.Length > 0;
        }

        public void Apply() { }
    }

    public sealed class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture, rect = rect, pivot = pivot, name = texture?.name };
        }
    }

    public sealed class Font : Object { }

    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }

    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

    public sealed class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public int particleCount { get; private set; }
        public float duration { get; set; } = 5f;

        public void Play() { Play(true); }
        public void Play(bool withChildren) { isPlaying = true; }
        public void Stop() { Stop(true); }
        public void Stop(bool withChildren) { isPlaying = false; }
        public void Pause() { Pause(true); }
        public void Pause(bool withChildren) { isPlaying = false; }
        public void Clear() { particleCount = 0; }
    }

    public sealed class ParticleSystemRenderer : Renderer { }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MeshCollider : Collider
    {
    }
}
