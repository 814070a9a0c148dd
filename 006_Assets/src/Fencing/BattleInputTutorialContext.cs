using UiData;

namespace Fencing
{
    public class BattleInputTutorialContext : Context
    {
        private readonly Property<string> _privateObjectiveProperty = new Property<string>();
        public string Objective
        {
            get { return ObjectiveProperty.GetValue(); }
            set { ObjectiveProperty.SetValue(value); }
        }
        public Property<string> ObjectiveProperty
        {
            get { return _privateObjectiveProperty; }
        }

        private readonly Property<string> _privateProgressProperty = new Property<string>();
        public string Progress
        {
            get { return ProgressProperty.GetValue(); }
            set { ProgressProperty.SetValue(value); }
        }
        public Property<string> ProgressProperty
        {
            get { return _privateProgressProperty; }
        }

        // The slot (S.BattleActionSlot) whose button is pointed at; -1 for none.
        private readonly Property<int> _privateFocusedSlotProperty = new Property<int>(-1);
        public int FocusedSlot
        {
            get { return FocusedSlotProperty.GetValue(); }
            set { FocusedSlotProperty.SetValue(value); }
        }
        public Property<int> FocusedSlotProperty
        {
            get { return _privateFocusedSlotProperty; }
        }

        private readonly Property<bool> _privateIsForwardFocusedProperty = new Property<bool>();
        public bool IsForwardFocused
        {
            get { return IsForwardFocusedProperty.GetValue(); }
            set { IsForwardFocusedProperty.SetValue(value); }
        }
        public Property<bool> IsForwardFocusedProperty
        {
            get { return _privateIsForwardFocusedProperty; }
        }

        private readonly Property<bool> _privateIsFocusArrowVisibleProperty = new Property<bool>();
        public bool IsFocusArrowVisible
        {
            get { return IsFocusArrowVisibleProperty.GetValue(); }
            set { IsFocusArrowVisibleProperty.SetValue(value); }
        }
        public Property<bool> IsFocusArrowVisibleProperty
        {
            get { return _privateIsFocusArrowVisibleProperty; }
        }

        private readonly Property<float> _privateHintAlphaProperty = new Property<float>();
        public float HintAlpha
        {
            get { return HintAlphaProperty.GetValue(); }
            set { HintAlphaProperty.SetValue(value); }
        }
        public Property<float> HintAlphaProperty
        {
            get { return _privateHintAlphaProperty; }
        }
    }
}
