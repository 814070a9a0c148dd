using DraviBex.UI;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>The credits popup of the settings: the prefab's text, closed by its button.</summary>
    public class CreditsScreen : MonoBehaviour
    {
        [Dependency]
        private Gui _gui;

        private void Start()
        {
            ContainerHolder.Container.BuildUp(this);
            GetComponent<UIRootContext>().SetContext(new CreditsContext(this));
        }

        [BindableMethod]
        public void Close()
        {
            _gui.Close(gameObject);
        }
    }

    public class CreditsContext : Context, IModelReference
    {
        public CreditsContext(object model)
        {
            Model = model;
        }

        public object Model { get; private set; }
    }
}
