// Stand-in for the Facebook SDK for Unity (namespace Facebook.Unity): the Graph API call the game makes.
// There is no network: a local test user is signed in, and every query is answered at once with
// that user's profile (id, name) and an empty "data" list.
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

    public static class FB
    {
        const string TestUserId = "100000000000001";
        const string TestUserName = "Test User";

        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback,
            IDictionary<string, string> formData = null)
        {
            callback?.Invoke(new GraphResult());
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
