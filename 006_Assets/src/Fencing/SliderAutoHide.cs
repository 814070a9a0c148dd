/*
 * Slides a RectTransform between a hidden offset 60 units down and its visible position using 0.5
 * second tweens. Show slides it in and restarts a three second timer that slides it back out. The
 * _visible flag changes only when a tween completes.
 */
using System.Collections;
using DG.Tweening;
using UnityEngine;

namespace Fencing
{
	public class SliderAutoHide : MonoBehaviour
	{
		[SerializeField]
		private RectTransform _rectTransform;

		private Vector2 _hiddenPosition = new Vector2(0, -60f);
		private Vector2 _visiblePosition = new Vector2(0, 0);
		
		private Coroutine _hideCoroutine;
		private Tweener _tweener;
		private bool _visible;

		private void OnEnable()
		{
			_rectTransform.anchoredPosition = _hiddenPosition;
		}

		private void OnDestroy()
		{
			KillTweener();
		}

		/// <summary>
		/// Restarts the hide timer only after a show tween has finished. Calls made while it is
		/// sliding in or hidden do nothing.
		/// </summary>
		public void ExtendVisibleDuration()
		{
			if (_visible)
				Show();
		}

		public void Show() 
		{
			KillTweener();
			_tweener = DOTween.To(GetCurrentSliderPosition, SetNewSliderPosition, _visiblePosition, 0.5f).OnComplete(() => { _visible = true; });
		
			if (_hideCoroutine != null)
			{
				StopCoroutine(_hideCoroutine);
			}

			// StartCoroutine cannot run on an inactive object, so no hide timer is set in that
			// case.
			if (gameObject.activeInHierarchy)
			{
				_hideCoroutine = StartCoroutine(Hide());
			}
		}

		private void KillTweener()
		{
			if (_tweener != null)
				_tweener.Kill();
		}

		private IEnumerator Hide()
		{
			yield return new WaitForSeconds(3);
			
			KillTweener();
			HideNow();
		}

		private Vector2 GetCurrentSliderPosition()
		{
			return _rectTransform.anchoredPosition;
		}

		private void SetNewSliderPosition(Vector2 pNewValue)
		{
			_rectTransform.anchoredPosition = pNewValue;
		}
		
		public void HideNow() 
		{
			_tweener = DOTween.To(GetCurrentSliderPosition, SetNewSliderPosition, _hiddenPosition, 0.5f).OnComplete(() => { _visible = false; });
		}
	}
}
