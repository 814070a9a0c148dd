// The player-state messages that SportsmanState, the commands and the precompiled UserProfileSerializer
// (009) use; field numbers, names and types as the serializer reads and writes them.
namespace S
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleActionState")]
  public class BattleActionState : global::ProtoBuf.IExtensible
  {
    public BattleActionState() {}

    private BattleActionType _Type = BattleActionType.Null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(BattleActionType.Null)]
    public BattleActionType Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    private bool _IsActivated = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"IsActivated", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsActivated
    {
      get { return _IsActivated; }
      set { _IsActivated = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleProtocol")]
  public class BattleProtocol : global::ProtoBuf.IExtensible
  {
    public BattleProtocol() {}

    private readonly global::System.Collections.Generic.List<BattleProtocolRecord> _Records = new global::System.Collections.Generic.List<BattleProtocolRecord>();
    [global::ProtoBuf.ProtoMember(1, Name=@"Records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattleProtocolRecord> Records
    {
      get { return _Records; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleProtocolRecord")]
  public class BattleProtocolRecord : global::ProtoBuf.IExtensible
  {
    public BattleProtocolRecord() {}

    private float _Distance = default(float);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Distance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float Distance
    {
      get { return _Distance; }
      set { _Distance = value; }
    }
    private BattleActionType _Action = BattleActionType.Null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(BattleActionType.Null)]
    public BattleActionType Action
    {
      get { return _Action; }
      set { _Action = value; }
    }
    private BattleProtocolRecordResult _Result = BattleProtocolRecordResult.ActionResultNull;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(BattleProtocolRecordResult.ActionResultNull)]
    public BattleProtocolRecordResult Result
    {
      get { return _Result; }
      set { _Result = value; }
    }
    private float _Timestamp = default(float);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Timestamp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float Timestamp
    {
      get { return _Timestamp; }
      set { _Timestamp = value; }
    }
    private bool _IsBaseRule = default(bool);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"IsBaseRule", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsBaseRule
    {
      get { return _IsBaseRule; }
      set { _IsBaseRule = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CampaignLevelState")]
  public class CampaignLevelState : global::ProtoBuf.IExtensible
  {
    public CampaignLevelState() {}

    private string _Id = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private string _OldId = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"OldId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string OldId
    {
      get { return _OldId; }
      set { _OldId = value; }
    }
    private int _OldPrizeExp = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"OldPrizeExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int OldPrizeExp
    {
      get { return _OldPrizeExp; }
      set { _OldPrizeExp = value; }
    }
    private EventState _EventState = EventState.Locked;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"EventState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(EventState.Locked)]
    public EventState EventState
    {
      get { return _EventState; }
      set { _EventState = value; }
    }
    private int _CurrenLevel = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"CurrenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CurrenLevel
    {
      get { return _CurrenLevel; }
      set { _CurrenLevel = value; }
    }
    private int _PassedCounter = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"PassedCounter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PassedCounter
    {
      get { return _PassedCounter; }
      set { _PassedCounter = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardState")]
  public class CardState : global::ProtoBuf.IExtensible
  {
    public CardState() {}

    private ItemCardState _itemCardState = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemCardState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ItemCardState itemCardState
    {
      get { return _itemCardState; }
      set { _itemCardState = value; }
    }
    private MoneyCard _softMoneyCard = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"softMoneyCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MoneyCard softMoneyCard
    {
      get { return _softMoneyCard; }
      set { _softMoneyCard = value; }
    }
    private MoneyCard _hardMoneyCard = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hardMoneyCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MoneyCard hardMoneyCard
    {
      get { return _hardMoneyCard; }
      set { _hardMoneyCard = value; }
    }
    private bool _IsBonus = default(bool);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"IsBonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsBonus
    {
      get { return _IsBonus; }
      set { _IsBonus = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EloPlayer")]
  public class EloPlayer : global::ProtoBuf.IExtensible
  {
    public EloPlayer() {}

    private int _Rating = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Rating", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Rating
    {
      get { return _Rating; }
      set { _Rating = value; }
    }
    private int _PlayedGames = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PlayedGames", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PlayedGames
    {
      get { return _PlayedGames; }
      set { _PlayedGames = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnergyState")]
  public class EnergyState : global::ProtoBuf.IExtensible
  {
    public EnergyState() {}

    private int _Amount = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Amount
    {
      get { return _Amount; }
      set { _Amount = value; }
    }
    private long _LastSpentTimestamp = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"LastSpentTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long LastSpentTimestamp
    {
      get { return _LastSpentTimestamp; }
      set { _LastSpentTimestamp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemCardState")]
  public class ItemCardState : global::ProtoBuf.IExtensible
  {
    public ItemCardState() {}

    private string _Id = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private int _Quantity = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Quantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Quantity
    {
      get { return _Quantity; }
      set { _Quantity = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemStyle")]
  public class ItemStyle : global::ProtoBuf.IExtensible
  {
    public ItemStyle() {}

    private string _Id = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private ItemStyleState _StateStyle = ItemStyleState.Lock;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"StateStyle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ItemStyleState.Lock)]
    public ItemStyleState StateStyle
    {
      get { return _StateStyle; }
      set { _StateStyle = value; }
    }
    private StyleSchoolType _SchoolType = StyleSchoolType.NoneStyle;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SchoolType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(StyleSchoolType.NoneStyle)]
    public StyleSchoolType SchoolType
    {
      get { return _SchoolType; }
      set { _SchoolType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MoneyCard")]
  public class MoneyCard : global::ProtoBuf.IExtensible
  {
    public MoneyCard() {}

    private int _value = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int value
    {
      get { return _value; }
      set { _value = value; }
    }
    private MoneyType _moneyType = MoneyType.MoneyTypeIngame;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"moneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MoneyType.MoneyTypeIngame)]
    public MoneyType moneyType
    {
      get { return _moneyType; }
      set { _moneyType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MoveFrameData")]
  public class MoveFrameData : global::ProtoBuf.IExtensible
  {
    public MoveFrameData() {}

    private int _FrameNum = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FrameNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int FrameNum
    {
      get { return _FrameNum; }
      set { _FrameNum = value; }
    }
    private Vect3 _WeaponRootPos = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"WeaponRootPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Vect3 WeaponRootPos
    {
      get { return _WeaponRootPos; }
      set { _WeaponRootPos = value; }
    }
    private Vect3 _WeaponTipPos = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"WeaponTipPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Vect3 WeaponTipPos
    {
      get { return _WeaponTipPos; }
      set { _WeaponTipPos = value; }
    }
    private Vect3 _AttackerPos = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"AttackerPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Vect3 AttackerPos
    {
      get { return _AttackerPos; }
      set { _AttackerPos = value; }
    }
    private MoveFrameState _State = MoveFrameState.FrameNotActive;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MoveFrameState.FrameNotActive)]
    public MoveFrameState State
    {
      get { return _State; }
      set { _State = value; }
    }
    private AnimationId _AnimId = AnimationId.AnimNoneId;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"AnimId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(AnimationId.AnimNoneId)]
    public AnimationId AnimId
    {
      get { return _AnimId; }
      set { _AnimId = value; }
    }
    private Vect3 _ChestCollisionPos = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ChestCollisionPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Vect3 ChestCollisionPos
    {
      get { return _ChestCollisionPos; }
      set { _ChestCollisionPos = value; }
    }
    private Vect3 _HeadCollisionPos = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"HeadCollisionPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Vect3 HeadCollisionPos
    {
      get { return _HeadCollisionPos; }
      set { _HeadCollisionPos = value; }
    }
    private bool _IsInTransition = default(bool);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"IsInTransition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsInTransition
    {
      get { return _IsInTransition; }
      set { _IsInTransition = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MoveRecordData")]
  public class MoveRecordData : global::ProtoBuf.IExtensible
  {
    public MoveRecordData() {}

    private AnimationId _FromAnim = AnimationId.AnimNoneId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FromAnim", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(AnimationId.AnimNoneId)]
    public AnimationId FromAnim
    {
      get { return _FromAnim; }
      set { _FromAnim = value; }
    }
    private AnimationId _ToAnim = AnimationId.AnimNoneId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ToAnim", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(AnimationId.AnimNoneId)]
    public AnimationId ToAnim
    {
      get { return _ToAnim; }
      set { _ToAnim = value; }
    }
    private BattleActionType _ActionType = BattleActionType.Null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ActionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(BattleActionType.Null)]
    public BattleActionType ActionType
    {
      get { return _ActionType; }
      set { _ActionType = value; }
    }
    private float _MoveDistance = default(float);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MoveDistance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float MoveDistance
    {
      get { return _MoveDistance; }
      set { _MoveDistance = value; }
    }
    private readonly global::System.Collections.Generic.List<MoveFrameData> _Frames = new global::System.Collections.Generic.List<MoveFrameData>();
    [global::ProtoBuf.ProtoMember(5, Name=@"Frames", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MoveFrameData> Frames
    {
      get { return _Frames; }
    }

    private float _BlendParameter = default(float);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"BlendParameter", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float BlendParameter
    {
      get { return _BlendParameter; }
      set { _BlendParameter = value; }
    }
    private float _NormalizedTime = default(float);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"NormalizedTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float NormalizedTime
    {
      get { return _NormalizedTime; }
      set { _NormalizedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MovesAnimationData")]
  public class MovesAnimationData : global::ProtoBuf.IExtensible
  {
    public MovesAnimationData() {}

    private readonly global::System.Collections.Generic.List<MoveRecordData> _ManRecords = new global::System.Collections.Generic.List<MoveRecordData>();
    [global::ProtoBuf.ProtoMember(1, Name=@"ManRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MoveRecordData> ManRecords
    {
      get { return _ManRecords; }
    }

    private readonly global::System.Collections.Generic.List<MoveRecordData> _WomanRecords = new global::System.Collections.Generic.List<MoveRecordData>();
    [global::ProtoBuf.ProtoMember(2, Name=@"WomanRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MoveRecordData> WomanRecords
    {
      get { return _WomanRecords; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvpPlayerData")]
  public class PvpPlayerData : global::ProtoBuf.IExtensible
  {
    public PvpPlayerData() {}

    private int _UserId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"UserId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int UserId
    {
      get { return _UserId; }
      set { _UserId = value; }
    }
    private EloPlayer _Rating = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Rating", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EloPlayer Rating
    {
      get { return _Rating; }
      set { _Rating = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuestState")]
  public class QuestState : global::ProtoBuf.IExtensible
  {
    public QuestState() {}

    private string _Id = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private int _Completed = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Completed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Completed
    {
      get { return _Completed; }
      set { _Completed = value; }
    }
    private long _Timestamp = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long Timestamp
    {
      get { return _Timestamp; }
      set { _Timestamp = value; }
    }
    private bool _RevenueUsed = default(bool);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"RevenueUsed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool RevenueUsed
    {
      get { return _RevenueUsed; }
      set { _RevenueUsed = value; }
    }
    private bool _CompleteRegistred = default(bool);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"CompleteRegistred", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool CompleteRegistred
    {
      get { return _CompleteRegistred; }
      set { _CompleteRegistred = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopCardSlot")]
  public class ShopCardSlot : global::ProtoBuf.IExtensible
  {
    public ShopCardSlot() {}

    private ShopCardSlotState _State = ShopCardSlotState.ReadyForGeneration;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ShopCardSlotState.ReadyForGeneration)]
    public ShopCardSlotState State
    {
      get { return _State; }
      set { _State = value; }
    }
    private ShopCardSlotPurchaseState _PurchaseState = ShopCardSlotPurchaseState.Available;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PurchaseState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ShopCardSlotPurchaseState.Available)]
    public ShopCardSlotPurchaseState PurchaseState
    {
      get { return _PurchaseState; }
      set { _PurchaseState = value; }
    }
    private int _Quantity = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Quantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Quantity
    {
      get { return _Quantity; }
      set { _Quantity = value; }
    }
    private string _CardId = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CardId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string CardId
    {
      get { return _CardId; }
      set { _CardId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopCardsState")]
  public class ShopCardsState : global::ProtoBuf.IExtensible
  {
    public ShopCardsState() {}

    private long _LastTimestamp = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"LastTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long LastTimestamp
    {
      get { return _LastTimestamp; }
      set { _LastTimestamp = value; }
    }
    private readonly global::System.Collections.Generic.List<ShopCardSlot> _Slots = new global::System.Collections.Generic.List<ShopCardSlot>();
    [global::ProtoBuf.ProtoMember(2, Name=@"Slots", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ShopCardSlot> Slots
    {
      get { return _Slots; }
    }

    private int _TargetLegendaries = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"TargetLegendaries", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TargetLegendaries
    {
      get { return _TargetLegendaries; }
      set { _TargetLegendaries = value; }
    }
    private int _TargetRares = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"TargetRares", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TargetRares
    {
      get { return _TargetRares; }
      set { _TargetRares = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SlotState")]
  public class SlotState : global::ProtoBuf.IExtensible
  {
    public SlotState() {}

    private ItemCardType _Type = ItemCardType.Head;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ItemCardType.Head)]
    public ItemCardType Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    private bool _IsNew = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"IsNew", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsNew
    {
      get { return _IsNew; }
      set { _IsNew = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SocialPlayer")]
  public class SocialPlayer : global::ProtoBuf.IExtensible
  {
    public SocialPlayer() {}

    private string _Icon = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Icon
    {
      get { return _Icon; }
      set { _Icon = value; }
    }
    private string _FirstName = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"FirstName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string FirstName
    {
      get { return _FirstName; }
      set { _FirstName = value; }
    }
    private string _FamilyName = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"FamilyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string FamilyName
    {
      get { return _FamilyName; }
      set { _FamilyName = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Vect3")]
  public class Vect3 : global::ProtoBuf.IExtensible
  {
    public Vect3() {}

    private float _X = default(float);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"X", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float X
    {
      get { return _X; }
      set { _X = value; }
    }
    private float _Y = default(float);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float Y
    {
      get { return _Y; }
      set { _Y = value; }
    }
    private float _Z = default(float);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float Z
    {
      get { return _Z; }
      set { _Z = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WipeInfo")]
  public class WipeInfo : global::ProtoBuf.IExtensible
  {
    public WipeInfo() {}

    private bool _WipeCompleted = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"WipeCompleted", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool WipeCompleted
    {
      get { return _WipeCompleted; }
      set { _WipeCompleted = value; }
    }
    private readonly global::System.Collections.Generic.List<CardState> _MainCompensation = new global::System.Collections.Generic.List<CardState>();
    [global::ProtoBuf.ProtoMember(2, Name=@"MainCompensation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CardState> MainCompensation
    {
      get { return _MainCompensation; }
    }

    private readonly global::System.Collections.Generic.List<CardState> _AdditionalCompensation = new global::System.Collections.Generic.List<CardState>();
    [global::ProtoBuf.ProtoMember(3, Name=@"AdditionalCompensation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CardState> AdditionalCompensation
    {
      get { return _AdditionalCompensation; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
