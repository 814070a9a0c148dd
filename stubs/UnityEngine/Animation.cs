// Stand-in for the Unity engine's animation classes (UnityEngine): Animator, Animation, AnimationClip,
// AnimationState, AnimationEvent, RuntimeAnimatorController, AnimatorOverrideController. Parameters and states
// are held; nothing moves.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class RuntimeAnimatorController : Object
    {
        AnimationClip[] m_clips = new AnimationClip[0];

        public virtual AnimationClip[] animationClips { get { return m_clips; } set { m_clips = value; } }
    }

    // A controller's clips with some replaced: this[name] is the clip played in place of the one of that name.
    public class AnimatorOverrideController : RuntimeAnimatorController
    {
        readonly Dictionary<string, AnimationClip> m_overrides = new Dictionary<string, AnimationClip>();

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }

        public AnimationClip this[string name]
        {
            get { return m_overrides.TryGetValue(name, out var clip) ? clip : runtimeAnimatorController?.animationClips.FirstOrDefault(c => c.name == name); }
            set { m_overrides[name] = value; }
        }

        public override AnimationClip[] animationClips
        {
            get
            {
                var clips = runtimeAnimatorController != null ? runtimeAnimatorController.animationClips : new AnimationClip[0];
                return clips.Select(c => m_overrides.TryGetValue(c.name, out var clip) ? clip : c).ToArray();
            }
        }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, object> m_parameters = new Dictionary<string, object>();

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public float speed { get; set; } = 1f;

        // No animation moves the root here, so it stays where the object is.
        public Vector3 rootPosition { get { return transform.position; } set { transform.position = value; } }

        /// <summary>The state last asked for by Play or CrossFade.</summary>
        public string CurrentState { get; private set; }

        public void SetTrigger(string name) { m_parameters[name] = true; }
        public void SetBool(string name, bool value) { m_parameters[name] = value; }
        public void SetInteger(string name, int value) { m_parameters[name] = value; }
        public void SetFloat(string name, float value) { m_parameters[name] = value; }
        // Damped toward the value: dampTime is about how long it takes to get there.
        public void SetFloat(string name, float value, float dampTime, float deltaTime)
        {
            SetFloat(name, dampTime <= 0f ? value : Mathf.Lerp(GetFloat(name), value, deltaTime / dampTime));
        }
        public float GetFloat(string name) { return m_parameters.TryGetValue(name, out var v) && v is float f ? f : 0f; }
        public void Play(string stateName) { CurrentState = stateName; }
        public void Play(string stateName, int layer) { CurrentState = stateName; }
        public void Play(string stateName, int layer, float normalizedTime) { CurrentState = stateName; }
        public void CrossFade(string stateName, float normalizedTransitionDuration) { CurrentState = stateName; }
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer) { CurrentState = stateName; }
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer, float normalizedTimeOffset) { CurrentState = stateName; }
        public void Update(float deltaTime) { }
    }

    public sealed class AnimationClip : Object
    {
        public float length { get; set; }
        public AnimationEvent[] events { get; set; } = new AnimationEvent[0];
    }

    public sealed class AnimationEvent
    {
        public string functionName { get; set; }
        public string stringParameter { get; set; } = "";
        public float time { get; set; }
    }

    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8 }

    public sealed class AnimationState
    {
        public string name { get; internal set; }
        public AnimationClip clip { get; internal set; }
        public float time { get; set; }
        public float speed { get; set; } = 1f;
        public float normalizedTime { get; set; }
        public float length { get { return clip != null ? clip.length : 0f; } }
        public bool enabled { get; set; }
    }

    public sealed class Animation : Behaviour, IEnumerable
    {
        readonly List<AnimationState> m_states = new List<AnimationState>();
        AnimationState m_playing;

        public AnimationClip clip { get; set; }
        public bool playAutomatically { get; set; } = true;
        public bool isPlaying { get { return m_playing != null; } }

        public AnimationState this[string name] { get { return State(name); } }

        AnimationState State(string name)
        {
            var state = m_states.FirstOrDefault(s => s.name == name);
            if (state == null && clip != null && clip.name == name)
            {
                state = new AnimationState { name = name, clip = clip };
                m_states.Add(state);
            }
            return state;
        }

        public bool Play() { return clip != null && Play(clip.name); }

        public bool Play(string animation)
        {
            m_playing = State(animation);
            if (m_playing == null) return false;
            m_playing.time = 0f;
            m_playing.enabled = true;
            return true;
        }

        public bool IsPlaying(string name) { return m_playing != null && m_playing.name == name; }
        public void Stop() { m_playing = null; }
        public void Stop(string name) { if (IsPlaying(name)) m_playing = null; }
        public void Rewind() { foreach (var s in m_states) s.time = 0f; }
        public void Rewind(string name) { var s = State(name); if (s != null) s.time = 0f; }
        public void Sample() { }
        public IEnumerator GetEnumerator() { return m_states.ToList().GetEnumerator(); }
    }
}
