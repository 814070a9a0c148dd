// Stand-in for UnityEngine.Social (Unity engine): the active social platform, by default a local one whose
// user signs in as a local test user at once.
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    public static class Social
    {
        public static ISocialPlatform Active { get; set; } = new Local();

        public static ILocalUser localUser { get { return Active.localUser; } }

        public static void ShowAchievementsUI() { Active.ShowAchievementsUI(); }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
        void ShowAchievementsUI();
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
