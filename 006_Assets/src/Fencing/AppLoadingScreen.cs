/*
 * Builds a view model in Awake and binds it to the UIRootContext on the same object, then sets its
 * first status text. The context keeps State in a string Property that it exposes for binding.
 */
using UnityEngine;
using UnityDI;
using UnityEngine.UI;
using UiData;

namespace Fencing
{
    public class AppLoadingScreen : MonoBehaviour
    {
        public AppLoadingScreenContext ViewModel { get; private set; }
        
		private void Awake()
        {
            ViewModel = new AppLoadingScreenContext();
            GetComponent<UIRootContext>().SetContext(ViewModel);
			ViewModel.State = "Authorization...";
        }
    }
    public class AppLoadingScreenContext : Context
    {
        private readonly Property<string> _privateStateProperty = new Property<string>();
        public AppLoadingScreenContext() { }

        public Property<string> StateProperty => _privateStateProperty;

        /// <summary>
        /// Reads and writes pass through StateProperty, so State and StateProperty share a single
        /// value.
        /// </summary>
        public string State
        {
            get => StateProperty.GetValue();
            set => StateProperty.SetValue(value);
        }
    }
}
