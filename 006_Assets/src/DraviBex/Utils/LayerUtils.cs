using UnityEngine;

namespace DraviBex.Utils
{
    public static class LayerUtils
    {
        // Puts the object and everything under it on the named layer (to show or hide it for a camera).
        public static void ChangeLayersRecursively(this GameObject gameObject, string layerName)
        {
            ChangeLayersRecursively(gameObject.transform, LayerMask.NameToLayer(layerName));
        }

        private static void ChangeLayersRecursively(Transform transform, int layer)
        {
            transform.gameObject.layer = layer;
            for (var i = 0; i < transform.childCount; i++)
                ChangeLayersRecursively(transform.GetChild(i), layer);
        }
    }
}
