using DarkTonic.MasterAudio;
using UnityEngine;

namespace Fencing
{
    /// <summary>The body's sounds: a clip's "PlaySound" animation event (steps, blade, breath) plays the sound group it names.</summary>
    public class AnimEventSoundDispatcher : MonoBehaviour
    {
        private void PlaySound(string soundGroup)
        {
            MasterAudio.PlaySound(soundGroup);
        }
    }
}
