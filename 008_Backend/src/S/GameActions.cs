/*
 * Declares protobuf-net contracts for command messages and two state records (DailyQuestState and
 * UsedActionInWin), plus enums for abilities, animations, arena tracks and battle actions. Each
 * message class only holds data. Each single-valued member starts at the same value as its
 * DefaultValue attribute, and protobuf-net skips any member still equal to that default, so an
 * untouched message serializes to few or zero bytes. Every class implements IExtensible through a
 * lazily created extension object that keeps fields this contract does not declare, so they
 * survive a read followed by a write. CommandCheckUsedActionsInWin nests a list of UsedActionInWin
 * entries, and UsedActionInWin uses BattleActionSlot from the enums. The enums' numeric values,
 * not their names, are what goes on the wire.
 */
namespace S {
  #region Messages
  /// <summary>
  /// Message of command
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandEnergySpend")]
  public class CommandEnergySpend : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds fields read from the wire whose numbers this contract does not declare. It stays null
    /// until protobuf-net or a GetExtensionObject(true) call needs it, so a message without unknown
    /// fields carries no extra object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The initializer must equal the DefaultValue below. protobuf-net does not write a value equal
    /// to DefaultValue, and a reader that finds no field keeps the initializer. With both at 0, an
    /// Amount of 0 is sent as nothing and read back as 0.
    /// </summary>
    private int _Amount = default(int);
    /// <summary>
    /// Field number 1 is the wire identity: renaming the property is harmless, but changing the
    /// number stops peers that use the old number from exchanging this field. TwosComplement writes
    /// a plain varint, so an Amount of 5 takes one byte after its tag, while any negative Amount
    /// takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Amount
    {
      get { return _Amount; }
      set { _Amount = value; }
    }
    /// <summary>
    /// Explicit IExtensible implementation that protobuf-net calls while reading and writing.
    /// Extensible.GetExtensionObject creates the store through the ref field only when
    /// createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message of command
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandEnergyBuyFull")]
  public class CommandEnergyBuyFull : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has no declared members, so a serialized instance is zero bytes unless unknown fields were
    /// kept. Any empty buffer deserializes into this type, so which command was sent has to be
    /// known from outside the payload.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message of command
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandGetEnergy")]
  public class CommandGetEnergy : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Pairs its default the same way as CommandEnergySpend.Amount. Zero is omitted on the wire and
    /// a missing field reads as 0, so an explicit 0 and an unset Amount look the same to the
    /// receiver.
    /// </summary>
    private int _Amount = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Amount
    {
      get { return _Amount; }
      set { _Amount = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message of command
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandSetMode")]
  public class CommandSetMode : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The initializer and DefaultValue are both MkTowerMode.Normal, so choosing Normal sends
    /// nothing and the receiver still ends with Normal. If only the initializer were changed to
    /// another mode, a sent Normal would write nothing and the receiver would keep that other mode.
    /// </summary>
    private MkTowerMode _SetMode = MkTowerMode.Normal;
    /// <summary>
    /// TwosComplement on an enum writes its underlying integer as a varint, so peers must agree on
    /// MkTowerMode's numeric values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SetMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MkTowerMode.Normal)]
    public MkTowerMode SetMode
    {
      get { return _SetMode; }
      set { _SetMode = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message of command
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandGetTowerStepRevenue")]
  public class CommandGetTowerStepRevenue : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Starts as the empty string rather than null, matching DefaultValue(""). An empty stepId is
    /// therefore not written, and a message without field 1 reads back as "", not null.
    /// </summary>
    private string _stepId = "";
    /// <summary>
    /// DataFormat.Default for a string writes a length-prefixed UTF-8 field under number 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stepId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string stepId
    {
      get { return _stepId; }
      set { _stepId = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message of command
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandMkTowerUnlockAllModes")]
  public class CommandMkTowerUnlockAllModes : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message of command
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandSetCardAsNotNew")]
  public class CommandSetCardAsNotNew : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Uses the same empty-string default as CommandGetTowerStepRevenue.stepId: an empty cardId
    /// sends nothing and reads back as "".
    /// </summary>
    private string _cardId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cardId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string cardId
    {
      get { return _cardId; }
      set { _cardId = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message of command
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandCoachQuestionNotification")]
  public class CommandCoachQuestionNotification : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The initializer and DefaultValue are both CoachQestionType.PvpEnter. That question type is
    /// never written, and a message with no field 1 is read as PvpEnter.
    /// </summary>
    private CoachQestionType _questionType = CoachQestionType.PvpEnter;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"questionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(CoachQestionType.PvpEnter)]
    public CoachQestionType questionType
    {
      get { return _questionType; }
      set { _questionType = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message of command
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandUpdateTicket")]
  public class CommandUpdateTicket : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Another command with no declared members; apart from kept unknown fields, it serializes to
    /// zero bytes.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message of command
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandSetTicketLastChance")]
  public class CommandSetTicketLastChance : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// false is the default and is omitted. Only Used = true puts a field on the wire, as a
    /// one-byte varint after its tag.
    /// </summary>
    private bool _Used = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Used", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool Used
    {
      get { return _Used; }
      set { _Used = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message of command
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandGiveTicketPackage")]
  public class CommandGiveTicketPackage : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message of command
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandAddTotalAmountPurchasesToReal")]
  public class CommandAddTotalAmountPurchasesToReal : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private float _Value = default(float);
    /// <summary>
    /// FixedSize writes the float as a 4-byte little-endian fixed32 field, whatever its magnitude.
    /// A Value of 0 matches DefaultValue and is skipped, so 0 and an absent field both read as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float Value
    {
      get { return _Value; }
      set { _Value = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message of command
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandIncreaseSessionCount")]
  public class CommandIncreaseSessionCount : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has no declared members; like the other empty commands, only its type tells it apart.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message of command
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandIncreasePurchaseToRealCount")]
  public class CommandIncreasePurchaseToRealCount : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Client daily quest state
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyQuestState")]
  public class DailyQuestState : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private long _Timestamp = default(long);
    /// <summary>
    /// Written as a varint: values 0 to 127 take one byte, and each further 7 bits of magnitude
    /// adds a byte. A Timestamp of 0 equals the default and is not sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long Timestamp
    {
      get { return _Timestamp; }
      set { _Timestamp = value; }
    }
    private int _Wins = default(int);
    /// <summary>
    /// Uses field number 2, distinct from Timestamp's 1. The numbers must stay unique within this
    /// contract. Wins of 0 is omitted like Timestamp of 0, so a fresh DailyQuestState encodes to
    /// zero bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Wins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Wins
    {
      get { return _Wins; }
      set { _Wins = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message of command
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandSendBasicStats")]
  public class CommandSendBasicStats : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message of command
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandHasFirstShowCampaignScreen")]
  public class CommandHasFirstShowCampaignScreen : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message of command
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandUpdateQuestState")]
  public class CommandUpdateQuestState : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// A nested message reference whose default is null. A null State is skipped, so a message
    /// without field 1 deserializes with State still null, and readers of State must allow for
    /// that.
    /// </summary>
    private QuestState _State = null;
    /// <summary>
    /// DataFormat.Default on a class type writes the QuestState as a length-delimited sub-message.
    /// If field 1 occurs more than once in the input, protobuf-net merges the occurrences into one
    /// object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public QuestState State
    {
      get { return _State; }
      set { _State = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message of command
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandRememberDuelOpponent")]
  public class CommandRememberDuelOpponent : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// A PlayerId of 0 equals the default, so on the wire it cannot be told apart from an absent
    /// id.
    /// </summary>
    private int _PlayerId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PlayerId
    {
      get { return _PlayerId; }
      set { _PlayerId = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message of command
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandAppendPushNotification")]
  public class CommandAppendPushNotification : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Id and Content use field numbers 1 and 2. Each is omitted at its default (0 and ""), so a
    /// notification with Id 0 and empty Content serializes to zero bytes.
    /// </summary>
    private int _Id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private string _Content = "";
    /// <summary>
    /// Written as a length-prefixed UTF-8 string under number 2. Its empty-string initializer keeps
    /// Content non-null after reading a message that lacks it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Content
    {
      get { return _Content; }
      set { _Content = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message of command
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandRemovePushNotification")]
  public class CommandRemovePushNotification : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Carries only an Id. An Id of 0 is not written and reads back as 0.
    /// </summary>
    private int _Id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries no members and has no summary comment; like the other empty commands, it serializes to
  /// nothing but its kept unknown fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandUnblockLastBlockedLevel")]
  public class CommandUnblockLastBlockedLevel : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Inform server about action in win
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UsedActionInWin")]
  public class UsedActionInWin : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Starts at BattleActionType.Null, the same value as its DefaultValue, so an entry whose Type
    /// is Null writes no field 1.
    /// </summary>
    private BattleActionType _Type = BattleActionType.Null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(BattleActionType.Null)]
    public BattleActionType Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    /// <summary>
    /// Defaults to SlotHidden, which is 0 in BattleActionSlot. An entry with both members at their
    /// defaults encodes as an empty sub-message, yet it still counts as one element of the
    /// enclosing list.
    /// </summary>
    private BattleActionSlot _Slot = BattleActionSlot.SlotHidden;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(BattleActionSlot.SlotHidden)]
    public BattleActionSlot Slot
    {
      get { return _Slot; }
      set { _Slot = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Command, informing server about actions in win
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommandCheckUsedActionsInWin")]
  public class CommandCheckUsedActionsInWin : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Readonly and created at construction, so the list is never null. protobuf-net fills it
    /// through the getter by appending each decoded entry, so merging data into an instance that
    /// already holds entries adds to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<UsedActionInWin> _UsedActionsInWin = new global::System.Collections.Generic.List<UsedActionInWin>();
    /// <summary>
    /// No IsRequired or DefaultValue applies to a repeated member. Each element is written as its
    /// own field-1 sub-message in list order, and an empty list writes nothing, so an empty list
    /// and an absent one look the same on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"UsedActionsInWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UsedActionInWin> UsedActionsInWin
    {
      // Getter only: callers add, remove or clear entries on the returned list instead of
      // assigning a new one.
      get { return _UsedActionsInWin; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion

  #region Enums
  /// <summary>
  /// The Value in each ProtoEnum attribute is the wire number. Names can change freely, but
  /// renumbering breaks agreement with data already sent or stored. NoAbility = 0 is also
  /// default(AbilityType).
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"AbilityType")]
  public enum AbilityType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"NoAbility", Value=0)]
    NoAbility = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DodgeLastHit", Value=1)]
    DodgeLastHit = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"BreakParry", Value=2)]
    BreakParry = 2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"RefillEnergy", Value=3)]
    RefillEnergy = 3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"IncreaseReward", Value=4)]
    IncreaseReward = 4
  }

  /// <summary>
  /// Values 6 to 16 are the base animations, and 17 to 27 are their Mastered forms, each offset by
  /// 11. For example, AnimJab 6 pairs with AnimJabMastered 17, and AnimWeaponGame 16 pairs with
  /// AnimWeaponGameMastered 27.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"AnimationId")]
  public enum AnimationId
  {
    
    /// <summary>
    /// AnimNoneId is 0, so default(AnimationId) and an unset enum field both equal AnimNoneId.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"AnimNoneId", Value=0)]
    AnimNoneId = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimIdle", Value=1)]
    AnimIdle = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimMoveForward", Value=2)]
    AnimMoveForward = 2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimMoveBackward", Value=3)]
    AnimMoveBackward = 3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimJumpBack", Value=4)]
    AnimJumpBack = 4,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimSabreIdle", Value=5)]
    AnimSabreIdle = 5,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimJab", Value=6)]
    AnimJab = 6,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimLunge", Value=7)]
    AnimLunge = 7,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimParry", Value=8)]
    AnimParry = 8,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimRemise", Value=9)]
    AnimRemise = 9,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimCounterAttack", Value=10)]
    AnimCounterAttack = 10,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimFeint", Value=11)]
    AnimFeint = 11,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimDoublet", Value=12)]
    AnimDoublet = 12,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimBeat", Value=13)]
    AnimBeat = 13,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimVolt", Value=14)]
    AnimVolt = 14,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimCounterTemp", Value=15)]
    AnimCounterTemp = 15,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimWeaponGame", Value=16)]
    AnimWeaponGame = 16,
    
    /// <summary>
    /// Starts the Mastered block; from here, each value is its base member's value plus 11, in the
    /// same order.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"AnimJabMastered", Value=17)]
    AnimJabMastered = 17,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimLungeMastered", Value=18)]
    AnimLungeMastered = 18,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimParryMastered", Value=19)]
    AnimParryMastered = 19,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimRemiseMastered", Value=20)]
    AnimRemiseMastered = 20,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimCounterAttackMastered", Value=21)]
    AnimCounterAttackMastered = 21,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimFeintMastered", Value=22)]
    AnimFeintMastered = 22,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimDoubletMastered", Value=23)]
    AnimDoubletMastered = 23,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimBeatMastered", Value=24)]
    AnimBeatMastered = 24,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimVoltMastered", Value=25)]
    AnimVoltMastered = 25,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimCounterTempMastered", Value=26)]
    AnimCounterTempMastered = 26,
    
    [global::ProtoBuf.ProtoEnum(Name=@"AnimWeaponGameMastered", Value=27)]
    AnimWeaponGameMastered = 27
  }

  /// <summary>
  /// ArenaTrackIdRandom takes 0, so an unset track value equals it. The numbered tracks 1 to 5
  /// carry values equal to their name suffixes.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ArenaTrackId")]
  public enum ArenaTrackId
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"ArenaTrackIdRandom", Value=0)]
    ArenaTrackIdRandom = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ArenaTrackId_1", Value=1)]
    ArenaTrackId_1 = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ArenaTrackId_2", Value=2)]
    ArenaTrackId_2 = 2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ArenaTrackId_3", Value=3)]
    ArenaTrackId_3 = 3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ArenaTrackId_4", Value=4)]
    ArenaTrackId_4 = 4,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ArenaTrackId_5", Value=5)]
    ArenaTrackId_5 = 5
  }

  /// <summary>
  /// Numbers run from 0 to 14 and then from 17 to 21. Because 15 and 16 are not members, casting
  /// either integer gives a value that Enum.IsDefined reports as undefined.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BattleActionFamily")]
  public enum BattleActionFamily
  {
    
    /// <summary>
    /// ActionNull is 0 and therefore default(BattleActionFamily).
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ActionNull", Value=0)]
    ActionNull = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ActionJab", Value=1)]
    ActionJab = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ActionFeint", Value=2)]
    ActionFeint = 2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ActionParry", Value=3)]
    ActionParry = 3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ActionAttackJump", Value=4)]
    ActionAttackJump = 4,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ActionCounterAttack", Value=5)]
    ActionCounterAttack = 5,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ActionSecond", Value=6)]
    ActionSecond = 6,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ActionDoublet", Value=7)]
    ActionDoublet = 7,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ActionLunge", Value=8)]
    ActionLunge = 8,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ActionBeat", Value=9)]
    ActionBeat = 9,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ActionRemise", Value=10)]
    ActionRemise = 10,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ActionCounterTemp", Value=11)]
    ActionCounterTemp = 11,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ActionVolt", Value=12)]
    ActionVolt = 12,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ActionWeaponGame", Value=13)]
    ActionWeaponGame = 13,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ActionInquartata", Value=14)]
    ActionInquartata = 14,
    
    /// <summary>
    /// Numbering resumes at 17 after ActionInquartata at 14.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ActionDoubletSecondPart", Value=17)]
    ActionDoubletSecondPart = 17,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ActionJumpForward", Value=18)]
    ActionJumpForward = 18,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ActionJumpBackward", Value=19)]
    ActionJumpBackward = 19,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ActionParryStepBack", Value=20)]
    ActionParryStepBack = 20,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ActionSideStep", Value=21)]
    ActionSideStep = 21
  }

  /// <summary>
  /// Used by UsedActionInWin.Slot. SlotHidden = 0 is both the C# default and that field's
  /// DefaultValue, so a hidden slot adds no bytes to an entry.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BattleActionSlot")]
  public enum BattleActionSlot
  {
    
    /// <summary>
    /// Zero member; an entry decoded without field 2 ends up with this slot.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SlotHidden", Value=0)]
    SlotHidden = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"SlotAttack", Value=1)]
    SlotAttack = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"SlotFeint", Value=2)]
    SlotFeint = 2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"SlotParry", Value=3)]
    SlotParry = 3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"SlotJumpForward", Value=4)]
    SlotJumpForward = 4,
    
    [global::ProtoBuf.ProtoEnum(Name=@"SlotJumpBackward", Value=5)]
    SlotJumpBackward = 5
  }

  /// <summary>
  /// SubsetNone = 0 is the default, and Attack through EnergyGeneration use 1 to 4. Only the
  /// numbers travel on the wire; the Name strings in the attributes name the members in the
  /// contract.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BattleActionSubset")]
  public enum BattleActionSubset
  {
    
    /// <summary>
    /// Being 0, SubsetNone is what an unset BattleActionSubset field holds.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SubsetNone", Value=0)]
    SubsetNone = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"Attack", Value=1)]
    Attack = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"Defence", Value=2)]
    Defence = 2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"SafeAttack", Value=3)]
    SafeAttack = 3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EnergyGeneration", Value=4)]
    EnergyGeneration = 4
  }

  #endregion
}
