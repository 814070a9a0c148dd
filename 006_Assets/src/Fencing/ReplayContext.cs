using UiData;

namespace Fencing
{
    /// <summary>The replay screen's bound model: a tap anywhere on it skips the replay.</summary>
    public class ReplayContext : Context
    {
        private readonly ReplayScreen _screen;

        public ReplayContext(ReplayScreen screen)
        {
            _screen = screen;
        }

        [BindableMethod]
        public void Skip()
        {
            _screen.Skip(true);
        }
    }
}
