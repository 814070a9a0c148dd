using System;
using System.Collections.Generic;
using DraviBex.ServerShared;
using S;
using Xunit;

// Job: messages between client and server, through CommonSerializer and the precompiled CommonMessagesSerializer.
public class MessagesTests
{
    [Fact]
    public void RequestWithNestedRequestRoundTrips()
    {
        var request = new Request
        {
            UserId = 42, DeviceUniqueId = "device-1", NetworkId = NetworkType.ANDROID_NETWORK, SessionId = 7,
            Version = 3, SerialNumber = 19,
            GetDuelOpponentRequest = new GetDuelOpponentRequest
            {
                Player = new DuelPlayerState
                {
                    StyleId = "classic", CountryBanner = "ru", PlayerName = "Anna", PlayerId = 42, Power = 310,
                    DuelCardState = { new DuelCardState { Id = "default_weapon_card", Quantity = 2 } },
                },
            },
        };
        request.GetDuelOpponentRequest.PreviousOpponents.AddRange(new[] { 5, 9 });

        var back = CommonSerializer.Deserialize<Request>(CommonSerializer.Serialize(request));

        Assert.Equal((42, "device-1", NetworkType.ANDROID_NETWORK, 7, 3, 19),
            (back.UserId, back.DeviceUniqueId, back.NetworkId, back.SessionId, back.Version, back.SerialNumber));
        Assert.Null(back.InitRequest);
        var player = back.GetDuelOpponentRequest.Player;
        Assert.Equal(new List<int> { 5, 9 }, back.GetDuelOpponentRequest.PreviousOpponents);
        Assert.Equal(("classic", "ru", "Anna", 42, 310), (player.StyleId, player.CountryBanner, player.PlayerName, player.PlayerId, player.Power));
        Assert.Equal(("default_weapon_card", 2), (player.DuelCardState[0].Id, player.DuelCardState[0].Quantity));
    }

    [Fact]
    public void ResponseAndItsDataCollectionRoundTrip()
    {
        var payment = new ValidatePaymentResponse { ProductGuid = "money_pack_1", ValidationResult = ValidationResult.nn_receipt_not_valid, IsSandbox = true };
        var response = new Response
        {
            ResponseCode = ResponseCode.HASH_CHECK_FAILED, ServerStackTrace = "trace", PlayerId = 42,
            Timestamp = 1765300000000L, RequestSerialNumber = 19, AdditionData = "extra",
        };
        var data = new DataCollection
        {
            Request = new byte[] { 1, 2 }, Response = CommonSerializer.Serialize(response),
            Data = CommonSerializer.Serialize(payment), State = new byte[] { 9, 8, 7 },
        };

        var backData = CommonSerializer.Deserialize<DataCollection>(CommonSerializer.Serialize(data));
        var backResponse = CommonSerializer.Deserialize<Response>(backData.Response);
        var backPayment = CommonSerializer.Deserialize<ValidatePaymentResponse>(backData.Data);

        Assert.Equal(new byte[] { 1, 2 }, backData.Request);
        Assert.Equal(new byte[] { 9, 8, 7 }, backData.State);
        Assert.Equal((ResponseCode.HASH_CHECK_FAILED, "trace", 42, 1765300000000L, 19, "extra"),
            (backResponse.ResponseCode, backResponse.ServerStackTrace, backResponse.PlayerId, backResponse.Timestamp,
             backResponse.RequestSerialNumber, backResponse.AdditionData));
        Assert.Equal(("money_pack_1", ValidationResult.nn_receipt_not_valid, true),
            (backPayment.ProductGuid, backPayment.ValidationResult, backPayment.IsSandbox));
    }

    [Fact]
    public void TypeOutsideTheModelIsRefused()
    {
        Assert.Throws<InvalidOperationException>(() => CommonSerializer.Serialize(new NotAMessage { Text = "x" }));
    }

    private class NotAMessage
    {
        public string Text;
    }
}
