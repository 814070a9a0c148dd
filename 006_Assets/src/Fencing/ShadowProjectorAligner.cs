using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>The fencer's shadow: its own copy of the "ShadowProjector" resource, kept above the fencer looking straight down, gone with the fencer.</summary>
    public class ShadowProjectorAligner : MonoBehaviour
    {
        private const float Height = 3f;

        [Dependency] private Projector _projector;

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
        }

        private void LateUpdate()
        {
            _projector.transform.position = transform.position + Vector3.up * Height;
            _projector.transform.rotation = Quaternion.Euler(90f, 0f, 0f);
        }

        private void OnDestroy()
        {
            if (_projector != null)
                Destroy(_projector.gameObject);
        }
    }
}
