using System;

namespace DraviBex.Serialization
{
    /// <summary>
    /// Names the page of the game's data sheet that a definitions list is filled from.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class GooglePageRefAttribute : Attribute
    {
        public string PageName { get; private set; }

        public GooglePageRefAttribute(string pageName)
        {
            PageName = pageName;
        }
    }
}
