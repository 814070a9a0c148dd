/*
 * Replays a named legacy Animation clip in an endless coroutine started on enable. The first pass
 * plays at once; later passes wait _delay plus the state's current time before rewinding and
 * playing again.
 */
using System.Collections;
using UnityEngine;

namespace UiData
{
    
    public class UIAnimationDelay : MonoBehaviour
    {
        [SerializeField] private string _animationName = "CupGlowEvent";
        public Animation	Clip;

        private float _delay = 4f;
        /// <summary>
        /// Cleared after the first pass and never set back, so after a re-enable the coroutine
        /// waits before replaying.
        /// </summary>
        private bool initialPlay = true;

        private IEnumerator Animate()
        {
            while(true)
            {
                if (initialPlay)
                {
                    initialPlay = false;
                }
                else
                {
                    yield return new WaitForSeconds(_delay + Clip[_animationName].time);
                }
                Rewind();
                Clip.Play();
            }
        }
        
        private void OnEnable()
        {
            Rewind();
            StartCoroutine(Animate());
        }

        private void OnDestroy()
        {
            Rewind();
        }

        private void Rewind()
        {
            Clip.Rewind();
            Clip[_animationName].time = 0;
            Clip.Sample();
        }
    }
}
