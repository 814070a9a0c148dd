using Facebook.Unity;

namespace FacebookIntegration
{
    /// <summary>The Facebook session as the screens show it.</summary>
    public static class FacebookWrapper
    {
        public static bool IsLoggedIn
        {
            get { return FB.IsInitialized && FB.IsLoggedIn; }
        }
    }
}
