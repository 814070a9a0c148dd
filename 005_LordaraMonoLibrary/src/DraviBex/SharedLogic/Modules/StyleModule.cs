/*
 * Switches and unlocks the player's fighting styles, reading style definitions from the shared
 * Defs and writing the chosen style and per-style ownership into the shared State. SetCurrentStyle
 * rebuilds the opened battle actions from the style definition, then stores the new id and raises
 * its change events. OpenStyle advances ownership along a school's list of styles in State order.
 * Lookups use First, so an unknown style id throws InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using S;

namespace DraviBex.SharedLogic.Modules
{
    public class StyleModule
    {
        private const string ClassicStyleName = "classic";
        
        private SharedLogicCore _sharedLogicCore;
        /// <summary>
        /// Static, so it is shared by all instances and has no default handler; it is raised with a
        /// null check.
        /// </summary>
        public static event Action StyleOpened;
        /// <summary>
        /// Instance events start with a no-op handler, so they are invoked without a null check.
        /// </summary>
        public event Action OnStyleChanged = () => { };
        public event Action<string> OnStyleChangedCheckSetBonus = (x) => { };
        public event Action<Defs.StyleDef> OnLogStyleChange = (styleDef) => { };

        public StyleModule(SharedLogicCore sharedLogicCore) => _sharedLogicCore = sharedLogicCore;
        public string CurrentStyleId => _sharedLogicCore.State.CurrentStyleId;
        public Defs.StyleDef CurrentStyleDef => GetStyleDef(CurrentStyleId);
        public List<ItemStyle> GetStateStyles => _sharedLogicCore.State.StateStyles;

        public StyleSchoolType GetSchoolOnCurrentStyle => _sharedLogicCore.Defs.Styles.First(x => x.Id == CurrentStyleId).SchoolGroupId;

        internal void SetCurrentStyle(string styleId)
        {
            // Re-selecting the current style returns early, so actions are not rebuilt and no
            // events fire.
            if (CurrentStyleId == styleId)
                return;

            var currentStyleDef = _sharedLogicCore.Defs.Styles.FirstOrDefault(x => x.Id == styleId);

            if (currentStyleDef == null)
                throw new Exception("Style " + styleId + " doesn't exist in defenitions");

            if (_sharedLogicCore.Context.LockerModule.IsLocked(currentStyleDef.LockerId))
                _sharedLogicCore.Log("Try to set locked style. Don't forget to enable exception in production!");

            // Opened actions are replaced, not merged: the list ends up with one activated entry
            // per action listed in the new style.
            _sharedLogicCore.State.OpenedActions.Clear();
            foreach (var action in currentStyleDef.Actions)
                _sharedLogicCore.State.OpenedActions.Add(new BattleActionState { IsActivated = true, Type = action });

            // The id is stored before the events fire, so handlers see the new style through
            // CurrentStyleId.
            _sharedLogicCore.State.CurrentStyleId = styleId;
            OnStyleChanged.Invoke();
            OnStyleChangedCheckSetBonus.Invoke(styleId);
            OnLogStyleChange.Invoke(currentStyleDef);
        }

        /// <summary>
        /// Gives the 1-based position, among visible tiers, of the tier whose BlockerId equals the
        /// style's locker mission. Example: a match at the third visible tier returns 3, while no
        /// match gives FindIndex -1 and so returns 0. The classic style always returns 1.
        /// </summary>
        public int UnlockStyleCityNumber(string styleId)
        {
            if (styleId == ClassicStyleName)
                return 1;

            var visibleTiers = _sharedLogicCore.Defs.LevelTiers.FindAll(x => !x.Hidden);
            var missionId = _sharedLogicCore.Defs.LockerDefs.First(x => x.Id == styleId).MissionId;
            return visibleTiers.FindIndex(x => x.BlockerId == missionId) + 1;
        }

        public void OpenStyle(string styleId)
        {
            var schoolType = _sharedLogicCore.Defs.Styles.First(x => x.Id == styleId).SchoolGroupId;
            // Relies on State order within a school: opening a style marks it owned and unlocks
            // the one listed after it, if any. A style not found in the list changes nothing and
            // raises no event.
            var allItems = _sharedLogicCore.State.StateStyles.FindAll(x => x.SchoolType == schoolType);
            for (var i = 0; i < allItems.Count; i++)
            {
                if (allItems[i].Id != styleId)
                    continue;
                allItems[i].StateStyle = ItemStyleState.Own;
                
                if (i < allItems.Count - 1)
                    allItems[i + 1].StateStyle = ItemStyleState.Unlock;
                OnStyleOpened();
                return;
            }
        }

        public StyleSchoolType GetSchoolToStyle(string styleId)
        {
            // Null or empty ids are rejected with a plain Exception before the lookup.
            if (string.IsNullOrEmpty(styleId))
                throw new Exception("Input style data equals null or empty!");

            return _sharedLogicCore.Defs.Styles.First(x => x.Id == styleId).SchoolGroupId;
        }

        public Defs.StyleDef GetStyleDef(string styleId)
        {
            return _sharedLogicCore.Defs.Styles.First(x => x.Id == styleId);
        }

        private void OnStyleOpened()
        {
            StyleOpened?.Invoke();
        }
    }
}
