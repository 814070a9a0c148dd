using S;
using UiData;

namespace Fencing
{
    /// <summary>A friend the club can send on a mission: a tap puts them on the selected mission, or takes them off.</summary>
    public class FriendContext : Context
    {
        private readonly ClubScreen _screen;

        public FriendContext(ClubScreen screen, SportsmanState friend)
        {
            _screen = screen;
            Friend = friend;
            Name = friend.Name;
        }

        public SportsmanState Friend { get; private set; }

        public Property<string> NameProperty { get; } = new Property<string>();
        public string Name
        {
            get => NameProperty.GetValue();
            set => NameProperty.SetValue(value);
        }

        public Property<bool> SelectedProperty { get; } = new Property<bool>();
        public bool Selected
        {
            get => SelectedProperty.GetValue();
            set => SelectedProperty.SetValue(value);
        }

        public Property<bool> IsOccupiedProperty { get; } = new Property<bool>();
        public bool IsOccupied
        {
            get => IsOccupiedProperty.GetValue();
            set => IsOccupiedProperty.SetValue(value);
        }

        [BindableMethod]
        public void Toggle()
        {
            _screen.ToggleFriend(this);
        }
    }
}
