namespace Fencing
{
    /// <summary>An element of the training's quick-time sequence: a tap (an attack) or a slide (the special move).</summary>
    public enum QTESequenceElementType
    {
        Attack,
        Special,
    }
}
