// Stand-in for Master Audio (Dark Tonic, namespace DarkTonic.MasterAudio): the scene's audio manager.
// It plays nothing; it records each call the game makes in Calls. A fade ends at once, so its
// completion callback runs at once.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DarkTonic.MasterAudio
{
    public class MasterAudio : MonoBehaviour
    {
        public static readonly List<string> Calls = new List<string>();

        static float s_masterVolumeLevel = 1f;
        static float s_playlistMasterVolume = 1f;

        public static float MasterVolumeLevel
        {
            get { return s_masterVolumeLevel; }
            set
            {
                s_masterVolumeLevel = value;
                Calls.Add("MasterVolumeLevel " + value);
            }
        }

        public static float PlaylistMasterVolume
        {
            get { return s_playlistMasterVolume; }
            set
            {
                s_playlistMasterVolume = value;
                Calls.Add("PlaylistMasterVolume " + value);
            }
        }

        public static void PlaySound(string sType)
        {
            Calls.Add("PlaySound " + sType);
        }

        public static void PlaySound(string sType, float volumePercentage)
        {
            Calls.Add("PlaySound " + sType + " " + volumePercentage);
        }

        public static void StopAllOfSound(string sType)
        {
            Calls.Add("StopAllOfSound " + sType);
        }

        public static void MuteGroup(string sType)
        {
            Calls.Add("MuteGroup " + sType);
        }

        public static void UnmuteGroup(string sType)
        {
            Calls.Add("UnmuteGroup " + sType);
        }

        public static void StopBus(string busName)
        {
            Calls.Add("StopBus " + busName);
        }

        public static void FadeSoundGroupToVolume(string sType, float newVolume, float fadeTime, Action completionCallback = null)
        {
            Calls.Add("FadeSoundGroupToVolume " + sType + " " + newVolume);
            completionCallback?.Invoke();
        }
    }
}
