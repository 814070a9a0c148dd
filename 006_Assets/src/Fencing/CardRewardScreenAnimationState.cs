namespace Fencing
{
	/// <summary>Where the reward cards' reveal is: the cards being shown, the bonus card being shown, or done.</summary>
	public enum CardRewardScreenAnimationState
	{
		Waiting,
		Showing,
		ShowingBonus
	}
}
