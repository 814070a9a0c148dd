/*
 * On Awake, injects the SafeAreaManager and passes it this RectTransform with the serialized
 * operation, once; the explicit cast throws on a plain Transform.
 */
using JetBrains.Annotations;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class SafeAreaSizeCorrector : MonoBehaviour
    {
        [UsedImplicitly]
        [SerializeField] private Operation _currentOperation;

        [Dependency]
        SafeAreaManager _safeAreaManager;

        [UsedImplicitly]
        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);

            _safeAreaManager.HandleSize((RectTransform)transform, _currentOperation);
        }
    }
}
