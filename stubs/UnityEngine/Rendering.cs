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
        public float orthographicSize { get; set; } = 5f;
        public bool orthographic { get; set; }
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public Color backgroundColor { get; set; }
        public CameraClearFlags clearFlags { get; set; }
        public float aspect { get { return (float)Screen.width / Screen.height; } }
    }

    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }

    public class Projector : Behaviour
    {
        public float fieldOfView { get; set; } = 30f;
        public float orthographicSize { get; set; } = 10f;
        public Material material { get; set; }
    }

    public sealed class Canvas : Behaviour
    {
        public int sortingOrder { get; set; }
        public bool overrideSorting { get; set; }
        public float scaleFactor { get; set; } = 1f;
        public RenderMode renderMode { get; set; }
        public Camera worldCamera { get; set; }
    }

    public enum RenderMode { ScreenSpaceOverlay, ScreenSpaceCamera, WorldSpace }

    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;
        public bool ignoreParentGroups { get; set; }
    }

    public class Renderer : Component
    {
        Material[] m_materials = { new Material("Default") };

        public bool enabled { get; set; } = true;
        public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }
        public Material material { get { return m_materials[0]; } set { m_materials[0] = value; } }
        public Material sharedMaterial { get { return m_materials[0]; } set { m_materials[0] = value; } }
        public Material[] materials { get { return m_materials; } set { m_materials = value; } }
        public Material[] sharedMaterials { get { return m_materials; } set { m_materials = value; } }
        public int sortingOrder { get; set; }
    }

    public class MeshRenderer : Renderer { }

    public class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh { get; set; }
        public Transform rootBone { get; set; }
        public Transform[] bones { get; set; } = new Transform[0];
    }

    public sealed class MeshFilter : Component
    {
        public Mesh mesh { get; set; } = new Mesh();
        public Mesh sharedMesh { get { return mesh; } set { mesh = value; } }
    }

    public sealed class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public int[] triangles { get; set; } = new int[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public void Clear() { vertices = new Vector3[0]; triangles = new int[0]; uv = new Vector2[0]; }
    }

    public class Material : Object
    {
        readonly Dictionary<string, Color> m_colors = new Dictionary<string, Color>();
        readonly Dictionary<string, float> m_floats = new Dictionary<string, float>();

        public Material(Shader shader) { this.shader = shader; }
        public Material(Material source) { shader = source.shader; name = source.name; m_colors = new Dictionary<string, Color>(source.m_colors); m_floats = new Dictionary<string, float>(source.m_floats); }
        internal Material(string name) { this.name = name; }

        public Shader shader { get; set; }
        public Texture mainTexture { get; set; }
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }

        public Color GetColor(string name) { return m_colors.TryGetValue(name, out var c) ? c : Color.white; }
        public Color GetColor(int nameID) { return GetColor(Shader.IdToName(nameID)); }
        public void SetColor(string name, Color value) { m_colors[name] = value; }
        public void SetColor(int nameID, Color value) { SetColor(Shader.IdToName(nameID), value); }
        public float GetFloat(string name) { return m_floats.TryGetValue(name, out var f) ? f : 0f; }
        public float GetFloat(int nameID) { return GetFloat(Shader.IdToName(nameID)); }
        public void SetFloat(string name, float value) { m_floats[name] = value; }
        public void SetFloat(int nameID, float value) { SetFloat(Shader.IdToName(nameID), value); }
        public bool HasProperty(string name) { return m_colors.ContainsKey(name) || m_floats.ContainsKey(name); }
    }

    public sealed class Shader : Object
    {
        static readonly List<string> s_ids = new List<string>();

        public static Shader Find(string name) { return new Shader { name = name }; }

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
        public FilterMode filterMode { get; set; }
        public TextureWrapMode wrapMode { get; set; }
    }

    public enum FilterMode { Point, Bilinear, Trilinear }
    public enum TextureWrapMode { Repeat, Clamp }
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

        /// <summary>The encoded image bytes last loaded (held, not decoded).</summary>
        public byte[] EncodedData { get; private set; }

        public bool LoadImage(byte[] data)
        {
            EncodedData = data;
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
        public bool isPaused { get; private set; }
        public int particleCount { get; private set; }
        public float duration { get; set; } = 5f;

        public void Play() { Play(true); }
        public void Play(bool withChildren) { isPlaying = true; isPaused = false; }
        public void Stop() { Stop(true); }
        public void Stop(bool withChildren) { isPlaying = false; isPaused = false; }
        public void Pause() { Pause(true); }
        public void Pause(bool withChildren) { isPaused = true; }
        public void Clear() { Clear(true); }
        public void Clear(bool withChildren) { particleCount = 0; }
        public void Emit(int count) { particleCount += count; }
    }

    public sealed class ParticleSystemRenderer : Renderer { }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
    }

    public class MeshCollider : Collider
    {
        public Mesh sharedMesh { get; set; }
        public bool convex { get; set; }
    }
}
