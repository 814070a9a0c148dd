using UiData;

namespace Fencing
{
    public class TrainingProcessContext : Context, IModelReference
    {
        public TrainingProcessContext(object model)
        {
            Model = model;
        }

        public object Model { get; private set; }

        private readonly Property<string> _privateCaptionProperty = new Property<string>();
        public string Caption
        {
            get { return CaptionProperty.GetValue(); }
            set { CaptionProperty.SetValue(value); }
        }
        public Property<string> CaptionProperty
        {
            get { return _privateCaptionProperty; }
        }

        // The element to answer (a QTESequenceElementType's name), empty between elements.
        private readonly Property<string> _privateElementProperty = new Property<string>();
        public string Element
        {
            get { return ElementProperty.GetValue(); }
            set { ElementProperty.SetValue(value); }
        }
        public Property<string> ElementProperty
        {
            get { return _privateElementProperty; }
        }

        private readonly Property<int> _privateScoresProperty = new Property<int>();
        public int Scores
        {
            get { return ScoresProperty.GetValue(); }
            set { ScoresProperty.SetValue(value); }
        }
        public Property<int> ScoresProperty
        {
            get { return _privateScoresProperty; }
        }

        private readonly Property<int> _privateMultiplierProperty = new Property<int>();
        public int Multiplier
        {
            get { return MultiplierProperty.GetValue(); }
            set { MultiplierProperty.SetValue(value); }
        }
        public Property<int> MultiplierProperty
        {
            get { return _privateMultiplierProperty; }
        }
    }
}
