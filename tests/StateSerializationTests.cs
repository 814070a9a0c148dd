using System;
using System.Collections.Generic;
using System.Linq;
using DraviBex.FencingSerialization;
using S;
using Xunit;

// Job: the player profile and the commands serialized for the save file and the server,
// through FencingSerializer and the precompiled UserProfileSerializer.
public class StateSerializationTests
{
    [Fact]
    public void PlayerStateAndCommandBatchRoundTrip()
    {
        var state = new SportsmanState
        {
            Name = "Anna", Character = PlayerChar.Woman, Ingame = 250, CommandSerialNumber = 7,
            MkEnergy = new EnergyState { Amount = 4, LastSpentTimestamp = 638000000000000000L },
            ShopCardsState = new ShopCardsState { LastTimestamp = 5, TargetRares = 2 },
        };
        state.OwnedCards.Add(new ItemCardState { Id = "default_weapon_card", Quantity = 3 });
        state.QuestState.Add(new QuestState { Id = "win_3", Completed = 2, Timestamp = 99, CompleteRegistred = true });
        state.StateStyles.Add(new ItemStyle { Id = "classic", StateStyle = ItemStyleState.Own, SchoolType = StyleSchoolType.Power });
        state.ShopCardsState.Slots.Add(new ShopCardSlot { CardId = "mask_1", PurchaseState = ShopCardSlotPurchaseState.Purchased, Quantity = 1 });
        state.ActiveNotifications.Add(new NotificationContainer { CommandMoneyReceiveNotification = new CommandMoneyReceiveNotification { revenueId = "r1" } });
        var batch = new CommandBatch { State = state };
        batch.commandsList.Add(new Command { SerialNumber = 8, Timestamp = 1234, CommandBuyMoney = new CommandBuyMoney { PacketId = "pack_1" } });
        batch.commandsList.Add(new Command { SerialNumber = 9, CommandAddNewNotification = new NotificationContainer { CommandClubGiveRevenue = new CommandClubGiveRevenue { MissionId = "m1", RevenueId = "r2" } } });

        var back = FencingSerializer.Deserialize<CommandBatch>(FencingSerializer.Serialize(batch));
        var s = back.State;

        Assert.Equal(("Anna", PlayerChar.Woman, 250, 7), (s.Name, s.Character, s.Ingame, s.CommandSerialNumber));
        Assert.Equal((4, 638000000000000000L), (s.MkEnergy.Amount, s.MkEnergy.LastSpentTimestamp));
        Assert.Equal(("default_weapon_card", 3), (s.OwnedCards[0].Id, s.OwnedCards[0].Quantity));
        Assert.Equal(("win_3", 2, 99L, true), (s.QuestState[0].Id, s.QuestState[0].Completed, s.QuestState[0].Timestamp, s.QuestState[0].CompleteRegistred));
        Assert.Equal(("classic", ItemStyleState.Own, StyleSchoolType.Power), (s.StateStyles[0].Id, s.StateStyles[0].StateStyle, s.StateStyles[0].SchoolType));
        Assert.Equal(("mask_1", ShopCardSlotPurchaseState.Purchased, 2), (s.ShopCardsState.Slots[0].CardId, s.ShopCardsState.Slots[0].PurchaseState, s.ShopCardsState.TargetRares));
        Assert.Equal("r1", s.ActiveNotifications[0].CommandMoneyReceiveNotification.revenueId);
        Assert.Equal((8, 1234L, "pack_1"), (back.commandsList[0].SerialNumber, back.commandsList[0].Timestamp, back.commandsList[0].CommandBuyMoney.PacketId));
        Assert.Equal(("m1", "r2"), (back.commandsList[1].CommandAddNewNotification.CommandClubGiveRevenue.MissionId, back.commandsList[1].CommandAddNewNotification.CommandClubGiveRevenue.RevenueId));

        var quests = FencingSerializer.Clone(state.QuestState);
        Assert.NotSame(state.QuestState[0], quests[0]);
        Assert.Equal("win_3", quests[0].Id);
    }

    [Fact]
    public void EveryEnumFieldKeepsItsValue()
    {
        var model = new UserProfileSerializer();
        var lost = new List<string>();
        var tried = 0;
        foreach (var type in typeof(SportsmanState).Assembly.GetTypes().Where(t => t.IsClass && model.IsDefined(t)))
            foreach (var prop in type.GetProperties().Where(p => p.PropertyType.IsEnum && p.CanWrite))
                foreach (var value in Enum.GetValues(prop.PropertyType))
                {
                    tried++;
                    var obj = Activator.CreateInstance(type);
                    prop.SetValue(obj, value);
                    var back = model.DeepClone(obj);
                    if (!Equals(prop.GetValue(back), value)) lost.Add($"{type.Name}.{prop.Name}={value}");
                }
        Assert.Empty(lost);
        Assert.True(tried > 500, $"{tried} values tried");
    }

    [Fact]
    public void TypeOutsideTheModelIsRefused()
    {
        Assert.Throws<InvalidOperationException>(() => FencingSerializer.Serialize(new Request { UserId = 1 }));
    }
}
