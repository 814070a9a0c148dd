using System;
using System.Collections.Generic;
using UnityEngine;

namespace Fencing
{
    // Textures made from the image files in Resources (<folder>/<name>), each made once and kept.
    public static class TextureCache
    {
        private static readonly Dictionary<string, Texture2D> Textures = new Dictionary<string, Texture2D>();

        public static void CacheTexture(string folder, string name, int width = 1024, int height = 512)
        {
            LoadTextureFromCache(folder, name, width, height, TextureFormat.RGB565);
        }

        public static Texture2D LoadTextureFromCache(string folder, string name, int width, int height,
            TextureFormat format)
        {
            var path = folder + "/" + name;
            Texture2D texture;
            if (Textures.TryGetValue(path, out texture) && texture != null)
                return texture;

            var image = Resources.Load<TextAsset>(path);
            if (image == null)
                throw new Exception($"Resource Path Texture: {path}");
            texture = new Texture2D(width, height, format, false);
            texture.LoadImage(image.bytes);
            Textures[path] = texture;
            return texture;
        }
    }
}
