/*
 * Runs callbacks later through coroutines started on this component: after a delay in seconds,
 * after one or N frames, or at the end of a frame. The coroutines belong to this MonoBehaviour, so
 * disabling or destroying its GameObject stops any callbacks still pending.
 */
using System;
using System.Collections;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    class DelayedInvokingSystem : InitableMonoBehaviour
    {
        public void InvokeDelayed(Action onComplete, float time)
        {
            StartCoroutine(InvokeMethod(onComplete, time));
        }

        private IEnumerator InvokeMethod(Action onComplete, float time)
        {
            // WaitForSeconds uses scaled time, so while timeScale is zero the callback does not
            // run.
            yield return new WaitForSeconds(time);
            onComplete?.Invoke();
        }

        public void ExecutInNextFrame(Action action)
        {
            StartCoroutine(NextFrameExecuter(action));
        }

        public void ExecutInNFrame(Action action, int frameCount)
        {
            StartCoroutine(NFrameExecuter(action, frameCount));
        }

        public void ExecutInEndOfNextFrame(Action action)
        {
            StartCoroutine(EndOfNextFrameExecuter(action));
        }

        private IEnumerator EndOfNextFrameExecuter(Action action)
        {
            yield return new WaitForEndOfFrame();
            action();
        }

        private IEnumerator NextFrameExecuter(Action action)
        {
            yield return null;
            action();
        }

        private IEnumerator NFrameExecuter(Action action, int frameCount)
        {
            // A frameCount of zero or less skips the loop, so the action runs at once inside the
            // StartCoroutine call.
            for (int i = 0; i < frameCount; i++)
            {
                yield return null;
            }
            action();
        }
    }
}
