namespace Fencing
{
    // A game service that TaskInitService starts.
    public interface IService
    {
        void Run();
    }
}
