using System;
using System.Collections.Generic;
using UnityEngine;

namespace Fencing
{
    /// <summary>The two sides of a fight: the player's on the left, the opponent's on the right.</summary>
    public enum CustomizationFlagType
    {
        Left,
        Right
    }

    /// <summary>
    /// The flags of the two sides as the menu room made them (a DI singleton): each side's banner flag, its HUD picture
    /// and its VS screen background. A new banner flag is passed on (OnFlagChanged) to that side's fencer and the arena flags.
    /// </summary>
    public class CustomizationDataStorage : MonoBehaviour
    {
        private readonly Dictionary<CustomizationFlagType, Texture2D> _flags = new Dictionary<CustomizationFlagType, Texture2D>();
        private readonly Dictionary<CustomizationFlagType, Texture2D> _hudFlags = new Dictionary<CustomizationFlagType, Texture2D>();
        private readonly Dictionary<CustomizationFlagType, Texture2D> _vsBackgrounds = new Dictionary<CustomizationFlagType, Texture2D>();

        public event Action<CustomizationFlagType> OnFlagChanged;

        public void SetFlag(CustomizationFlagType flagType, Texture2D texture)
        {
            _flags[flagType] = texture;
            if (OnFlagChanged != null)
                OnFlagChanged(flagType);
        }

        public void SetFlagForHud(CustomizationFlagType flagType, Texture2D texture)
        {
            _hudFlags[flagType] = texture;
        }

        public void SetFlagForVsBackground(CustomizationFlagType flagType, Texture2D texture)
        {
            _vsBackgrounds[flagType] = texture;
        }

        public Texture2D GetFlag(CustomizationFlagType flagType)
        {
            Texture2D texture;
            return _flags.TryGetValue(flagType, out texture) ? texture : null;
        }
    }
}
