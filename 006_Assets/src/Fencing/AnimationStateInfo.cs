namespace Fencing
{
    /// <summary>
    /// An Animator state as the AnimEventDispatcher reports it, from its path ("Attack.Lunge"): its name (the last part)
    /// and its tag (the state machine it is in, Attack; a state outside one is its own tag).
    /// </summary>
    public class AnimationStateInfo
    {
        public AnimationStateInfo(string path)
        {
            var parts = path.Split('.');
            Name = parts[parts.Length - 1];
            Tag = parts.Length > 1 ? parts[parts.Length - 2] : Name;
        }

        public string Name { get; private set; }
        public string Tag { get; private set; }
    }
}
