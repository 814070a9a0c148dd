using System;
using System.Collections;
using UnityEngine;

namespace Fencing
{
    /// <summary>The full screen fade: FadeIn covers the screen, FadeOut uncovers it, then OnFadeComplete.</summary>
    public class FadeEffect : MonoBehaviour
    {
        public event Action OnFadeComplete;

        private CanvasGroup _canvasGroup;
        private Coroutine _fade;

        private void Awake()
        {
            _canvasGroup = GetComponent<CanvasGroup>() ?? gameObject.AddComponent<CanvasGroup>();
            SetAlpha(0);
        }

        /// <param name="unscaledTime">Run on real time, whatever the time scale.</param>
        public void FadeIn(float duration, float delay = 0, bool unscaledTime = true)
        {
            StartFade(1, duration, delay, unscaledTime);
        }

        public void FadeOut(float duration, float delay = 0, bool unscaledTime = true)
        {
            StartFade(0, duration, delay, unscaledTime);
        }

        /// <summary>Covers the screen at once.</summary>
        public void FadeInstantly()
        {
            StopFade();
            SetAlpha(1);
        }

        private void StartFade(float alpha, float duration, float delay, bool unscaledTime)
        {
            StopFade();
            _fade = StartCoroutine(Fade(alpha, duration, delay, unscaledTime));
        }

        private void StopFade()
        {
            if (_fade != null)
                StopCoroutine(_fade);
            _fade = null;
        }

        private IEnumerator Fade(float alpha, float duration, float delay, bool unscaledTime)
        {
            for (var waited = 0f; waited < delay; waited += unscaledTime ? Time.unscaledDeltaTime : Time.deltaTime)
                yield return null;

            var from = _canvasGroup.alpha;
            for (var time = 0f; time < duration; time += unscaledTime ? Time.unscaledDeltaTime : Time.deltaTime)
            {
                SetAlpha(Mathf.Lerp(from, alpha, time / duration));
                yield return null;
            }
            SetAlpha(alpha);
            _fade = null;
            if (OnFadeComplete != null)
                OnFadeComplete();
        }

        private void SetAlpha(float alpha)
        {
            _canvasGroup.alpha = alpha;
            _canvasGroup.blocksRaycasts = alpha > 0;
        }
    }
}
