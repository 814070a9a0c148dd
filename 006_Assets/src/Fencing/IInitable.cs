namespace Fencing
{
    // A scene object that TaskCallInit starts once the game's services exist, lowest Priority first.
    public interface IInitable
    {
        int Priority { get; }

        void OnInitDone();
    }
}
