/*
 * Holds the values the round-start banner shows, each as a Property with a typed accessor.
 * StartBattleScreen writes RoundNum and IsSuspended; it sets neither RoundName nor IsTutorial.
 */
using UiData;

namespace Fencing
{
    public class StartRoundContext : Context
    {
        private readonly Property<string> _privateRoundProperty = new Property<string>();
        /// <summary>
        /// RoundName's wrapper is named RoundProperty, not RoundNameProperty, so look it up under
        /// that name.
        /// </summary>
        public string RoundName
        {
            get { return RoundProperty.GetValue(); }
            set { RoundProperty.SetValue(value); }
        }
        public Property<string> RoundProperty
        {
            get { return _privateRoundProperty; }
        }

        private readonly Property<int> _privateRoundNumProperty = new Property<int>();
        /// <summary>
        /// Holds the one-based round number; StartBattleScreen stores RoundIdx + 1 here.
        /// </summary>
        public int RoundNum
        {
            get { return RoundNumProperty.GetValue(); }
            set { RoundNumProperty.SetValue(value); }
        }
        public Property<int> RoundNumProperty
        {
            get { return _privateRoundNumProperty; }
        }

        private readonly Property<bool> _privateIsSuspendedProperty = new Property<bool>();
        /// <summary>
        /// Mirrors StartBattleScreen's own suspended flag, which that screen copies here on every
        /// real change of state.
        /// </summary>
        public bool IsSuspended
        {
            get { return IsSuspendedProperty.GetValue(); }
            set { IsSuspendedProperty.SetValue(value); }
        }
        public Property<bool> IsSuspendedProperty
        {
            get { return _privateIsSuspendedProperty; }
        }

        private readonly Property<bool> _privateIsTutorialProperty = new Property<bool>();
        public bool IsTutorial
        {
            get { return IsTutorialProperty.GetValue(); }
            set { IsTutorialProperty.SetValue(value); }
        }
        public Property<bool> IsTutorialProperty
        { get { return _privateIsTutorialProperty; } }
    }
}
