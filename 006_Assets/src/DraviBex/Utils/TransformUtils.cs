using UnityEngine;

namespace DraviBex.Utils
{
    public static class TransformUtils
    {
        // The first object of that name under this one, at any depth (depth first); null when there is none.
        public static Transform FindInChildren(this Transform transform, string name)
        {
            for (var i = 0; i < transform.childCount; i++)
            {
                var child = transform.GetChild(i);
                if (child.name == name)
                    return child;
                var found = child.FindInChildren(name);
                if (found != null)
                    return found;
            }
            return null;
        }

        public static GameObject FindInChildren(this GameObject gameObject, string name)
        {
            var found = gameObject.transform.FindInChildren(name);
            return found != null ? found.gameObject : null;
        }
    }
}
