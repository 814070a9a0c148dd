namespace Fencing
{
    /// <summary>
    /// The AI fencer's walk: it walks as the player's fencer does, through the same input and piste, but its input
    /// (AIInput) gives one direction at a time: taking one lets the other go.
    /// </summary>
    public class AIMovement : PlayerMovement
    {
        protected override void ProcessInputForward(bool pressed)
        {
            if (pressed)
                _backwardPressed = false;
            base.ProcessInputForward(pressed);
        }

        protected override void ProcessInputBackward(bool pressed)
        {
            if (pressed)
                _forwardPressed = false;
            base.ProcessInputBackward(pressed);
        }
    }
}
