using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>The arena's flags (tagged "Flags"): each side's flag renderers show that side's banner flag from the CustomizationDataStorage.</summary>
    public class CustomizationFlags : MonoBehaviour
    {
        private const string FlagTexture = "_MainTex";

        [SerializeField] private Renderer[] _leftFlags = new Renderer[0];
        [SerializeField] private Renderer[] _rightFlags = new Renderer[0];

        [Dependency] private CustomizationDataStorage _customizationDataStorage;

        private void Start()
        {
            ContainerHolder.Container.BuildUp(this);
            _customizationDataStorage.OnFlagChanged += ShowFlag;
            ShowFlag(CustomizationFlagType.Left);
            ShowFlag(CustomizationFlagType.Right);
        }

        private void OnDestroy()
        {
            if (_customizationDataStorage != null)
                _customizationDataStorage.OnFlagChanged -= ShowFlag;
        }

        private void ShowFlag(CustomizationFlagType flagType)
        {
            var texture = _customizationDataStorage.GetFlag(flagType);
            if (texture == null)
                return;
            foreach (var flag in flagType == CustomizationFlagType.Left ? _leftFlags : _rightFlags)
                flag.material.SetTexture(FlagTexture, texture);
        }
    }
}
