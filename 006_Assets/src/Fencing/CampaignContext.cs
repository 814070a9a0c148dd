using UiData;

namespace Fencing
{
	/// <summary>The campaign's level list: every level, and how many of them the player has passed.</summary>
	public class CampaignContext : Context, IModelReference
	{
		public CampaignContext(object model)
		{
			Model = model;
		}

		public object Model { get; private set; }

		public Collection<CampaignLevelContext> Levels { get; } = new Collection<CampaignLevelContext>();

		public Property<int> CompletedLevelsProperty { get; } = new Property<int>();
		public int CompletedLevels
		{
			get => CompletedLevelsProperty.GetValue();
			set => CompletedLevelsProperty.SetValue(value);
		}
	}
}
