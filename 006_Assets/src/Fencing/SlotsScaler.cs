/*
 * On start, scales this object's x by the screen's width-to-height ratio times a factor: 0.73 for
 * 4:3 screens and 0.8 otherwise. When _isEvent is set, the scale stays at (1, 1, 1).
 */
using UnityEngine;

namespace Fencing
{
	public class SlotsScaler : MonoBehaviour
	{
		[SerializeField]
		private bool _isEvent;

		private float _width;
		private float _height;

		private void Start()
		{
			SetScale();
		}

		private void SetScale()
		{
			_width = Screen.width;
			_height = Screen.height;
			if (Approximately(_width / _height, 1.3333334f))
			{
				SetScale(0.73f); //4/3
			}
			else
			{
				SetScale(0.8f);
			}
		}

		private void SetScale(float transformScaleFactor)
		{
			// Example: a 1920x1080 screen gives 1.778 * 0.8 ≈ 1.42 on x.
			var widthCorrection = _width / _height * transformScaleFactor;
			transform.localScale = _isEvent ? new Vector3(1f, 1f, 1f) : new Vector3(widthCorrection, 1f, 1f);
		}

		private bool Approximately(float a, float b)
		{
			return Mathf.Abs(a - b) < 0.001f;
		}
	}
}
