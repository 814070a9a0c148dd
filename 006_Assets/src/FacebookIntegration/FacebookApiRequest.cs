/*
 * Wraps one Graph API GET request made through the Facebook SDK. Execute sends the stored request
 * string, and the SDK calls HandleResult, which invokes either OnComplete or OnError. Both
 * delegates start as empty lambdas, so a result with no subscriber does nothing.
 */
using System;
using System.Collections.Generic;
using Facebook.Unity;

namespace FacebookIntegration
{
    public class FacebookApiRequest
    {
        public Action<IDictionary<string, object>> OnComplete = (IDictionary<string, object> result) => { };
        public Action<string> OnError = (string s) => { };

        private string _lastResponse;
        private readonly string _request;

        public FacebookApiRequest(string request)
        {
            _request = request;
        }

        public void Execute()
        {
            FB.API(_request, HttpMethod.GET, HandleResult);
        }

        /// <summary>
        /// Sorts the reply into null, error, success or empty, and invokes exactly one delegate for
        /// each reply.
        /// </summary>
        protected void HandleResult(IResult result)
        {
            if (result == null)
            {
                _lastResponse = "Null Response\n";
                OnError(_lastResponse);
                return;
            }

            // An error string takes precedence over any raw body. OnError gets the bare error
            // text, without the prefix written into _lastResponse.
            if (!string.IsNullOrEmpty(result.Error))
            {
                _lastResponse = "Error Response:\n" + result.Error;
                OnError(result.Error);
            }
            else if (!string.IsNullOrEmpty(result.RawResult))
            {
                _lastResponse = "Success Response:\n" + result.RawResult;
                OnComplete(result.ResultDictionary);
            }
            else
            {
                _lastResponse = "Empty Response\n";
                OnError(_lastResponse);
            }
        }
    }
}
