using UnityDI;
using UnityEngine;

namespace Fencing
{
    // A MonoBehaviour that starts only once the game is initialized: OnInitDone (from TaskCallInit, or from its own
    // Start when it comes later, as in a battle scene) builds it up and calls SafeStart; SafeUpdate runs each frame
    // from then on.
    public abstract class InitableMonoBehaviour : MonoBehaviour, IInitable
    {
        private bool _initDone;

        public int Priority { get; set; }

        public void OnInitDone()
        {
            if (_initDone)
                return;
            _initDone = true;
            ContainerHolder.Container.BuildUp(this);
            SafeStart();
        }

        private void Start()
        {
            if (GameInitState.InitComplete)
                OnInitDone();
        }

        private void Update()
        {
            if (_initDone)
                SafeUpdate();
        }

        protected virtual void SafeStart()
        {
        }

        public virtual void SafeUpdate()
        {
        }
    }
}
