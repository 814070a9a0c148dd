namespace Fencing
{
    /// <summary>The button of the tower's event dialog (MessageBoxTowerEvent): go on to the next mode, or finish the tower.</summary>
    public enum ButtonType
    {
        Next,
        Finish
    }

    /// <summary>The background of the tower's event dialog: the tower closed, or a mode finished (the expert mode opens).</summary>
    public enum BackgroundType
    {
        CloseTower,
        EndMode
    }
}
