/*
 * Shows a smoothed frame time and FPS in a UI Text every frame.
 */
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

namespace Fencing
{
    public class FpsDisplay : MonoBehaviour
    {
        [SerializeField]
        private Text _label;

        private float _deltaTime = 0.0f;

        [UsedImplicitly]
        private void Update()
        {
            // Moves the average 10% toward each new frame: 16 ms rising to 33 ms adds 1.7 ms.
            _deltaTime += (Time.unscaledDeltaTime - _deltaTime) * 0.1f;
            _label.text = $"{_deltaTime * 1000f:0.0} ms ({1f / _deltaTime:0.} fps)";
        }
    }
}
