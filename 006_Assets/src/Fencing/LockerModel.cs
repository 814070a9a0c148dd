using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using UiData;
using UnityDI;

namespace Fencing
{
    /// <summary>
    /// A button's locker (a LockerDef): whether it is still locked in the player's state, and the message and
    /// level its lock shows. A locker id left empty is open.
    /// </summary>
    public class LockerModel
    {
        [Dependency]
        private SharedLogicCore _sharedLogicCore;

        public LockerModel(string lockerId)
        {
            ContainerHolder.Container.BuildUp(this);

            LockerDef def;
            _sharedLogicCore.Defs.LockerDefsById.TryGetValue(lockerId ?? string.Empty, out def);
            ViewModel = new LockerContext(this)
            {
                IsLocked = _sharedLogicCore.Context.LockerModule.IsLocked(lockerId),
                Message = def != null ? def.Message : null,
                Level = def != null ? def.Level : 0
            };
        }

        public LockerContext ViewModel { get; private set; }
    }

    public class LockerContext : Context, IModelReference
    {
        public LockerContext(object model)
        {
            Model = model;
        }

        public object Model { get; private set; }

        public Property<bool> IsLockedProperty { get; } = new Property<bool>();
        public bool IsLocked
        {
            get => IsLockedProperty.GetValue();
            set => IsLockedProperty.SetValue(value);
        }

        public Property<string> MessageProperty { get; } = new Property<string>();
        public string Message
        {
            get => MessageProperty.GetValue();
            set => MessageProperty.SetValue(value);
        }

        public Property<int> LevelProperty { get; } = new Property<int>();
        public int Level
        {
            get => LevelProperty.GetValue();
            set => LevelProperty.SetValue(value);
        }
    }
}
