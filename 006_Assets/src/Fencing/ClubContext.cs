/*
 * Holds the UI state of a club screen: the wrapped model object, collections of mission-slot and
 * friend contexts, and a login flag.
 */
using DraviBex.SharedLogic.Defs;
using S;
using UiData;
using UnityDI;

namespace Fencing
{
    public class ClubContext : Context, IModelReference
    {
        public object Model { get; private set; }

        public Collection<ClubMissionSlotContext> Slots { get; } = new Collection<ClubMissionSlotContext>();
        public Collection<FriendContext> Friends { get; } = new Collection<FriendContext>();
        public Property<bool> LoggedInProperty { get; } = new Property<bool>();

        public ClubContext(object model)
        {
            Model = model;
        }

        /// <summary>
        /// Reads and writes through LoggedInProperty, so code bound to the Property and code using
        /// this accessor share one stored value.
        /// </summary>
        public bool LoggedIn
        {
            get { return LoggedInProperty.GetValue(); }
            set { LoggedInProperty.SetValue(value); }
        }
    }
}
