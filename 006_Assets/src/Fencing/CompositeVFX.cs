using System.Collections;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// An effect made of the particle systems under it, played as one: Play starts them all, and once the longest
    /// has run its duration they stop and the effect deactivates (free again for the PoolManager that spawned it).
    /// </summary>
    public class CompositeVFX : MonoBehaviour
    {
        private Coroutine _playing;

        public void Play()
        {
            gameObject.SetActive(true);
            if (_playing != null)
                StopCoroutine(_playing);
            _playing = StartCoroutine(PlayParticles());
        }

        private IEnumerator PlayParticles()
        {
            var particles = GetComponentsInChildren<ParticleSystem>(true);
            var duration = 0f;
            foreach (var particle in particles)
            {
                particle.Play();
                duration = Mathf.Max(duration, particle.duration);
            }

            yield return new WaitForSeconds(duration);

            foreach (var particle in particles)
                particle.Stop();
            _playing = null;
            gameObject.SetActive(false);
        }
    }
}
