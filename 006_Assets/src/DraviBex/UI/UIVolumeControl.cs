using DarkTonic.MasterAudio;
using UnityEngine;

namespace DraviBex.UI
{
    /// <summary>The player's sound settings (kept in PlayerPrefs) applied to MasterAudio.</summary>
    public class UIVolumeControl : MonoBehaviour
    {
        private const string SoundKey = "SoundVolume";
        private const string MusicKey = "MusicVolume";
        private const string HitSoundKey = "HitSound";
        private const string HitSoundGroup = "Hit";

        public float Sound
        {
            get { return PlayerPrefs.GetFloat(SoundKey, 1f); }
            set
            {
                PlayerPrefs.SetFloat(SoundKey, value);
                MasterAudio.MasterVolumeLevel = value;
            }
        }

        public float Music
        {
            get { return PlayerPrefs.GetFloat(MusicKey, 1f); }
            set
            {
                PlayerPrefs.SetFloat(MusicKey, value);
                MasterAudio.PlaylistMasterVolume = value;
            }
        }

        public bool HitSound
        {
            get { return PlayerPrefs.GetInt(HitSoundKey, 1) == 1; }
            set
            {
                PlayerPrefs.SetInt(HitSoundKey, value ? 1 : 0);
                ApplyHitSound(value);
            }
        }

        private void Awake()
        {
            MasterAudio.MasterVolumeLevel = Sound;
            MasterAudio.PlaylistMasterVolume = Music;
            ApplyHitSound(HitSound);
        }

        private static void ApplyHitSound(bool on)
        {
            if (on)
                MasterAudio.UnmuteGroup(HitSoundGroup);
            else
                MasterAudio.MuteGroup(HitSoundGroup);
        }
    }
}
