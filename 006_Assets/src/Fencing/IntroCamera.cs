using System;
using System.Collections;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The arena's opening shot (tagged "IntroCamera"): Play puts its camera up for the length of the shot, then takes
    /// it down and raises OnEnd; Skip ends it at once.
    /// </summary>
    [RequireComponent(typeof(CameraStackNode))]
    public class IntroCamera : MonoBehaviour
    {
        public event Action OnEnd;

        private Coroutine _playing;

        public void Play()
        {
            GetComponent<CameraStackNode>().Activate();
            _playing = StartCoroutine(PlayShot());
        }

        public void Skip()
        {
            if (_playing == null)
                return;
            StopCoroutine(_playing);
            End();
        }

        private IEnumerator PlayShot()
        {
            yield return new WaitForSeconds(CameraShotDurations.Intro);
            End();
        }

        private void End()
        {
            _playing = null;
            GetComponent<CameraStackNode>().Deactivate();
            if (OnEnd != null)
                OnEnd();
        }
    }
}
