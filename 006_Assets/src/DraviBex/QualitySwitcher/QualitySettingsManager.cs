using UnityEngine;

namespace DraviBex.QualitySwitcher
{
    /// <summary>
    /// The graphics quality level and the target frame rate the player picks in the settings. Both are kept in
    /// PlayerPrefs ("Quality", as the settings screen writes it, and "TargetFramerate") and applied at start.
    /// </summary>
    public class QualitySettingsManager : MonoBehaviour
    {
        private const string QualityKey = "Quality";
        private const string TargetFramerateKey = "TargetFramerate";
        private const int MinFramerate = 10;
        private const int MaxFramerate = 120;
        private const int DefaultFramerate = 30;

        public int CurrentQuality
        {
            get { return QualitySettings.GetQualityLevel(); }
        }

        /// <summary>The frame rate the game runs at, from 10 to 120.</summary>
        public int TargetFramerate
        {
            get { return Application.targetFrameRate; }
            set
            {
                Application.targetFrameRate = Mathf.Clamp(value, MinFramerate, MaxFramerate);
                PlayerPrefs.SetInt(TargetFramerateKey, Application.targetFrameRate);
            }
        }

        private void Awake()
        {
            Application.targetFrameRate = PlayerPrefs.GetInt(TargetFramerateKey, DefaultFramerate);
            if (PlayerPrefs.HasKey(QualityKey))
                SetQualityByUserChoice(PlayerPrefs.GetInt(QualityKey));
        }

        public void SetQualityByUserChoice(int level)
        {
            QualitySettings.SetQualityLevel(level);
        }
    }
}
