namespace Fencing
{
    /// <summary>The screen edge whose cut-out SafeAreaManager.HandlePoint moves an element away from.</summary>
    public enum PointEdge
    {
        Left,
        Right
    }

    /// <summary>How SafeAreaManager.HandleSize widens or narrows an element by the safe area's left inset.</summary>
    public enum Operation
    {
        AddToLeftSide,
        AddToRightSide,
        SubstractFromLeftSide,
        SubstractFromRightSide
    }
}
