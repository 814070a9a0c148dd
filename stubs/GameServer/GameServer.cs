// Stand-in for the game's server: answers the client's requests over HTTP on 127.0.0.1 and keeps each player's
// state in memory. A request arrives as a DataCollection whose Request holds the serialized S.Request and whose Data
// holds the request's extra bytes (the command batch); the answer is a DataCollection whose Response holds the
// serialized S.Response and whose Data holds the answer's payload.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using DraviBex.FencingSerialization;
using DraviBex.ServerShared;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicBase;
using S;

namespace GameServer
{
    public class GameServer : IDisposable
    {
        // The oldest client version that is served; older clients are told to update.
        public const int ClientVersion = 1;

        private readonly HttpListener _listener = new HttpListener();
        private readonly Definitions _defs;
        private readonly Dictionary<int, byte[]> _states = new Dictionary<int, byte[]>();
        private int _lastPlayerId;

        /// <summary>The feedback the players sent (SendFeedback), kept for the team to read.</summary>
        public readonly ConcurrentQueue<SendFeedback> Feedback = new ConcurrentQueue<SendFeedback>();

        /// <summary>The session pings the players sent (SessionRequest), kept for the analytics.</summary>
        public readonly ConcurrentQueue<SessionRequest> Sessions = new ConcurrentQueue<SessionRequest>();

        public GameServer(int port, Definitions defs)
        {
            _defs = defs;
            _defs.PopulateOptimizedCollections();
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            _listener.Start();
            Task.Run(Listen);
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private async Task Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception) when (!_listener.IsListening)
                {
                    return;
                }

                byte[] answer;
                try
                {
                    using (var body = new MemoryStream())
                    {
                        context.Request.InputStream.CopyTo(body);
                        answer = CommonSerializer.Serialize(Handle(CommonSerializer.Deserialize<DataCollection>(body.ToArray())));
                    }
                }
                catch (Exception e)
                {
                    // Not a request of the game's: no answer for it.
                    Console.WriteLine("bad request: " + e.Message);
                    context.Response.StatusCode = 400;
                    context.Response.Close();
                    continue;
                }
                context.Response.ContentType = "application/octet-stream";
                context.Response.KeepAlive = false; // a kept-alive connection that the listener drops when idle (15 s) fails the client's next request
                context.Response.ContentLength64 = answer.Length;
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }

        private DataCollection Handle(DataCollection incoming)
        {
            var request = CommonSerializer.Deserialize<Request>(incoming.Request);
            var playerId = request.UserId != 0 ? request.UserId : _lastPlayerId + 1;
            _lastPlayerId = Math.Max(_lastPlayerId, playerId);

            var response = new Response
            {
                ResponseCode = ResponseCode.OK, PlayerId = playerId, Timestamp = DateTime.UtcNow.Ticks,
                RequestSerialNumber = request.SerialNumber,
            };
            var answer = new DataCollection();
            try
            {
                if (request.Version < ClientVersion)
                    response.ResponseCode = ResponseCode.WRONG_CLIENT_VERSION;
                else
                    answer.Data = Answer(request, playerId, incoming.Data, response);
            }
            catch (SharedLogicException e)
            {
                response.ResponseCode = e.Type == SharedLogicException.SharedLogicExceptionType.CommandLost
                    ? ResponseCode.LOST_COMMANDS : ResponseCode.WRONG_COMMAND_ORDER;
                response.ServerStackTrace = e.ToString();
            }
            catch (Exception e)
            {
                response.ResponseCode = ResponseCode.SERVER_EXCEPTION;
                response.ServerStackTrace = e.ToString();
            }

            Console.WriteLine("player {0}, request {1} {2}: {3}", playerId, request.SerialNumber, Kind(request), response.ResponseCode);
            answer.Response = CommonSerializer.Serialize(response);
            return answer;
        }

        // What the request asks, for the log: the kinds of its messages (an analytics request's with its events' names).
        private static string Kind(Request request)
        {
            var kinds = typeof(Request).GetProperties()
                .Where(p => p.PropertyType.IsClass && p.PropertyType != typeof(string) && p.GetValue(request) != null)
                .Select(p => p.Name).ToList();
            if (request.AnalyticsEventRequest != null)
                kinds.Add("(" + string.Join(", ", request.AnalyticsEventRequest.AnalyticsEvents.Select(e => e.LogName)) + ")");
            return string.Join(" ", kinds);
        }

        // Returns the answer's payload; SyncTime, SessionRequest, AddPolicyLog, SendFeedback and RegisterPayment
        // are answered by the response alone (it carries the server time).
        private byte[] Answer(Request request, int playerId, byte[] data, Response response)
        {
            if (request.InitRequest != null)
            {
                if (!_states.ContainsKey(playerId))
                    _states[playerId] = request.InitRequest.State
                        ?? FencingSerializer.Serialize(DefaultState.CreateDefaultState(_defs, playerId));
                return _states[playerId];
            }
            if (request.ReplaceStateRequest != null)
                _states[playerId] = request.ReplaceStateRequest.State;
            if (request.ProcessCommandsBatchRequest != null)
                ReplayBatch(playerId, request.ProcessCommandsBatchRequest, data, response);
            if (request.SendFeedback != null)
                Feedback.Enqueue(request.SendFeedback);
            if (request.SessionRequest != null)
                Sessions.Enqueue(request.SessionRequest);
            if (request.ResetRequest != null || request.DeleteAccount != null)
                _states.Remove(playerId);
            if (request.MkTowerRequest != null)
            {
                // The tower runs until the end of the current week (Monday 00:00 UTC).
                var today = DateTime.UtcNow.Date;
                var end = today.AddDays(7 - ((int)today.DayOfWeek + 6) % 7);
                return CommonSerializer.Serialize(new MkTowerResponse { ShowTimer = true, EndDate = end.Ticks });
            }
            if (request.GetDuelOpponentRequest != null)
                return CommonSerializer.Serialize(new GetDuelOpponentResponce { Result = DuelOpponentResult.FailedToFind });
            if (request.ValidatePayment != null)
                return CommonSerializer.Serialize(new ValidatePaymentResponse
                {
                    ProductGuid = request.ValidatePayment.ProductGuid, ValidationResult = ValidationResult.nn_receipt_not_valid,
                });
            if (request.AnalyticsEventRequest != null)
                return CommonSerializer.Serialize(request.AnalyticsEventRequest);
            if (request.DebugAllPlayersRequest != null)
                return CommonSerializer.Serialize(CheckAllStates());
            if (request.DebugCustomRequest != null)
                return CommonSerializer.Serialize(Custom(request.DebugCustomRequest));
            return null;
        }

        // Replays the batch on the stored state; the state is kept only when the replay gives the client's hash.
        private void ReplayBatch(int playerId, ProcessCommandsBatchRequest batchRequest, byte[] data, Response response)
        {
            var batch = FencingSerializer.Deserialize<CommandBatch>(data);
            if (batch.commandsList.Count != batchRequest.CommandCount)
            {
                response.ResponseCode = ResponseCode.INVALID_COMMAND_COUNTER;
                return;
            }

            var core = new SharedLogicCore(FencingSerializer.Deserialize<SportsmanState>(_states[playerId]), _defs);
            core.ApplyCommands(batch.commandsList.Cast<object>().ToList());
            var hash = core.GetStateControlHash();
            if (hash != batchRequest.hashCode)
            {
                response.ResponseCode = ResponseCode.HASH_CHECK_FAILED;
                response.AdditionData = "client hash " + batchRequest.hashCode + ", server hash " + hash + "\n" + core.StateInJson();
                return;
            }
            _states[playerId] = core.SerializedState;
        }

        private DebugAllPlayersResponse CheckAllStates()
        {
            var result = new DebugAllPlayersResponse();
            foreach (var state in _states.Values)
            {
                try
                {
                    FencingSerializer.Deserialize<SportsmanState>(state);
                    result.SuccessfulCount++;
                }
                catch (Exception)
                {
                    result.FailedCount++;
                }
            }
            return result;
        }

        private DebugCustomResponse Custom(DebugCustomRequest custom)
        {
            if (custom.Id != "FindPlayerByName")
                return new DebugCustomResponse { StringParam1 = "Unknown command " + custom.Id };
            var found = _states.FirstOrDefault(x => FencingSerializer.Deserialize<SportsmanState>(x.Value).Name == custom.StringParam1);
            return new DebugCustomResponse { IntParam1 = found.Key };
        }
    }
}
