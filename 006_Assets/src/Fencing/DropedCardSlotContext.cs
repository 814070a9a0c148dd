using UiData;

namespace Fencing
{
	/// <summary>A card a drop gives, as a reward preview shows it: its tag's icon and how many cards it gives.</summary>
	public class DropedCardSlotContext : Context, IModelReference
	{
		public DropedCardSlotContext(object model)
		{
			Model = model;
		}

		public object Model { get; private set; }

		public Property<string> IconProperty { get; } = new Property<string>();
		public string Icon
		{
			get => IconProperty.GetValue();
			set => IconProperty.SetValue(value);
		}

		public Property<int> CountProperty { get; } = new Property<int>();
		public int Count
		{
			get => CountProperty.GetValue();
			set => CountProperty.SetValue(value);
		}
	}
}
