using System.Collections.Generic;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The player's achievements on the game service: the progress it holds is loaded after sign-in, and
    /// progress is reported only where it goes beyond that.
    /// </summary>
    public class AchievementsHolder : MonoBehaviour
    {
        private readonly Dictionary<string, double> _progress = new Dictionary<string, double>();

        public void LoadAchievements()
        {
            Social.LoadAchievements(achievements =>
            {
                foreach (var achievement in achievements)
                {
                    _progress[achievement.id] = achievement.percentCompleted;
                }
            });
        }

        public void ReportProgress(string id, double percent)
        {
            double reported;
            if (_progress.TryGetValue(id, out reported) && reported >= percent)
            {
                return;
            }

            Social.ReportProgress(id, percent, success =>
            {
                if (success)
                {
                    _progress[id] = percent;
                }
            });
        }
    }
}
