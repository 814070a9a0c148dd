// The typed Write/Read that the Serialize/Deserialize switches and the Command methods call, joined to the
// object-typed methods this slice of the generated UserProfileSerializer holds.
public sealed partial class UserProfileSerializer
{
    private static void Write(global::S.CommandPvpProcessResults obj, global::ProtoBuf.ProtoWriter writer) { Write_s_CommandPvpProcessResults_3117034824(obj, writer); }
    private static global::S.CommandPvpProcessResults Read(global::S.CommandPvpProcessResults obj, global::ProtoBuf.ProtoReader reader) { return (global::S.CommandPvpProcessResults)Read_s_CommandPvpProcessResults_3117034824(obj, reader); }
    private static void Write(global::S.CommandQuestNotification obj, global::ProtoBuf.ProtoWriter writer) { Write_s_CommandQuestNotification_3117034824(obj, writer); }
    private static global::S.CommandQuestNotification Read(global::S.CommandQuestNotification obj, global::ProtoBuf.ProtoReader reader) { return (global::S.CommandQuestNotification)Read_s_CommandQuestNotification_3117034824(obj, reader); }
    private static void Write(global::S.CommandQuestRegisterBattleAction obj, global::ProtoBuf.ProtoWriter writer) { Write_s_CommandQuestRegisterBattleAction_3117034824(obj, writer); }
    private static global::S.CommandQuestRegisterBattleAction Read(global::S.CommandQuestRegisterBattleAction obj, global::ProtoBuf.ProtoReader reader) { return (global::S.CommandQuestRegisterBattleAction)Read_s_CommandQuestRegisterBattleAction_3117034824(obj, reader); }
    private static void Write(global::S.CommandRefreshCampaignEvents obj, global::ProtoBuf.ProtoWriter writer) { Write_s_CommandRefreshCampaignEvents_3117034824(obj, writer); }
    private static global::S.CommandRefreshCampaignEvents Read(global::S.CommandRefreshCampaignEvents obj, global::ProtoBuf.ProtoReader reader) { return (global::S.CommandRefreshCampaignEvents)Read_s_CommandRefreshCampaignEvents_3117034824(obj, reader); }
    private static void Write(global::S.CommandRefreshShopCards obj, global::ProtoBuf.ProtoWriter writer) { Write_s_CommandRefreshShopCards_3117034824(obj, writer); }
    private static global::S.CommandRefreshShopCards Read(global::S.CommandRefreshShopCards obj, global::ProtoBuf.ProtoReader reader) { return (global::S.CommandRefreshShopCards)Read_s_CommandRefreshShopCards_3117034824(obj, reader); }
    private static void Write(global::S.CommandRefreshShopCardsForMoney obj, global::ProtoBuf.ProtoWriter writer) { Write_s_CommandRefreshShopCardsForMoney_3117034824(obj, writer); }
    private static global::S.CommandRefreshShopCardsForMoney Read(global::S.CommandRefreshShopCardsForMoney obj, global::ProtoBuf.ProtoReader reader) { return (global::S.CommandRefreshShopCardsForMoney)Read_s_CommandRefreshShopCardsForMoney_3117034824(obj, reader); }
    private static void Write(global::S.CommandRefreshShopCardsSoft obj, global::ProtoBuf.ProtoWriter writer) { Write_s_CommandRefreshShopCardsSoft_3117034824(obj, writer); }
    private static global::S.CommandRefreshShopCardsSoft Read(global::S.CommandRefreshShopCardsSoft obj, global::ProtoBuf.ProtoReader reader) { return (global::S.CommandRefreshShopCardsSoft)Read_s_CommandRefreshShopCardsSoft_3117034824(obj, reader); }
    private static void Write(global::S.CommandRegisterBlock obj, global::ProtoBuf.ProtoWriter writer) { Write_s_CommandRegisterBlock_3117034824(obj, writer); }
    private static global::S.CommandRegisterBlock Read(global::S.CommandRegisterBlock obj, global::ProtoBuf.ProtoReader reader) { return (global::S.CommandRegisterBlock)Read_s_CommandRegisterBlock_3117034824(obj, reader); }
    private static void Write(global::S.CommandRegisterQuestNonStopAttack obj, global::ProtoBuf.ProtoWriter writer) { Write_s_CommandRegisterQuestNonStopAttack_3117034824(obj, writer); }
    private static global::S.CommandRegisterQuestNonStopAttack Read(global::S.CommandRegisterQuestNonStopAttack obj, global::ProtoBuf.ProtoReader reader) { return (global::S.CommandRegisterQuestNonStopAttack)Read_s_CommandRegisterQuestNonStopAttack_3117034824(obj, reader); }
}
