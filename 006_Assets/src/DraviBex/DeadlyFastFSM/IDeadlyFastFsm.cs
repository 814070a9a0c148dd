namespace DraviBex.DeadlyFastFSM
{
    /// <summary>
    /// A hand-written FSM's holder (GameBBMediatorFSMHolder, CharacterFSMHolder): it takes its events by name too,
    /// as the scene's bindings send them.
    /// </summary>
    public interface IDeadlyFastFsm
    {
        void ProcessEvent(string evt);
    }
}
