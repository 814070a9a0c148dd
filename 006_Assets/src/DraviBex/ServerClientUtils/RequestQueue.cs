using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using DraviBex.ClientConfig;
using DraviBex.ServerShared;
using DraviBex.Utils;
using S;
using UnityDI;
using UnityEngine;

namespace DraviBex.ServerClientUtils
{
    // Sends the client's requests to the game server, one at a time and in order, over HTTP POST to the Config's
    // server URL. The body is a DataCollection whose Request holds the serialized S.Request and whose Data holds the
    // request's extra bytes (a command batch); the answer is a DataCollection whose Response holds the S.Response.
    // An OK response goes to onComplete; another code to onFailed, or else to OnFailed; an unreachable server to
    // the request's OnConnectionProblem, or else to the OnConnectionProblem event.
    public class RequestQueue
    {
        // The client's protocol version; the server answers WRONG_CLIENT_VERSION to an older one.
        public const int Version = 1;
        private const string PlayerIdKey = "PlayerId";

        private static readonly HttpClient Http = new HttpClient { Timeout = TimeSpan.FromSeconds(15) };

        [Dependency] private Config _config;
        [Dependency] private NetworkState _networkState;
        [Dependency] private SharedTime _sharedTime;
        [Dependency] private UpdateProvider _updateProvider;

        private readonly Queue<PendingRequest> _queue = new Queue<PendingRequest>();
        private readonly int _sessionId = Environment.TickCount;
        private int _serialNumber;
        private bool _sending;

        public event Action<Response, Exception> OnFailed;
        public event Action<Response, Exception> OnConnectionProblem;

        // The id the server gave this player, kept in PlayerPrefs.
        public int PlayerId
        {
            get { return PlayerPrefs.GetInt(PlayerIdKey); }
            private set
            {
                PlayerPrefs.SetInt(PlayerIdKey, value);
                PlayerPrefs.Save();
            }
        }

        public void SendRequest(Request request, Action<Response, DataCollection> onComplete,
            Action<Response, Exception> OnConnectionProblem = null, byte[] data = null,
            Action<Response, Exception> onFailed = null)
        {
            _queue.Enqueue(new PendingRequest
            {
                Request = request, Data = data, OnComplete = onComplete, OnConnectionProblem = OnConnectionProblem,
                OnFailed = onFailed,
            });
            SendNext();
        }

        private void SendNext()
        {
            if (_sending || _queue.Count == 0)
                return;
            _sending = true;
            _updateProvider.StartCoroutine(Send(_queue.Dequeue()));
        }

        private IEnumerator Send(PendingRequest pending)
        {
            var request = pending.Request;
            request.UserId = PlayerId;
            request.NetworkId = Application.platform == RuntimePlatform.IPhonePlayer ? NetworkType.IOS_NETWORK : NetworkType.ANDROID_NETWORK;
            request.SessionId = _sessionId;
            request.Version = Version;
            request.SerialNumber = ++_serialNumber;
            var body = CommonSerializer.Serialize(new DataCollection { Request = CommonSerializer.Serialize(request), Data = pending.Data });

            var post = Post(_config.ServerUrl, body);
            while (!post.IsCompleted)
                yield return null;

            _sending = false;
            try
            {
                Complete(pending, post);
            }
            finally
            {
                SendNext();
            }
        }

        private static async System.Threading.Tasks.Task<byte[]> Post(string url, byte[] body)
        {
            using (var answer = await Http.PostAsync(url, new ByteArrayContent(body)))
            {
                answer.EnsureSuccessStatusCode();
                return await answer.Content.ReadAsByteArrayAsync();
            }
        }

        private void Complete(PendingRequest pending, System.Threading.Tasks.Task<byte[]> post)
        {
            var error = post.Exception == null ? null : post.Exception.GetBaseException();
            var httpError = error as HttpRequestException;
            if (post.IsCanceled || error is System.Threading.Tasks.TaskCanceledException || (httpError != null && httpError.StatusCode == null))
            {
                _networkState.SetOffline();
                var onConnectionProblem = pending.OnConnectionProblem ?? OnConnectionProblem;
                if (onConnectionProblem != null)
                    onConnectionProblem(null, error);
                return;
            }
            _networkState.SetOnline();

            DataCollection answer = null;
            Response response = null;
            if (error == null)
            {
                try
                {
                    answer = CommonSerializer.Deserialize<DataCollection>(post.Result);
                    response = CommonSerializer.Deserialize<Response>(answer.Response);
                }
                catch (Exception e)
                {
                    error = e;
                }
            }
            if (response == null)
            {
                Fail(pending, null, error);
                return;
            }

            if (response.PlayerId != 0 && response.PlayerId != PlayerId)
                PlayerId = response.PlayerId;
            _sharedTime.Sync(response.Timestamp);

            if (response.ResponseCode == ResponseCode.OK)
            {
                if (pending.OnComplete != null)
                    pending.OnComplete(response, answer);
            }
            else
            {
                Fail(pending, response, new Exception("Server answered " + response.ResponseCode + ". " + response.ServerStackTrace));
            }
        }

        private void Fail(PendingRequest pending, Response response, Exception exception)
        {
            var onFailed = pending.OnFailed ?? OnFailed;
            if (onFailed != null)
                onFailed(response, exception);
        }

        private class PendingRequest
        {
            public Request Request;
            public byte[] Data;
            public Action<Response, DataCollection> OnComplete;
            public Action<Response, Exception> OnConnectionProblem;
            public Action<Response, Exception> OnFailed;
        }
    }
}
