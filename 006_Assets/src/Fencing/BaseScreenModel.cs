using System;
using DraviBex.UI;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>A battle overlay screen that hides itself when it is done and tells who waits for it.</summary>
    public class BaseScreenModel : MonoBehaviour
    {
        [Dependency] protected Gui Gui;

        public event Action<BaseScreenModel> OnClose;

        protected void InitParent()
        {
            ContainerHolder.Container.BuildUp(this);
        }

        public void Hide()
        {
            Gui.Hide(gameObject);
            if (OnClose != null)
                OnClose(this);
        }
    }
}
