/*
 * Holds the displayed state of one mission slot: its id, the level taken from its locker, whether
 * a mission is assigned, a colour string, and the assigned mission's context. The mission context
 * sits in a VariableContext rather than a Property.
 */
using UiData;

namespace Fencing
{
    public class ClubMissionSlotContext : Context
    {
        public Property<int> SlotIdProperty { get; } = new Property<int>();
        public Property<int> LevelLockerProperty { get; } = new Property<int>();
        public Property<bool> IsMissionAssignedProperty { get; } = new Property<bool>();
        public Property<string> ColorProperty { get; } = new Property<string>();
        /// <summary>
        /// The Mission accessor below reads and writes this VariableContext's Value.
        /// </summary>
        public readonly VariableContext<ClubMissionContext> MissionEzVariableContext = new VariableContext<ClubMissionContext>();

        public int SlotId
        {
            get { return SlotIdProperty.GetValue(); }
            set { SlotIdProperty.SetValue(value); }
        }

        public int LevelLocker
        {
            get { return LevelLockerProperty.GetValue(); }
            set { LevelLockerProperty.SetValue(value); }
        }

        /// <summary>
        /// Stored separately from Mission, so setting Mission does not change this flag;
        /// ClubMissionSlotModel.AssignMission sets both.
        /// </summary>
        public bool IsMissionAssigned
        {
            get { return IsMissionAssignedProperty.GetValue(); }
            set { IsMissionAssignedProperty.SetValue(value); }
        }

        public string Color
        {
            get { return ColorProperty.GetValue(); }
            set { ColorProperty.SetValue(value); }
        }

        public ClubMissionContext Mission
        {
            get { return MissionEzVariableContext.Value; }
            set { MissionEzVariableContext.Value = value; }
        }
    }
}
