// Stand-in for UnityEngine.Social (Unity engine): the active social platform, by default a local one whose
// user signs in as a local test user at once, and which keeps the achievements' progress reported to it.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    public static class Social
    {
        public static ISocialPlatform Active { get; set; } = new Local();

        public static ILocalUser localUser { get { return Active.localUser; } }

        public static void ShowAchievementsUI() { Active.ShowAchievementsUI(); }

        public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            Active.ReportProgress(achievementID, progress, callback);
        }

        public static void LoadAchievements(Action<IAchievement[]> callback) { Active.LoadAchievements(callback); }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
        void ShowAchievementsUI();
        void ReportProgress(string achievementID, double progress, Action<bool> callback);
        void LoadAchievements(Action<IAchievement[]> callback);
    }

    public interface IAchievement
    {
        string id { get; }
        double percentCompleted { get; }
    }

    /// <summary>The achievements a platform keeps for its signed-in user: progress is reported only while signed in.</summary>
    public class AchievementStore
    {
        readonly Dictionary<string, Achievement> m_achievements = new Dictionary<string, Achievement>();

        public void ReportProgress(ILocalUser user, string achievementID, double progress, Action<bool> callback)
        {
            if (user.authenticated) m_achievements[achievementID] = new Achievement { id = achievementID, percentCompleted = progress };
            callback?.Invoke(user.authenticated);
        }

        public void LoadAchievements(Action<IAchievement[]> callback)
        {
            callback?.Invoke(m_achievements.Values.Cast<IAchievement>().ToArray());
        }

        class Achievement : IAchievement
        {
            public string id { get; set; }
            public double percentCompleted { get; set; }
        }
    }

    public interface IUserProfile
    {
        string userName { get; }
        string id { get; }
    }

    public interface ILocalUser : IUserProfile
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
        void Authenticate(Action<bool, string> callback);
    }

    /// <summary>A platform with one local test user.</summary>
    public class Local : ISocialPlatform
    {
        readonly LocalUser m_user = new LocalUser();

        public ILocalUser localUser { get { return m_user; } }

        /// <summary>How many times the achievements UI was asked for (nothing is shown).</summary>
        public int AchievementsUIShown { get; private set; }

        public void ShowAchievementsUI() { AchievementsUIShown++; }

        readonly AchievementStore m_achievements = new AchievementStore();

        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            m_achievements.ReportProgress(m_user, achievementID, progress, callback);
        }

        public void LoadAchievements(Action<IAchievement[]> callback) { m_achievements.LoadAchievements(callback); }
    }

    public class LocalUser : ILocalUser
    {
        public string userName { get; private set; } = "";
        public string id { get; private set; } = "0";
        public bool authenticated { get; private set; }

        public void Authenticate(Action<bool> callback) { Authenticate((ok, error) => callback?.Invoke(ok)); }

        public void Authenticate(Action<bool, string> callback)
        {
            authenticated = true;
            userName = "Local Test User";
            id = "1000";
            callback?.Invoke(true, null);
        }
    }
}
