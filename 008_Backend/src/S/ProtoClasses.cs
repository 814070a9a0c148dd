/*
 * Declares protobuf-net message contracts: small state records (blockers, duel rating, analytics
 * counters, money packages, scheduled notifications, fight statistics, opponents, quest data) and
 * the payloads of single commands, plus a CommandBatch that holds a list of commands together with
 * one state object. Each class pairs a private backing field with a ProtoMember-tagged property.
 * The tag number, not the property name, identifies a field on the wire, so tags must stay fixed
 * once data has been stored or sent. Every optional scalar or nested message has a DefaultValue
 * equal to its field initializer, so default values are left off the wire and come back when a
 * field is absent. Every class implements IExtensible, so unknown fields survive a read-then-write
 * round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

#pragma warning disable 1591

namespace S
{

  /// <summary>
  /// Two optional fields under tags 1 and 2. An instance with an empty id and false flag serializes
  /// to zero bytes.
  /// </summary>
  [Serializable, ProtoContract(Name=@"BlockerState")]
  public class BlockerState : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare. It stays null until
    /// GetExtensionObject is asked to create it, so a message with only known fields carries no
    /// extra store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    private string _BlockerId = "";
    /// <summary>
    /// With DefaultValue(""), an empty BlockerId is not written. A message lacking tag 1 leaves the
    /// initializer's "" in place, so a missing field reads as "" rather than null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BlockerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string BlockerId
    {
      get { return _BlockerId; }
      set { _BlockerId = value; }
    }
    
    private bool _IsActivated = false;
    /// <summary>
    /// false matches the default and is omitted, so only true is written: tag byte 0x10 plus a
    /// one-byte varint 1, two bytes in all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"IsActivated", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool IsActivated
    {
      get { return _IsActivated; }
      set { _IsActivated = value; }
    }
    
    /// <summary>
    /// Explicit interface implementation that the serializer calls. It passes true when it needs
    /// somewhere to keep unknown fields and false when it only copies existing ones back out. The
    /// field is passed by ref so a newly created store is kept in this instance.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// A rating plus a repeated list of opponent ids. The two fields are independent and nothing here
  /// keeps them consistent.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DuelState")]
  public class DuelState : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _LeagueRating = default(int);
    /// <summary>
    /// TwosComplement writes the int's bits as a plain varint. 300 becomes tag 0x08 then 0xAC 0x02,
    /// three bytes, and any negative value sign-extends to ten varint bytes. Switching DataFormat
    /// changes the bytes, so stored data would no longer read back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"LeagueRating", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LeagueRating
    {
      get { return _LeagueRating; }
      set { _LeagueRating = value; }
    }
    
    /// <summary>
    /// Read-only with a getter only, so the serializer adds into this existing list instead of
    /// assigning a new one. Callers can keep the reference, and deserializing into an instance that
    /// already has entries appends to them.
    /// </summary>
    private readonly List<int> _PreviousOpponents = new List<int>();
    /// <summary>
    /// No IsPacked, so each element carries its own tag. [5, 7] becomes 0x10 0x05 0x10 0x07, four
    /// bytes. Order and duplicates are kept as written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"PreviousOpponents", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> PreviousOpponents
    {
      get { return _PreviousOpponents; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Six optional scalars and a repeated list of PushNotification submessages. Every scalar
  /// defaults to zero or false and is then omitted from the output.
  /// </summary>
  [Serializable, ProtoContract(Name=@"AnalyticsState")]
  public class AnalyticsState : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private float _TotalAmountPurchasesToReal = default(float);
    /// <summary>
    /// FixedSize float writes tag 0x0D followed by four bytes whenever the value is non-zero. 0f
    /// equals the default and is omitted, so a stored total of exactly zero cannot be told apart
    /// from a missing field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TotalAmountPurchasesToReal", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float TotalAmountPurchasesToReal
    {
      get { return _TotalAmountPurchasesToReal; }
      set { _TotalAmountPurchasesToReal = value; }
    }
    
    private int _SessionCounter = default(int);
    /// <summary>
    /// Plain varint like the other ints here: values 1 to 127 take one byte after the tag, and a
    /// negative value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SessionCounter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SessionCounter
    {
      get { return _SessionCounter; }
      set { _SessionCounter = value; }
    }
    
    private int _PurchasesToRealCounter = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"PurchasesToRealCounter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PurchasesToRealCounter
    {
      get { return _PurchasesToRealCounter; }
      set { _PurchasesToRealCounter = value; }
    }
    
    private int _ClubSoftAmount = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ClubSoftAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ClubSoftAmount
    {
      get { return _ClubSoftAmount; }
      set { _ClubSoftAmount = value; }
    }
    
    private int _ClubHardAmount = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ClubHardAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ClubHardAmount
    {
      get { return _ClubHardAmount; }
      set { _ClubHardAmount = value; }
    }
    
    private bool _DefaultInfoSended = default(bool);
    /// <summary>
    /// Name used as it stands. Only a true value is written, as tag 0x30 and byte 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"DefaultInfoSended", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool DefaultInfoSended
    {
      get { return _DefaultInfoSended; }
      set { _DefaultInfoSended = value; }
    }

    private bool _HasFirstShowCampaignScreen = default(bool);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"HasFirstShowCampaignScreen", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool HasFirstShowCampaignScreen
    {
      get { return _HasFirstShowCampaignScreen; }
      set { _HasFirstShowCampaignScreen = value; }
    }

    private readonly List<PushNotification> _PushNotifications = new List<PushNotification>();
    /// <summary>
    /// Each element is written as its own length-delimited submessage under tag 8, in list order.
    /// The getter-only list is filled in place on reading, as with the list in DuelState.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"PushNotifications", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<S.PushNotification> PushNotifications
    {
      get { return _PushNotifications; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// An id and a text body, both optional. An all-default notification still appears in its
  /// parent's list as tag 0x42 and length 0x00, two bytes with no payload.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PushNotification")]
  public class PushNotification : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _Id = default(int);
    /// <summary>
    /// Id 0 is the default and is not written, so a notification with Id 0 cannot be distinguished
    /// from one whose id was never set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    
    private string _Content = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Content
    {
      get { return _Content; }
      set { _Content = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Payload of two fields: a string id and an int amount. Both are omitted when empty or zero.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CommandIncrementBlockerValue")]
  public class CommandIncrementBlockerValue : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private string _CampaignId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CampaignId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string CampaignId
    {
      get { return _CampaignId; }
      set { _CampaignId = value; }
    }
    
    private int _Value = default(int);
    /// <summary>
    /// A zero Value is dropped from the output. A negative Value is written as a ten-byte varint
    /// under TwosComplement.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Value
    {
      get { return _Value; }
      set { _Value = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Payload with a single optional bool under tag 1. false is omitted, so a false payload
  /// serializes to zero bytes.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CommandSetTowerFailNotificationShowedState")]
  public class CommandSetTowerFailNotificationShowedState : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private bool _value = default(bool);
    /// <summary>
    /// The property is named value. Inside its setter the name still binds to the implicit setter
    /// parameter, so _value = value stores the incoming argument. The wire identity is tag 1
    /// whatever the property is called.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool value
    {
      get { return _value; }
      set { _value = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Wraps one repeated list of MoneyPackageState submessages under tag 1. An empty list writes
  /// nothing.
  /// </summary>
  [Serializable, ProtoContract(Name=@"MoneyState")]
  public class MoneyState : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Getter-only list filled in place by the serializer. Entries keep wire order, and duplicates
    /// with the same PackageId are kept as separate entries.
    /// </summary>
    private readonly List<MoneyPackageState> _MoneyPackageStates = new List<S.MoneyPackageState>();
    [global::ProtoBuf.ProtoMember(1, Name=@"MoneyPackageStates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<S.MoneyPackageState> MoneyPackageStates
    {
      get { return _MoneyPackageStates; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// One optional string id. An entry whose id is "" is written as an empty submessage, tag 0x0A
  /// plus length 0x00.
  /// </summary>
  [Serializable, ProtoContract(Name=@"MoneyPackageState")]
  public class MoneyPackageState : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private string _PackageId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PackageId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PackageId
    {
      get { return _PackageId; }
      set { _PackageId = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Payload that carries a single nested CardState message under tag 1.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CommandGetCard")]
  public class CommandGetCard : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private CardState _CardState = null;
    /// <summary>
    /// A null CardState writes nothing for tag 1. When the field is present, the reader creates a
    /// CardState, or merges into one already set on the instance being filled.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CardState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CardState CardState
    {
      get { return _CardState; }
      set { _CardState = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Holds a repeated list of ScheduledNotification submessages. The list is read-only and filled
  /// in place like the other lists here.
  /// </summary>
  [Serializable, ProtoContract(Name=@"NotificationsState")]
  public class NotificationsState : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    private readonly List<ScheduledNotification> _ScheduledNotifications = new List<S.ScheduledNotification>();
    [global::ProtoBuf.ProtoMember(1, Name=@"ScheduledNotifications", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<S.ScheduledNotification> ScheduledNotifications
    {
      get { return _ScheduledNotifications; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// An id, two strings and a 64-bit tick count. Each is omitted at its default of 0 or "".
  /// </summary>
  [Serializable, ProtoContract(Name=@"ScheduledNotification")]
  public class ScheduledNotification : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _Id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    
    private string _Title = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Title
    {
      get { return _Title; }
      set { _Title = value; }
    }
    
    private string _Text = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Text
    {
      get { return _Text; }
      set { _Text = value; }
    }
    
    private long _Ticks = default(long);
    /// <summary>
    /// The long is written as a varint of its 64 bits. Any non-negative value fits in at most nine
    /// bytes after the tag, a negative one takes ten, and 0 is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Ticks", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long Ticks
    {
      get { return _Ticks; }
      set { _Ticks = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Declares no fields of its own. Serializing an instance yields zero bytes, apart from any
  /// unknown fields kept in extensionObject.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CommandMkTowerWatchAd")]
  public class CommandMkTowerWatchAd : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// No declared fields. It serializes to an empty message unless unknown fields were preserved
  /// from a read.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CommandStartTower")]
  public class CommandStartTower : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Payload of one optional string under tag 1. The member is named tag, which has no link to the
  /// protobuf tag number it is stored under.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CommandGetFromTag")]
  public class CommandGetFromTag : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private string _tag = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string tag
    {
      get { return _tag; }
      set { _tag = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Payload with a single optional bool named value. The setter binding works as described for the
  /// other value property, and false is omitted from the output.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CommandHasSpendEnergySet")]
  public class CommandHasSpendEnergySet : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private bool _value = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool value
    {
      get { return _value; }
      set { _value = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// No declared fields. An instance writes as an empty message.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CommandEndTower")]
  public class CommandEndTower : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// No declared fields. It serializes to zero bytes unless preserved unknown fields exist.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CommandAgainTowerRoundUse")]
  public class CommandAgainTowerRoundUse : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Four int counters under tags 1 to 4. The class keeps no relation among them; for example,
  /// TotalFight is not computed from WinFight and LoseFight.
  /// </summary>
  [Serializable, ProtoContract(Name=@"OnTierFightStatistics")]
  public class OnTierFightStatistics : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _TotalFight = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TotalFight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TotalFight
    {
      get { return _TotalFight; }
      set { _TotalFight = value; }
    }
    
    private int _WinFight = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"WinFight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int WinFight
    {
      get { return _WinFight; }
      set { _WinFight = value; }
    }
    
    private int _LoseFight = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"LoseFight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LoseFight
    {
      get { return _LoseFight; }
      set { _LoseFight = value; }
    }
    
    private int _TryBossWin = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"TryBossWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TryBossWin
    {
      get { return _TryBossWin; }
      set { _TryBossWin = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Seven optional fields: an int id, four strings, an enum and a nested BotStats. At their
  /// defaults all of them are omitted, so an empty opponent writes zero bytes.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PvpOpponent")]
  public class PvpOpponent : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _PlayerId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PlayerId
    {
      get { return _PlayerId; }
      set { _PlayerId = value; }
    }
    
    private string _Name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }
    
    private string _PresetId = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"PresetId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PresetId
    {
      get { return _PresetId; }
      set { _PresetId = value; }
    }
    
    private StyleSchoolType _SchoolType = StyleSchoolType.NoneStyle;
    /// <summary>
    /// The enum is written as a varint of its underlying value under tag 4.
    /// StyleSchoolType.NoneStyle matches the default and is never written, so reading a message
    /// without tag 4 yields NoneStyle.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"SchoolType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(StyleSchoolType.NoneStyle)]
    public StyleSchoolType SchoolType
    {
      get { return _SchoolType; }
      set { _SchoolType = value; }
    }
    
    private string _SettingsId = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"SettingsId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SettingsId
    {
      get { return _SettingsId; }
      set { _SettingsId = value; }
    }
    
    private BotStats _BotStats = null;
    /// <summary>
    /// A null BotStats writes nothing. When present, it is nested as a length-delimited submessage
    /// under tag 6.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"BotStats", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BotStats BotStats
    {
      get { return _BotStats; }
      set { _BotStats = value; }
    }
    
    private string _FacebookId = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"FacebookId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string FacebookId
    {
      get { return _FacebookId; }
      set { _FacebookId = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Four FixedSize floats, each written as one tag byte plus four bytes when non-zero. With all
  /// four set, the body is 20 bytes, and inside PvpOpponent it adds 0x32 0x14 in front, 22 bytes in
  /// total.
  /// </summary>
  [Serializable, ProtoContract(Name=@"BotStats")]
  public class BotStats : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private float _Energy = default(float);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Energy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float Energy
    {
      get { return _Energy; }
      set { _Energy = value; }
    }
    
    private float _Protection = default(float);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Protection", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float Protection
    {
      get { return _Protection; }
      set { _Protection = value; }
    }
    
    private float _Attack = default(float);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Attack", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float Attack
    {
      get { return _Attack; }
      set { _Attack = value; }
    }
    
    private float _Power = default(float);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Power", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float Power
    {
      get { return _Power; }
      set { _Power = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Two enum fields with non-zero-named defaults. Values equal to those defaults are not written,
  /// so an explicit GameResultDraw or BattleActionType.Null looks the same on the wire as an unset
  /// field.
  /// </summary>
  [Serializable, ProtoContract(Name=@"QuestLogicData")]
  public class QuestLogicData : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private EloRatingGameResult _LastGameResult = EloRatingGameResult.GameResultDraw;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"LastGameResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(EloRatingGameResult.GameResultDraw)]
    public EloRatingGameResult LastGameResult
    {
      get { return _LastGameResult; }
      set { _LastGameResult = value; }
    }
    
    private BattleActionType _LastUsedAction = BattleActionType.Null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"LastUsedAction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(BattleActionType.Null)]
    public BattleActionType LastUsedAction
    {
      get { return _LastUsedAction; }
      set { _LastUsedAction = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Carries a repeated list of Command messages under tag 1 and one optional SportsmanState under
  /// tag 2. Reading keeps commands in the order they were written.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CommandBatch")]
  public class CommandBatch : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Getter-only, so the reader appends into this list. Deserializing into a batch that already
    /// holds commands adds the incoming ones after the existing entries instead of replacing them.
    /// </summary>
    private readonly List<Command> _commandsList = new List<Command>();
    [global::ProtoBuf.ProtoMember(1, Name=@"commandsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Command> commandsList
    {
      get { return _commandsList; }
    }
    
    private SportsmanState _State = null;
    /// <summary>
    /// Null by default and then omitted. When present, the nested state is read into a new
    /// instance, or merged into the existing one if the target already has one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SportsmanState State
    {
      get { return _State; }
      set { _State = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Payload keyed by a single QuestId string. An empty id is left off the wire and reads back as
  /// "".
  /// </summary>
  [Serializable, ProtoContract(Name=@"CommandCompleteQuest")]
  public class CommandCompleteQuest : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private string _QuestId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"QuestId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string QuestId
    {
      get { return _QuestId; }
      set { _QuestId = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Payload with a QuestId and an int Increment. A zero Increment is omitted and reads back as 0,
  /// and a negative one is written as a ten-byte varint.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CommandIncreaseQuestCompletedNumber")]
  public class CommandIncreaseQuestCompletedNumber : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private string _QuestId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"QuestId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string QuestId
    {
      get { return _QuestId; }
      set { _QuestId = value; }
    }
    
    private int _Increment = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Increment", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Increment
    {
      get { return _Increment; }
      set { _Increment = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Payload of one QuestId string under tag 1, omitted when empty.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CommandDeleteQuest")]
  public class CommandDeleteQuest : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private string _QuestId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"QuestId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string QuestId
    {
      get { return _QuestId; }
      set { _QuestId = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Payload of one QuestId string under tag 1. Like the other quest payloads, an all-default
  /// instance serializes to zero bytes.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CommandGetQuestRevenue")]
  public class CommandGetQuestRevenue : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private string _QuestId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"QuestId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string QuestId
    {
      get { return _QuestId; }
      set { _QuestId = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}

#pragma warning restore 1591
