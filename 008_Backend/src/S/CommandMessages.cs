// The command and notification messages carried by S.Command and S.NotificationContainer; field numbers,
// names and types as the precompiled UserProfileSerializer (009) reads and writes them.
namespace S
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyCardsPackage")]
  public class BuyCardsPackage : global::ProtoBuf.IExtensible
  {
    public BuyCardsPackage() {}

    private string _PackageId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PackageId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PackageId
    {
      get { return _PackageId; }
      set { _PackageId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandAchievementUnlocked")]
  public class CommandAchievementUnlocked : global::ProtoBuf.IExtensible
  {
    public CommandAchievementUnlocked() {}

    private string _QuestId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"QuestId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string QuestId
    {
      get { return _QuestId; }
      set { _QuestId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandActionLearned")]
  public class CommandActionLearned : global::ProtoBuf.IExtensible
  {
    public CommandActionLearned() {}

    private TutorialActionFlags _Flag = TutorialActionFlags.FeintTutoral;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(TutorialActionFlags.FeintTutoral)]
    public TutorialActionFlags Flag
    {
      get { return _Flag; }
      set { _Flag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandBuyMoney")]
  public class CommandBuyMoney : global::ProtoBuf.IExtensible
  {
    public CommandBuyMoney() {}

    private string _PacketId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PacketId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PacketId
    {
      get { return _PacketId; }
      set { _PacketId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandBuyTicket")]
  public class CommandBuyTicket : global::ProtoBuf.IExtensible
  {
    public CommandBuyTicket() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandCardShopIsViseted")]
  public class CommandCardShopIsViseted : global::ProtoBuf.IExtensible
  {
    public CommandCardShopIsViseted() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandChangeSlotState")]
  public class CommandChangeSlotState : global::ProtoBuf.IExtensible
  {
    public CommandChangeSlotState() {}

    private SlotState _slotState = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"slotState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SlotState slotState
    {
      get { return _slotState; }
      set { _slotState = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandCheckActivateEquipBonus")]
  public class CommandCheckActivateEquipBonus : global::ProtoBuf.IExtensible
  {
    public CommandCheckActivateEquipBonus() {}

    private int _CountEquips = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CountEquips", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CountEquips
    {
      get { return _CountEquips; }
      set { _CountEquips = value; }
    }
    private string _IdQuest = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"IdQuest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string IdQuest
    {
      get { return _IdQuest; }
      set { _IdQuest = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandCheckClubFriendsCount")]
  public class CommandCheckClubFriendsCount : global::ProtoBuf.IExtensible
  {
    public CommandCheckClubFriendsCount() {}

    private int _FriendCount = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FriendCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int FriendCount
    {
      get { return _FriendCount; }
      set { _FriendCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandCheckCollectEquip")]
  public class CommandCheckCollectEquip : global::ProtoBuf.IExtensible
  {
    public CommandCheckCollectEquip() {}

    private readonly global::System.Collections.Generic.List<string> _ItemCardsId = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name=@"ItemCardsId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> ItemCardsId
    {
      get { return _ItemCardsId; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandCheckQuestMaxUpgradeEquip")]
  public class CommandCheckQuestMaxUpgradeEquip : global::ProtoBuf.IExtensible
  {
    public CommandCheckQuestMaxUpgradeEquip() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandCheckQuestUpgradeEquip")]
  public class CommandCheckQuestUpgradeEquip : global::ProtoBuf.IExtensible
  {
    public CommandCheckQuestUpgradeEquip() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandClaimDailyReward")]
  public class CommandClaimDailyReward : global::ProtoBuf.IExtensible
  {
    public CommandClaimDailyReward() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandCleanPlayerFightStaticTier")]
  public class CommandCleanPlayerFightStaticTier : global::ProtoBuf.IExtensible
  {
    public CommandCleanPlayerFightStaticTier() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandClubCompleteMission")]
  public class CommandClubCompleteMission : global::ProtoBuf.IExtensible
  {
    public CommandClubCompleteMission() {}

    private string _MissionId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MissionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string MissionId
    {
      get { return _MissionId; }
      set { _MissionId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandClubGiveRevenue")]
  public class CommandClubGiveRevenue : global::ProtoBuf.IExtensible
  {
    public CommandClubGiveRevenue() {}

    private string _MissionId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MissionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string MissionId
    {
      get { return _MissionId; }
      set { _MissionId = value; }
    }
    private string _RevenueId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RevenueId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string RevenueId
    {
      get { return _RevenueId; }
      set { _RevenueId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandClubMissionCompletedNotification")]
  public class CommandClubMissionCompletedNotification : global::ProtoBuf.IExtensible
  {
    public CommandClubMissionCompletedNotification() {}

    private string _MissionId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MissionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string MissionId
    {
      get { return _MissionId; }
      set { _MissionId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandClubRemoveMissionsWithFriends")]
  public class CommandClubRemoveMissionsWithFriends : global::ProtoBuf.IExtensible
  {
    public CommandClubRemoveMissionsWithFriends() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandClubStartMission")]
  public class CommandClubStartMission : global::ProtoBuf.IExtensible
  {
    public CommandClubStartMission() {}

    private string _MissionId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MissionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string MissionId
    {
      get { return _MissionId; }
      set { _MissionId = value; }
    }
    private readonly global::System.Collections.Generic.List<SportsmanState> _Friends = new global::System.Collections.Generic.List<SportsmanState>();
    [global::ProtoBuf.ProtoMember(2, Name=@"Friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SportsmanState> Friends
    {
      get { return _Friends; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandClubUpdateAvailableMissions")]
  public class CommandClubUpdateAvailableMissions : global::ProtoBuf.IExtensible
  {
    public CommandClubUpdateAvailableMissions() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandCompleteQuestUseFocus")]
  public class CommandCompleteQuestUseFocus : global::ProtoBuf.IExtensible
  {
    public CommandCompleteQuestUseFocus() {}

    private int _CounterOfUseFocus = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CounterOfUseFocus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CounterOfUseFocus
    {
      get { return _CounterOfUseFocus; }
      set { _CounterOfUseFocus = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandDebugGetPackage")]
  public class CommandDebugGetPackage : global::ProtoBuf.IExtensible
  {
    public CommandDebugGetPackage() {}

    private string _PackageId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PackageId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PackageId
    {
      get { return _PackageId; }
      set { _PackageId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandFacebookLogin")]
  public class CommandFacebookLogin : global::ProtoBuf.IExtensible
  {
    public CommandFacebookLogin() {}

    private string _FacebookId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FacebookId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string FacebookId
    {
      get { return _FacebookId; }
      set { _FacebookId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandGetRewardCards")]
  public class CommandGetRewardCards : global::ProtoBuf.IExtensible
  {
    public CommandGetRewardCards() {}

    private string _setId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"setId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string setId
    {
      get { return _setId; }
      set { _setId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandGiveCompensation")]
  public class CommandGiveCompensation : global::ProtoBuf.IExtensible
  {
    public CommandGiveCompensation() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandInviteFriendToClub")]
  public class CommandInviteFriendToClub : global::ProtoBuf.IExtensible
  {
    public CommandInviteFriendToClub() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandMessageBoxEventNotification")]
  public class CommandMessageBoxEventNotification : global::ProtoBuf.IExtensible
  {
    public CommandMessageBoxEventNotification() {}

    private string _MessageId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MessageId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string MessageId
    {
      get { return _MessageId; }
      set { _MessageId = value; }
    }
    private NotificationMessageType _NotificationMessageType = NotificationMessageType.Default;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"NotificationMessageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(NotificationMessageType.Default)]
    public NotificationMessageType NotificationMessageType
    {
      get { return _NotificationMessageType; }
      set { _NotificationMessageType = value; }
    }
    private EloRatingGameResult _GameResult = EloRatingGameResult.GameResultDraw;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"GameResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(EloRatingGameResult.GameResultDraw)]
    public EloRatingGameResult GameResult
    {
      get { return _GameResult; }
      set { _GameResult = value; }
    }
    private string _ModelId = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ModelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ModelId
    {
      get { return _ModelId; }
      set { _ModelId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandMoneyReceiveNotification")]
  public class CommandMoneyReceiveNotification : global::ProtoBuf.IExtensible
  {
    public CommandMoneyReceiveNotification() {}

    private string _revenueId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"revenueId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string revenueId
    {
      get { return _revenueId; }
      set { _revenueId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandOverrideUserId")]
  public class CommandOverrideUserId : global::ProtoBuf.IExtensible
  {
    public CommandOverrideUserId() {}

    private int _NewId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"NewId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int NewId
    {
      get { return _NewId; }
      set { _NewId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandPlayerRegistrationDate")]
  public class CommandPlayerRegistrationDate : global::ProtoBuf.IExtensible
  {
    public CommandPlayerRegistrationDate() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandProcessStateVersion")]
  public class CommandProcessStateVersion : global::ProtoBuf.IExtensible
  {
    public CommandProcessStateVersion() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandPurchaseShopCard")]
  public class CommandPurchaseShopCard : global::ProtoBuf.IExtensible
  {
    public CommandPurchaseShopCard() {}

    private int _SlotId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SlotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SlotId
    {
      get { return _SlotId; }
      set { _SlotId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandRefreshShopCards")]
  public class CommandRefreshShopCards : global::ProtoBuf.IExtensible
  {
    public CommandRefreshShopCards() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandRefreshShopCardsForMoney")]
  public class CommandRefreshShopCardsForMoney : global::ProtoBuf.IExtensible
  {
    public CommandRefreshShopCardsForMoney() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandRefreshShopCardsSoft")]
  public class CommandRefreshShopCardsSoft : global::ProtoBuf.IExtensible
  {
    public CommandRefreshShopCardsSoft() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandRegisterQuestNonStopAttack")]
  public class CommandRegisterQuestNonStopAttack : global::ProtoBuf.IExtensible
  {
    public CommandRegisterQuestNonStopAttack() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandRegisterSuperFastAttack")]
  public class CommandRegisterSuperFastAttack : global::ProtoBuf.IExtensible
  {
    public CommandRegisterSuperFastAttack() {}

    private int _Counter = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Counter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Counter
    {
      get { return _Counter; }
      set { _Counter = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandRemoveNotificationToIndex")]
  public class CommandRemoveNotificationToIndex : global::ProtoBuf.IExtensible
  {
    public CommandRemoveNotificationToIndex() {}

    private int _index = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandRerollQuests")]
  public class CommandRerollQuests : global::ProtoBuf.IExtensible
  {
    public CommandRerollQuests() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandSetColor")]
  public class CommandSetColor : global::ProtoBuf.IExtensible
  {
    public CommandSetColor() {}

    private string _ColorPropertyId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ColorPropertyId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ColorPropertyId
    {
      get { return _ColorPropertyId; }
      set { _ColorPropertyId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandSetCydaRioerMetaTutorialStepPassed")]
  public class CommandSetCydaRioerMetaTutorialStepPassed : global::ProtoBuf.IExtensible
  {
    public CommandSetCydaRioerMetaTutorialStepPassed() {}

    private MetaTutorialCydaRioersFlags _flag = MetaTutorialCydaRioersFlags.FirstGameEnter_;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MetaTutorialCydaRioersFlags.FirstGameEnter_)]
    public MetaTutorialCydaRioersFlags flag
    {
      get { return _flag; }
      set { _flag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandSetEventTypePlayed")]
  public class CommandSetEventTypePlayed : global::ProtoBuf.IExtensible
  {
    public CommandSetEventTypePlayed() {}

    private string _CurrentLevel = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CurrentLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string CurrentLevel
    {
      get { return _CurrentLevel; }
      set { _CurrentLevel = value; }
    }
    private CampaignEventType _EventType = CampaignEventType.CampaignEventTypeRegular;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"EventType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(CampaignEventType.CampaignEventTypeRegular)]
    public CampaignEventType EventType
    {
      get { return _EventType; }
      set { _EventType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandSetItemSpotted")]
  public class CommandSetItemSpotted : global::ProtoBuf.IExtensible
  {
    public CommandSetItemSpotted() {}

    private string _ItemId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ItemId
    {
      get { return _ItemId; }
      set { _ItemId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandSetMenuVisited")]
  public class CommandSetMenuVisited : global::ProtoBuf.IExtensible
  {
    public CommandSetMenuVisited() {}

    private string _MenuId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MenuId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string MenuId
    {
      get { return _MenuId; }
      set { _MenuId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandSetOldPlayerMetaTutorialStepPassed")]
  public class CommandSetOldPlayerMetaTutorialStepPassed : global::ProtoBuf.IExtensible
  {
    public CommandSetOldPlayerMetaTutorialStepPassed() {}

    private MetaTutorialOldPlayersFlags _flag = MetaTutorialOldPlayersFlags.FirstGameEnter__;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MetaTutorialOldPlayersFlags.FirstGameEnter__)]
    public MetaTutorialOldPlayersFlags flag
    {
      get { return _flag; }
      set { _flag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandSetStatisticFlag")]
  public class CommandSetStatisticFlag : global::ProtoBuf.IExtensible
  {
    public CommandSetStatisticFlag() {}

    private int _Flag = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Flag
    {
      get { return _Flag; }
      set { _Flag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandSetTierUnlockSequence")]
  public class CommandSetTierUnlockSequence : global::ProtoBuf.IExtensible
  {
    public CommandSetTierUnlockSequence() {}

    private bool _IsSequenceActive = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"IsSequenceActive", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsSequenceActive
    {
      get { return _IsSequenceActive; }
      set { _IsSequenceActive = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandShowRatingScreenNotification")]
  public class CommandShowRatingScreenNotification : global::ProtoBuf.IExtensible
  {
    public CommandShowRatingScreenNotification() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandStyleLevelUpNotification")]
  public class CommandStyleLevelUpNotification : global::ProtoBuf.IExtensible
  {
    public CommandStyleLevelUpNotification() {}

    private string _StyleId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"StyleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string StyleId
    {
      get { return _StyleId; }
      set { _StyleId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandTicketPopupExecute")]
  public class CommandTicketPopupExecute : global::ProtoBuf.IExtensible
  {
    public CommandTicketPopupExecute() {}

    private bool _Forced = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Forced", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool Forced
    {
      get { return _Forced; }
      set { _Forced = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandUnlockAll")]
  public class CommandUnlockAll : global::ProtoBuf.IExtensible
  {
    public CommandUnlockAll() {}

    private int _ingameAmount = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ingameAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ingameAmount
    {
      get { return _ingameAmount; }
      set { _ingameAmount = value; }
    }
    private int _realAmount = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"realAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int realAmount
    {
      get { return _realAmount; }
      set { _realAmount = value; }
    }
    private int _expAmount = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"expAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expAmount
    {
      get { return _expAmount; }
      set { _expAmount = value; }
    }
    private CommandPvpProcessResults _CommandPvpProcessResults = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CommandPvpProcessResults", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommandPvpProcessResults CommandPvpProcessResults
    {
      get { return _CommandPvpProcessResults; }
      set { _CommandPvpProcessResults = value; }
    }
    private bool _unlockAll = default(bool);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"unlockAll", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool unlockAll
    {
      get { return _unlockAll; }
      set { _unlockAll = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandUnlockLocker")]
  public class CommandUnlockLocker : global::ProtoBuf.IExtensible
  {
    public CommandUnlockLocker() {}

    private string _LockerId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"LockerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string LockerId
    {
      get { return _LockerId; }
      set { _LockerId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MessageEventMainMenuNotification")]
  public class MessageEventMainMenuNotification : global::ProtoBuf.IExtensible
  {
    public MessageEventMainMenuNotification() {}

    private string _MessageId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MessageId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string MessageId
    {
      get { return _MessageId; }
      set { _MessageId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotificationContainer")]
  public class NotificationContainer : global::ProtoBuf.IExtensible
  {
    public NotificationContainer() {}

    private CommandMoveUnlockNotification _CommandMoveUnlockNotification = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"CommandMoveUnlockNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommandMoveUnlockNotification CommandMoveUnlockNotification
    {
      get { return _CommandMoveUnlockNotification; }
      set { _CommandMoveUnlockNotification = value; }
    }
    private CommandQuestNotification _CommandQuestNotification = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CommandQuestNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommandQuestNotification CommandQuestNotification
    {
      get { return _CommandQuestNotification; }
      set { _CommandQuestNotification = value; }
    }
    private CommanOpenNewStyle _CommanOpenNewStyle = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"CommanOpenNewStyle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommanOpenNewStyle CommanOpenNewStyle
    {
      get { return _CommanOpenNewStyle; }
      set { _CommanOpenNewStyle = value; }
    }
    private CommandStyleLevelUpNotification _CommandStyleLevelUpNotification = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"CommandStyleLevelUpNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommandStyleLevelUpNotification CommandStyleLevelUpNotification
    {
      get { return _CommandStyleLevelUpNotification; }
      set { _CommandStyleLevelUpNotification = value; }
    }
    private CommandClubMissionCompletedNotification _CommandClubMissionCompletedNotification = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"CommandClubMissionCompletedNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommandClubMissionCompletedNotification CommandClubMissionCompletedNotification
    {
      get { return _CommandClubMissionCompletedNotification; }
      set { _CommandClubMissionCompletedNotification = value; }
    }
    private CommandMenuUnlockNotification _CommandMenuUnlockNotification = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"CommandMenuUnlockNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommandMenuUnlockNotification CommandMenuUnlockNotification
    {
      get { return _CommandMenuUnlockNotification; }
      set { _CommandMenuUnlockNotification = value; }
    }
    private CommandClubGiveRevenue _CommandClubGiveRevenue = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"CommandClubGiveRevenue", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommandClubGiveRevenue CommandClubGiveRevenue
    {
      get { return _CommandClubGiveRevenue; }
      set { _CommandClubGiveRevenue = value; }
    }
    private CommandMkTowerNotification _CommandMkTowerNotification = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"CommandMkTowerNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommandMkTowerNotification CommandMkTowerNotification
    {
      get { return _CommandMkTowerNotification; }
      set { _CommandMkTowerNotification = value; }
    }
    private CommandMessageBoxNotification _CommandMessageBoxNotification = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"CommandMessageBoxNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommandMessageBoxNotification CommandMessageBoxNotification
    {
      get { return _CommandMessageBoxNotification; }
      set { _CommandMessageBoxNotification = value; }
    }
    private CommandMessageBoxEventNotification _CommandMessageBoxEventNotification = null;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"CommandMessageBoxEventNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommandMessageBoxEventNotification CommandMessageBoxEventNotification
    {
      get { return _CommandMessageBoxEventNotification; }
      set { _CommandMessageBoxEventNotification = value; }
    }
    private CommandMoneyReceiveNotification _CommandMoneyReceiveNotification = null;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"CommandMoneyReceiveNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommandMoneyReceiveNotification CommandMoneyReceiveNotification
    {
      get { return _CommandMoneyReceiveNotification; }
      set { _CommandMoneyReceiveNotification = value; }
    }
    private CommandGetRewardCardsNotification _CommandGetRewardCardsNotification = null;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"CommandGetRewardCardsNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommandGetRewardCardsNotification CommandGetRewardCardsNotification
    {
      get { return _CommandGetRewardCardsNotification; }
      set { _CommandGetRewardCardsNotification = value; }
    }
    private CommandCoachQuestionNotification _CommandCoachQuestionNotification = null;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"CommandCoachQuestionNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommandCoachQuestionNotification CommandCoachQuestionNotification
    {
      get { return _CommandCoachQuestionNotification; }
      set { _CommandCoachQuestionNotification = value; }
    }
    private CommandGetBonusCardNotification _CommandGetBonusCardNotification = null;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"CommandGetBonusCardNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommandGetBonusCardNotification CommandGetBonusCardNotification
    {
      get { return _CommandGetBonusCardNotification; }
      set { _CommandGetBonusCardNotification = value; }
    }
    private CommandTicketPopupExecute _CommandTicketPopupExecute = null;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"CommandTicketPopupExecute", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommandTicketPopupExecute CommandTicketPopupExecute
    {
      get { return _CommandTicketPopupExecute; }
      set { _CommandTicketPopupExecute = value; }
    }
    private CommandGetPvpPrizeNotification _CommandGetPvpPrizeNotification = null;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"CommandGetPvpPrizeNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommandGetPvpPrizeNotification CommandGetPvpPrizeNotification
    {
      get { return _CommandGetPvpPrizeNotification; }
      set { _CommandGetPvpPrizeNotification = value; }
    }
    private CommandShowRatingScreenNotification _CommandShowRatingScreenNotification = null;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"CommandShowRatingScreenNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommandShowRatingScreenNotification CommandShowRatingScreenNotification
    {
      get { return _CommandShowRatingScreenNotification; }
      set { _CommandShowRatingScreenNotification = value; }
    }
    private CommandGetBlockerNotification _CommandGetBlockerNotification = null;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"CommandGetBlockerNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommandGetBlockerNotification CommandGetBlockerNotification
    {
      get { return _CommandGetBlockerNotification; }
      set { _CommandGetBlockerNotification = value; }
    }
    private CommandShowLeaguePopupNotification _CommandShowLeaguePopupNotification = null;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"CommandShowLeaguePopupNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommandShowLeaguePopupNotification CommandShowLeaguePopupNotification
    {
      get { return _CommandShowLeaguePopupNotification; }
      set { _CommandShowLeaguePopupNotification = value; }
    }
    private MessageEventMainMenuNotification _MessageEventMainMenuNotification = null;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"MessageEventMainMenuNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MessageEventMainMenuNotification MessageEventMainMenuNotification
    {
      get { return _MessageEventMainMenuNotification; }
      set { _MessageEventMainMenuNotification = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
