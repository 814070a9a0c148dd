/*
 * On Awake, injects the SafeAreaManager and passes it this RectTransform with the serialized edge;
 * the explicit cast throws on a plain Transform.
 */
using JetBrains.Annotations;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class SafeAreaPointCorrector : MonoBehaviour
    {
        [UsedImplicitly]
        [SerializeField] private PointEdge _edge;

        [Dependency]
        SafeAreaManager _safeAreaManager;

        [UsedImplicitly]
        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);

            _safeAreaManager.HandlePoint((RectTransform)transform, _edge);
        }
    }
}
