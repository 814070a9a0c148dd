/*
 * View model for a PvP reward screen, built by the RewardPVPScreen it reports to as Model. It
 * carries the match result as bindable properties: whether the player won, both sides' points and
 * the rating. Each plain property gets and sets the value of its Property object.
 */
using UiData;

namespace Fencing
{
    public class RewardPVPContext : Context, IModelReference
    {
        public Property<bool> IsWinProperty { get; } = new Property<bool>();

        public bool IsWin
        {
            get => IsWinProperty.GetValue();
            set => IsWinProperty.SetValue(value);
        }
        
        public Property<int> PlayerPointsProperty { get; } = new Property<int>();

        public int PlayerPoints
        {
            get => PlayerPointsProperty.GetValue();
            set => PlayerPointsProperty.SetValue(value);
        }
        
        public Property<int> OpponentPointsProperty { get; } = new Property<int>();

        public int OpponentPoints
        {
            get => OpponentPointsProperty.GetValue();
            set => OpponentPointsProperty.SetValue(value);
        }
        
        public Property<int> RatingProperty { get; } = new Property<int>();

        public int Rating
        {
            get => RatingProperty.GetValue();
            set => RatingProperty.SetValue(value);
        }
        
        /// <summary>
        /// Unlike the other contexts, this constructor accepts only a RewardPVPScreen, yet Model is
        /// stored as object.
        /// </summary>
        public RewardPVPContext(RewardPVPScreen rewardPVPScreen)
        {
            Model = rewardPVPScreen;
        }

        public object Model { get; private set; }
    }
}
