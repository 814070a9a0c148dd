namespace UnityDI
{
    // The game's one container, made by TaskInitDependencyInjection.
    public static class ContainerHolder
    {
        public static Container Container { get; set; }
    }
}
