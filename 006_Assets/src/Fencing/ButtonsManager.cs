/*
 * Keeps a single registered button usable while it is held. When a registered listener reports a
 * press, every other registered listener's Image stops taking raycasts, and on release they all
 * take raycasts again.
 */
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using UnityEngine;

namespace Fencing
{
	public class ButtonsManager : MonoBehaviour
	{
		private List<ButtonListener> _listeners;
		
		#region MonoBehaviour

		[UsedImplicitly]
		private void Awake()
		{
			if (_listeners == null)
			{
				_listeners = new List<ButtonListener>();
			}
		}

		#endregion

		/// <summary>
		/// Awake must have run first, because the list is created there.
		/// </summary>
		public void Add(ButtonListener buttonListener)
		{
			_listeners.Add(buttonListener);
			buttonListener.EventPointerChanged += PointerChanged;
		}

		public void Remove(ButtonListener buttonListener)
		{
			_listeners.Remove(buttonListener);
			if (buttonListener.EventPointerChanged != null)
			{
				buttonListener.EventPointerChanged -= PointerChanged;
			}
		}
	
		public void PointerChanged(bool isPressed, ButtonListener buttonListener)
		{
			// The list is copied so the loop walks a fixed snapshot of the other listeners.
			var allOfList = _listeners.Where(x => x != buttonListener).ToList();
			foreach (var listener in allOfList)
			{
				listener.Image.raycastTarget = !isPressed;
			}
		}
	}
}
