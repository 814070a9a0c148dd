/*
 * Holds the data for a list of tower modes in two contexts. MkTowerModeContext describes one
 * entry: its name, active and unlocked flags, image position and MkTowerMode value.
 * MkTowerModesContext holds the list-level state: the active mode's name, a flag for whether the
 * list is visible, and a collection of MkTowerModeContext entries. Each value lives in a readonly
 * Property<T> and is exposed twice, as the Property object and as a plain property whose getter
 * and setter call GetValue and SetValue on it. Both views therefore read and write the same stored
 * value.
 */
using DraviBex.Localization;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Utils;
using DraviBex.SharedLogicClient;
using S;
using UiData;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// One entry of MkTowerModesContext.MkTowerModes; it keeps no reference to its parent list or
    /// to a model.
    /// </summary>
    public class MkTowerModeContext : Context
    {
        /// <summary>
        /// Readonly, so the getter below always returns this same instance; only the value held
        /// inside it changes.
        /// </summary>
        private readonly Property<string> _privateMkTowerModeNameProperty = new Property<string>();
        public Property<string> MkTowerModeNameProperty
        {
            get { return _privateMkTowerModeNameProperty; }
        }
        public string MkTowerModeName
        {
            get { return MkTowerModeNameProperty.GetValue(); }
            set { MkTowerModeNameProperty.SetValue(value); }
        }

        private readonly Property<bool> _privateActiveModeProperty = new Property<bool>();
        public Property<bool> ActiveModeProperty
        {
            get { return _privateActiveModeProperty; }
        }
        public bool ActiveMode
        {
            get { return ActiveModeProperty.GetValue(); }
            set { ActiveModeProperty.SetValue(value); }
        }

        private readonly Property<bool> _privateIsUnlockedModeProperty = new Property<bool>();
        public Property<bool> IsUnlockedModeProperty
        {
            get { return _privateIsUnlockedModeProperty; }
        }
        public bool IsUnlockedMode
        {
            get { return IsUnlockedModeProperty.GetValue(); }
            set { IsUnlockedModeProperty.SetValue(value); }   
        }

        private readonly Property<string> _privateImagePositionProperty = new Property<string>();
        public Property<string> ImagePositionProperty
        {
            get { return _privateImagePositionProperty; }
        }
        public string ImagePosition
        {
            get { return ImagePositionProperty.GetValue(); }
            set { ImagePositionProperty.SetValue(value); }
        }

        /// <summary>
        /// Carries the MkTowerMode value next to its display name, and nothing here checks that the
        /// two agree.
        /// </summary>
        private readonly Property<MkTowerMode> _privateMkTowerModeProperty = new Property<MkTowerMode>();
        public Property<MkTowerMode> MkTowerModeProperty
        {
            get { return _privateMkTowerModeProperty; }
        }
        public MkTowerMode MkTowerMode
        {
            get { return MkTowerModeProperty.GetValue(); }
            set { MkTowerModeProperty.SetValue(value); }
        }
    }

    /// <summary>
    /// Implements IModelReference through the settable Model auto-property below, so the backing
    /// object can be attached or swapped after construction.
    /// </summary>
    public class MkTowerModesContext : Context, IModelReference
    {
        /// <summary>
        /// Stores the active mode as a string, separate from each entry's ActiveMode flag; nothing
        /// in this class keeps the two in step.
        /// </summary>
        private readonly Property<string> _privateMkModeActiveProperty = new Property<string>();
        public Property<string> MkModeActiveProperty
        {
            get { return _privateMkModeActiveProperty; }
        }
        public string MkModeActive
        {
            get { return MkModeActiveProperty.GetValue(); }
            set { MkModeActiveProperty.SetValue(value); }
        }

        private readonly Property<bool> _privateIsVIsibleModeListProperty = new Property<bool>();
        public Property<bool> IsVIsibleModeListProperty
        {
            get { return _privateIsVIsibleModeListProperty; }
        }
        public bool IsVIsibleModeList
        {
            get { return IsVIsibleModeListProperty.GetValue(); }
            set { IsVIsibleModeListProperty.SetValue(value); }
        }

        /// <summary>
        /// Created here and readonly with no setter, so the collection is never null and entries
        /// are added to or removed from this one instance rather than replacing it.
        /// </summary>
        private readonly Collection<MkTowerModeContext> _privateMkTowerModes = new Collection<MkTowerModeContext>();
        public Collection<MkTowerModeContext> MkTowerModes
        {
            get { return _privateMkTowerModes; }
        }

        public object Model { get; set; }
    }
}
