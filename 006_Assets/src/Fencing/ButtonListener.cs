/*
 * Image-bearing UI element that reports pointer press and release to whoever subscribed to
 * EventPointerChanged, passing true on down, false on up, and itself as sender.
 */
using System;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Fencing
{
	[RequireComponent(typeof(Image))]
	public class ButtonListener : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
	{
		public Image Image { get; private set; }
		
		public Action<bool, ButtonListener> EventPointerChanged;

		[UsedImplicitly]
		private void Awake()
		{
			// Image stays null until Awake runs, and ButtonsManager reads it to toggle raycasts.
			if (Image == null)
			{
				Image = GetComponent<Image>();
			}
		}

		public void OnPointerDown(PointerEventData eventData)
		{
			if (EventPointerChanged == null)
			{
				return;
			}
			
			EventPointerChanged(true, this);
		}

		public void OnPointerUp(PointerEventData eventData)
		{
			if (EventPointerChanged == null)
			{
				return;
			}
			
			EventPointerChanged(false, this);
		}
	}
}
