/*
 * On Awake, injects the SafeAreaManager and hands it this object's RectTransform once for area
 * correction; nothing here repeats it later.
 */
using JetBrains.Annotations;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    [RequireComponent(typeof(RectTransform))]
    public class SafeAreaCorrector : MonoBehaviour
    {
        [Dependency]
        SafeAreaManager _safeAreaManager;

        [UsedImplicitly]
        private void Awake()
        {
            ContainerHolder.Container.BuildUp<SafeAreaCorrector>(this);

            _safeAreaManager.HandleArea(transform as RectTransform);
        }
    }
}
