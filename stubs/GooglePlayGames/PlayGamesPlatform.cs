// Stand-in for the Google Play Games plugin for Unity (namespace GooglePlayGames): the Play Games social
// platform. There is no Google service: its user signs in as a local test user at once, and the achievements'
// progress reported while signed in is kept.
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform
    {
        readonly PlayGamesLocalUser _user = new PlayGamesLocalUser();
        int _achievementsUIShown;

        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();

        // Makes Play Games the platform behind UnityEngine.Social.
        public static PlayGamesPlatform Activate()
        {
            Social.Active = Instance;
            return Instance;
        }

        public ILocalUser localUser { get { return _user; } }

        public string GetUserId()
        {
            return _user.id;
        }

        public string GetUserDisplayName()
        {
            return _user.userName;
        }

        public void SignOut()
        {
            _user.SignOut();
        }

        public void ShowAchievementsUI()
        {
            _achievementsUIShown++;
        }

        readonly AchievementStore _achievements = new AchievementStore();

        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            _achievements.ReportProgress(_user, achievementID, progress, callback);
        }

        public void LoadAchievements(Action<IAchievement[]> callback)
        {
            _achievements.LoadAchievements(callback);
        }

        // Silent or not, the local test user signs in at once.
        public void Authenticate(Action<bool> callback, bool silent)
        {
            _user.Authenticate(callback);
        }

        sealed class PlayGamesLocalUser : ILocalUser
        {
            public string userName { get; private set; } = "";
            public string id { get; private set; } = "0";
            public bool authenticated { get; private set; }

            public void Authenticate(Action<bool> callback)
            {
                Authenticate((ok, error) => callback?.Invoke(ok));
            }

            public void Authenticate(Action<bool, string> callback)
            {
                authenticated = true;
                userName = "Play Games Test User";
                id = "g1000";
                callback?.Invoke(true, null);
            }

            public void SignOut()
            {
                authenticated = false;
                userName = "";
                id = "0";
            }
        }
    }
}
