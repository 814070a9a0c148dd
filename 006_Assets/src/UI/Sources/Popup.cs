using System;
using UnityEngine;

namespace UI.Sources
{
    /// <summary>A popup inside a screen that shows one context: Show(context) opens it, Hide() closes it.</summary>
    public class Popup<T> : MonoBehaviour
    {
        public T Context { get; private set; }

        public bool IsShow { get; private set; }

        public event Action Opened;
        public event Action Closed;

        public virtual void Show(T context)
        {
            Context = context;
            gameObject.SetActive(true);
            IsShow = true;
            if (Opened != null)
                Opened();
        }

        public virtual void Hide()
        {
            if (!IsShow)
                return;
            gameObject.SetActive(false);
            IsShow = false;
            if (Closed != null)
                Closed();
        }
    }
}
