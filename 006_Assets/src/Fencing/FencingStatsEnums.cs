namespace Fencing
{
	// The values the analytics events (IFencingStats) are logged with, as their callers name them.

	/// <summary>Where the player came from to a screen.</summary>
	public enum Transition
	{
		OfMainMenu,
		OfToolBar,
		OfEquipment,
		OfReward,
	}

	public enum GameMode
	{
		BasicTutorial,
		FeatureTutorial,
		LearnAction,
		Campaign,
		Duel,
		MkTower,
	}

	/// <summary>How a fight ended: played to the end, or left with the exit button.</summary>
	public enum EndFightType
	{
		Finish,
		ExitButton,
	}

	public enum ProductCategory
	{
		Money,
		Soft,
		Card,
		BoosterPack,
		EventTicket,
		Refresh,
	}

	public enum CurrencyPay
	{
		Real,
		Hard,
		Soft,
	}

	public enum GoToScreenId
	{
		MainMenuToCampaign,
		MainMenuToDuel,
		MainMenuToTower,
		MainMenuToClub,
		MainMenuToStyle,
		MainMenuToEquipments,
		MainMenuToAchievement,
		MainMenuToStoreCards,
		MainMenuToStoreBoosterPackes,
		MainMenuToStoreCurrency,
		EquipmentsToStore,
		EquipmentsToAbout,
		ToolbarToEquipments,
		ToolbarToProfile,
		ToolbarToStore,
		ToolbarToStyle,
	}
}
