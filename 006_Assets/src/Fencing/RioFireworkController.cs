/*
 * Loops a firework display on a coroutine that starts whenever the component is enabled. Each
 * emitter starts in turn, then after the last emitter's duration plus a pause they all replay
 * together, followed by a random wait. Each frame, a sound plays if the main firework's particle
 * count differs from the previous frame.
 */
using System.Collections;
using DarkTonic.MasterAudio;
using UnityEngine;

namespace Fencing
{
	public class RioFireworkController : MonoBehaviour
	{
		[SerializeField]
		private float _delayBetweenEmittersOnStart = 0.5f;

		[SerializeField]
		private float _timePauseBeforeLast = 0.7f;
		
		[SerializeField]
		private float _minTimeBetweenLoops = 2f;
		
		[SerializeField]
		private float _maxTimeBetweenLoops = 3f;
		
		[SerializeField]
		private ParticleSystem _mainFirework;

		[SerializeField]
		private ParticleSystem[] _fireworks;

		private int _lastFrameParticles;

		private void OnEnable()
		{
			StartCoroutine(DoFirework());
		}

		private IEnumerator DoFirework()
		{
			while (true)
			{
				for (int i = 0; i < _fireworks.Length; i++)
				{
					_fireworks[i].Play();

					yield return new WaitForSeconds(_delayBetweenEmittersOnStart);
				}

				// Example: a last emitter duration of 2 and a pause of 0.7 wait 2.7 seconds.
				yield return new WaitForSeconds(_fireworks[_fireworks.Length - 1].duration + _timePauseBeforeLast);

				for (int i = 0; i < _fireworks.Length; i++)
				{
					_fireworks[i].Play();
				}

				yield return new WaitForSeconds(Random.Range(_minTimeBetweenLoops, _maxTimeBetweenLoops));
			}
		}

		private void Update()
		{
			if (_lastFrameParticles != _mainFirework.particleCount)
			{
				MasterAudio.PlaySound("Fireworks");
				_lastFrameParticles = _mainFirework.particleCount;
			}
		}
	}
}
