using System;
using DraviBex.SharedLogicClient;
using Facebook.Unity;
using Fencing;
using UnityDI;
using UnityEngine;

namespace FacebookIntegration
{
    /// <summary>Logs the player in to Facebook (the state keeps the Facebook id) and out, and shares wins on the feed.</summary>
    public class FacebookLogin : MonoBehaviour
    {
        private static readonly string[] ReadPermissions = {"public_profile", "user_friends"};

        [Dependency] private CommandProcessor _commandProcessor;
        [Dependency] private IFencingStats _fencingStats;

        public event Action OnLogin;
        public event Action OnLogout;

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
        }

        public void FBLogin(Action onSuccess, Action onFail)
        {
            FB.LogInWithReadPermissions(ReadPermissions, result =>
            {
                if (!FB.IsLoggedIn || result.Cancelled || !string.IsNullOrEmpty(result.Error))
                {
                    onFail();
                    return;
                }

                _commandProcessor.ExecuteCommand(new S.CommandFacebookLogin {FacebookId = AccessToken.CurrentAccessToken.UserId});
                _fencingStats.LogFacebookLogin();
                onSuccess();
                if (OnLogin != null)
                    OnLogin();
            });
        }

        public void FBLogout()
        {
            FB.LogOut();
            _fencingStats.LogFacebookLogout();
            if (OnLogout != null)
                OnLogout();
        }

        public void Share(string caption, string description, string image)
        {
            FB.FeedShare(linkCaption: caption, linkDescription: description, picture: new Uri(image, UriKind.RelativeOrAbsolute));
        }
    }
}
