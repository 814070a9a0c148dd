using System;

namespace Fencing
{
    /// <summary>A text binding that tells when the text it shows changes (the text fitters follow it).</summary>
    public interface ITextChanger
    {
        event Action EventTextChange;
    }
}
