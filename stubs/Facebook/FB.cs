// Stand-in for the Facebook SDK for Unity (namespace Facebook.Unity): init, login and logout, the feed share
// and the Graph API call the game makes. There is no network: logging in signs in a local test user at once,
// a share posts nothing, and every query is answered at once with that user's profile (id, name) and an empty
// "data" list.
using System;
using System.Collections.Generic;

namespace Facebook.Unity
{
    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public enum HttpMethod
    {
        GET,
        POST,
        DELETE
    }

    public interface IResult
    {
        string Error { get; }
        string RawResult { get; }
        IDictionary<string, object> ResultDictionary { get; }
    }

    public interface IGraphResult : IResult
    {
    }

    public interface ILoginResult : IResult
    {
        bool Cancelled { get; }
        AccessToken AccessToken { get; }
    }

    public delegate void InitDelegate();

    public class AccessToken
    {
        public static AccessToken CurrentAccessToken { get; internal set; }

        public string UserId { get; internal set; }
    }

    public static class FB
    {
        const string TestUserId = "100000000000001";
        const string TestUserName = "Test User";

        public static bool IsInitialized { get; private set; }

        public static bool IsLoggedIn { get { return AccessToken.CurrentAccessToken != null; } }

        public static void Init(InitDelegate onInitComplete)
        {
            IsInitialized = true;
            onInitComplete?.Invoke();
        }

        public static void LogInWithReadPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback)
        {
            AccessToken.CurrentAccessToken = new AccessToken { UserId = TestUserId };
            callback?.Invoke(new LoginResult());
        }

        public static void LogOut()
        {
            AccessToken.CurrentAccessToken = null;
        }

        public static void FeedShare(string linkCaption = "", string linkDescription = "", Uri picture = null)
        {
        }

        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback,
            IDictionary<string, string> formData = null)
        {
            callback?.Invoke(new GraphResult());
        }

        sealed class LoginResult : ILoginResult
        {
            public string Error { get { return null; } }
            public string RawResult { get { return "{\"user_id\":\"" + TestUserId + "\"}"; } }
            public IDictionary<string, object> ResultDictionary { get { return new Dictionary<string, object> { { "user_id", TestUserId } }; } }
            public bool Cancelled { get { return false; } }
            public AccessToken AccessToken { get { return AccessToken.CurrentAccessToken; } }
        }

        sealed class GraphResult : IGraphResult
        {
            public string Error { get { return null; } }

            public string RawResult
            {
                get { return "{\"id\":\"" + TestUserId + "\",\"name\":\"" + TestUserName + "\",\"data\":[]}"; }
            }

            public IDictionary<string, object> ResultDictionary
            {
                get
                {
                    return new Dictionary<string, object>
                    {
                        { "id", TestUserId },
                        { "name", TestUserName },
                        { "data", new List<object>() }
                    };
                }
            }
        }
    }
}
