using System;
using Fencing;
using GooglePlayGames;
using UnityDI;
using UnityEngine;

namespace PlayGamesIntegration
{
    /// <summary>Signs the player in to Google Play Games, the platform behind UnityEngine.Social.</summary>
    public class PlayGamesController : MonoBehaviour
    {
        [Dependency] private IFencingStats _fencingStats;

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
            PlayGamesPlatform.Activate();
        }

        public bool IsAuthenticated
        {
            get { return Social.localUser.authenticated; }
        }

        /// <summary>Signs in (silently: without asking the player) and tells whether the player is signed in.</summary>
        public void Login(Action<bool> onLoginResult, bool silent = false)
        {
            PlayGamesPlatform.Instance.Authenticate(success =>
            {
                _fencingStats.LogLoginGameService(success ? "Success" : "Fail");
                onLoginResult(success);
            }, silent);
        }

        public void Logout()
        {
            PlayGamesPlatform.Instance.SignOut();
        }
    }
}
