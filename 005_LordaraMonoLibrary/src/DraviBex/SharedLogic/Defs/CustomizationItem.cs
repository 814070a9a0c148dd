/*
 * Base class whose id, icon, name, locker and property ids, description and selection-blocked flag
 * are inherited by the banner and customization definitions.
 */
namespace DraviBex.SharedLogic.Defs
{
    public class CustomizationItem
    {
        public string Id;
        public string Icon;
        public string Name;
        public string LockerId;
        public string PropertyId;
        public string Description;
        public bool SelectionBlocked;
    }
}
