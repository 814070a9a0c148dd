using System;

namespace UnityDI
{
    // Marks a field that Container.BuildUp fills; a name picks the registration made under that name
    // (as RegisterUnityTag<Player>("Player", "Player") for [Dependency("Player")]).
    [AttributeUsage(AttributeTargets.Field)]
    public class DependencyAttribute : Attribute
    {
        public string Name { get; private set; }

        public DependencyAttribute()
        {
        }

        public DependencyAttribute(string name)
        {
            Name = name;
        }
    }
}
