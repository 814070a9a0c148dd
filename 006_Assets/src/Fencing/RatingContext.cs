using UiData;

namespace Fencing
{
    /// <summary>The top bar's rating slot (PlayerStatsContext.Rating); the first commit gives it no values of its own.</summary>
    public class RatingContext : Context
    {
    }
}
