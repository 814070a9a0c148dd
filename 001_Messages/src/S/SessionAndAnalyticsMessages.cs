/*
 * Defines protobuf-net message contracts with no behaviour beyond storing property values: profile
 * lookups, session boundary reports, random-user queries, payment and feedback submissions, debug
 * commands and batched analytics events. protobuf-net reads each ProtoMember tag and DataFormat by
 * reflection and writes every property as a tagged field, so the wire shape comes from those
 * numbers and formats, not from the C# names or their order. The analytics types nest: an
 * AnalyticsEventRequest holds AnalyticsEvent items, each of which may carry one
 * AnalyticsEventParams holding typed lists of column-name/value pairs. Every class implements
 * IExtensible and keeps an extensionObject, so fields whose tags it does not know are kept and
 * written back out instead of being lost.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace S {
  /// <summary>
  /// Carries one string key and the requesting player's id under tags 2 and 6; no other tags are
  /// declared, so a peer must use exactly these two numbers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetProfileByFacebookIdRequest")]
  public class GetProfileByFacebookIdRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The "" initializer equals the DefaultValue below, so an empty key is not written at all, and
    /// a reader that finds no tag 2 keeps "" from the initializer rather than getting null.
    /// </summary>
    private string _FacebookId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"FacebookId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string FacebookId
    {
      get { return _FacebookId; }
      set { _FacebookId = value; }
    }
    private int _PlayerId = default(int);
    /// <summary>
    /// TwosComplement writes a plain varint after the tag byte 0x30, which is (6&lt;&lt;3)|0. A
    /// PlayerId of 300 takes two value bytes, a negative id such as -1 is sign-extended to ten
    /// bytes, and 0 equals the default and is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PlayerId
    {
      get { return _PlayerId;  }
      set { _PlayerId = value;  }
    }
    /// <summary>
    /// Stores fields this class has no member for; GetExtensionObject creates the store only when
    /// createIfMissing is true, so messages without unknown fields never allocate it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Batch form of the profile lookup: a list of id strings and a list of FacebookModel entries,
  /// plus the player id, two float values and a Version number. Tag 1 is not declared.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetSortProfileByFacebookIdRequest")]
  public class GetSortProfileByFacebookIdRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Get-only and created with the object, so StackIds is never null and callers fill it with
    /// Add. On read, protobuf-net appends each incoming tag-2 element to this existing list, so
    /// reading into an instance that already has entries keeps the old ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _StackIds = new global::System.Collections.Generic.List<string>();
    /// <summary>
    /// Without IsPacked each string is written as its own tag-2 length-delimited entry. An empty
    /// list writes nothing, so a reader cannot tell an empty list from an absent one.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"StackIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> StackIds
    {
      get { return _StackIds; }
    }
  
    private int _PlayerId = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PlayerId
    {
      get { return _PlayerId;  }
      set { _PlayerId = value;  }
    }
    private float _fromPower = default(float);
    /// <summary>
    /// FixedSize encodes the float as four little-endian bytes after tag byte 0x25, which is
    /// (4&lt;&lt;3)|5, whatever its magnitude. 0.0f equals the DefaultValue and is skipped.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "fromPower", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float fromPower
    {
      get { return _fromPower;  }
      set { _fromPower = value;  }
    }
    private float _beforePower = default(float);
    /// <summary>
    /// Same four-byte encoding as fromPower under tag 5, tag byte 0x2D; the class does not relate
    /// the two values to each other.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "beforePower", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float beforePower
    {
      get { return _beforePower;  }
      set { _beforePower = value;  }
    }

    /// <summary>
    /// Each FacebookModel is written as a nested length-delimited message under tag 6, in list
    /// order, and appended to this list on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<S.FacebookModel> _FacebookModels = new global::System.Collections.Generic.List<S.FacebookModel>();
    [global::ProtoBuf.ProtoMemberAttribute(6, Name=@"FacebookModels", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<S.FacebookModel> FacebookModels
    {
      get { return _FacebookModels; }
    }

    private int _Version = default(int);
    /// <summary>
    /// Varint like PlayerId, under tag byte 0x38; a Version of 0 is indistinguishable from an unset
    /// one because 0 is never written.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = "Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Version
    {
      get { return _Version;  }
      set { _Version = value;  }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	/// <summary>
	/// Reports a session boundary for a player. StartOrEndTime is the only time field whichever
	/// boundary is meant, and nothing in the class marks which boundary it is.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SessionRequest")]
  public class SessionRequest : global::ProtoBuf.IExtensible
  {
    private int _PlayerId = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PlayerId
    {
      get { return _PlayerId;  }
      set { _PlayerId = value;  }
    }
    /// <summary>
    /// 0 is the default and is omitted, so a SessionId of 0 and an unset SessionId read back the
    /// same; HasSessionId is a separate flag, not a nullable.
    /// </summary>
    private int _SessionId = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "SessionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SessionId
    {
      get { return _SessionId;  }
      set { _SessionId = value;  }
    }

    /// <summary>
    /// Encoded as a varint of 7 bits per byte. A value of 2^40 needs 41 bits and so takes six
    /// bytes; a negative long always takes ten.
    /// </summary>
    private long _StartOrEndTime = default(long);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "StartOrEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long StartOrEndTime
    {
      get { return _StartOrEndTime;  }
      set { _StartOrEndTime = value;  }
    }

    /// <summary>
    /// false equals the default, so this field appears on the wire only when true, and a reader
    /// that sees no tag 4 gets false.
    /// </summary>
    private bool _HasSessionId = default(bool);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "HasSessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool HasSessionId
    {
      get { return _HasSessionId;  }
      set { _HasSessionId = value;  }
    }
    /// <summary>
    /// Varint long under tag 5, with the same size rules as StartOrEndTime; 0 is omitted.
    /// </summary>
    private long _LogDate = default(long);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "LogDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long LogDate
    {
      get { return _LogDate;  }
      set { _LogDate = value;  }
    }
    
    /// <summary>
    /// Held as text, not a number, so it is copied as-is with no parsing or ordering. An empty
    /// string is not transmitted.
    /// </summary>
    private string _VersionNumber = "";
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "VersionNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string VersionNumber
    {
      get { return _VersionNumber; }
      set { _VersionNumber = value;  }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Id and name pair used as the element type of GetSortProfileByFacebookIdRequest.FacebookModels.
  /// With both strings left at "", neither field is written and the entry encodes as a zero-length
  /// nested message of just the tag and length bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FacebookModel")]
  public class FacebookModel : global::ProtoBuf.IExtensible
  {
    private string _Id = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "Id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Id
    {
      get { return _Id; }
      set { _Id = value; }
    }

    private string _Name = "";
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds two exclusion lists, one of string ids and one of int player ids. The contract has no
  /// count or limit field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetRandomUserIds")]
  public class GetRandomUserIds : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Get-only list, never null; each string is a separate tag-1 entry, and duplicates are sent as
    /// given.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _IgnoreFacebookIds = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"IgnoreFacebookIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> IgnoreFacebookIds
    {
      get { return _IgnoreFacebookIds; }
    }

    private readonly global::System.Collections.Generic.List<int> _IgnorePlayerIds = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Not packed, so each id is its own tag-2 varint. For example, ids 5, 7 and 9 cost six bytes:
    /// tag byte 0x10 plus one value byte each.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"IgnorePlayerIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> IgnorePlayerIds
    {
      get { return _IgnorePlayerIds; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Payment record with a user name, two float amounts and a currency string, under tags 2 to 5;
  /// tag 1 is not declared.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RegisterPayment")]
  public class RegisterPayment : global::ProtoBuf.IExtensible
  {
    private string _userName = "";
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "userName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string userName
    {
      get { return _userName; }
      set { _userName = value; }
    }
    private float _paymentAmountOut = default(float);
    /// <summary>
    /// Float keeps about seven significant digits. An amount of 123456.78 is stored as the nearest
    /// float, 123456.78125, because floats near that size are spaced 2^-7 apart.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "paymentAmountOut", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float paymentAmountOut
    {
      get { return _paymentAmountOut;  }
      set { _paymentAmountOut = value;  }
    }
    private float _paymentAmountLocal = default(float);
    /// <summary>
    /// Same float precision rule as paymentAmountOut, under tag 4; 0.0f is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "paymentAmountLocal", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float paymentAmountLocal
    {
      get { return _paymentAmountLocal;  }
      set { _paymentAmountLocal = value;  }
    }
   /// <summary>
   /// Plain string with no format checks in this class; empty means not sent.
   /// </summary>
   private string _paymentCurrency = "";
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "paymentCurrency", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string paymentCurrency
    {
      get { return _paymentCurrency; }
      set { _paymentCurrency = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Three free-text strings under tags 1 to 3; any left at "" are omitted from the message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendFeedback")]
  public class SendFeedback : global::ProtoBuf.IExtensible
  {
    private string _email = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "email", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string email
    {
      get { return _email; }
      set { _email = value; }
    }
    private string _caption = "";
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "caption", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string caption
    {
      get { return _caption; }
      set { _caption = value; }
    }
    private string _description = "";
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Two settings for a debug listing: an int Limit and a bool flag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DebugAllPlayersRequest")]
  public class DebugAllPlayersRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A Limit of 0 is the default and is never written, so the receiver cannot distinguish "0"
    /// from "not set".
    /// </summary>
    private int _Limit = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "Limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Limit
    {
      get { return _Limit;  }
      set { _Limit = value;  }
    }
    private bool _CheckUpdateVersion = default(bool);
    /// <summary>
    /// Written only when true, as varint 1 under tag byte 0x10.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "CheckUpdateVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool CheckUpdateVersion
    {
      get { return _CheckUpdateVersion; }
      set { _CheckUpdateVersion = value;  }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Generic parameter slots: a string Id, then three strings, three ints and three floats under
  /// tags 1 to 10. The class gives the slots no meaning of its own, and any slot left at its
  /// default costs no bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DebugCustomRequest")]
  public class DebugCustomRequest : global::ProtoBuf.IExtensible
  {
    private string _Id = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "Id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
  
    /// <summary>
    /// The three string slots behave alike: "" is omitted and restored from the initializer on
    /// read.
    /// </summary>
    private string _StringParam1 = "";
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "StringParam1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string StringParam1
    {
      get { return _StringParam1; }
      set { _StringParam1 = value; }
    }
    private string _StringParam2 = "";
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "StringParam2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string StringParam2
    {
      get { return _StringParam2; }
      set { _StringParam2 = value; }
    }
    private string _StringParam3 = "";
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "StringParam3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string StringParam3
    {
      get { return _StringParam3; }
      set { _StringParam3 = value; }
    }

    /// <summary>
    /// The int slots are varints; 0 is omitted, and negative values take ten bytes each.
    /// </summary>
    private int _IntParam1 = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "IntParam1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int IntParam1
    {
      get { return _IntParam1;  }
      set { _IntParam1 = value;  }
    }
    private int _IntParam2 = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "IntParam2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int IntParam2
    {
      get { return _IntParam2;  }
      set { _IntParam2 = value;  }
    }
    private int _IntParam3 = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = "IntParam3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int IntParam3
    {
      get { return _IntParam3;  }
      set { _IntParam3 = value;  }
    }
    /// <summary>
    /// The float slots are four bytes each when non-zero, with tag bytes 0x45, 0x4D and 0x55 for
    /// tags 8, 9 and 10.
    /// </summary>
    private float _FloatParam1 = default(float);
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = "FloatParam1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float FloatParam1
    {
      get { return _FloatParam1;  }
      set { _FloatParam1 = value;  }
    }
    private float _FloatParam2 = default(float);
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = "FloatParam2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float FloatParam2
    {
      get { return _FloatParam2;  }
      set { _FloatParam2 = value;  }
    }
    private float _FloatParam3 = default(float);
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = "FloatParam3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float FloatParam3
    {
      get { return _FloatParam3;  }
      set { _FloatParam3 = value;  }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Wraps a batch of events; each AnalyticsEvent becomes its own tag-1 nested message in list
	/// order, so a batch of three events has three tag-1 entries.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AnalyticsEventRequest")]
  public class AnalyticsEventRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Get-only and never null; an empty batch serializes to zero bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<S.AnalyticsEvent> _AnalyticsEvents = new global::System.Collections.Generic.List<S.AnalyticsEvent>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"AnalyticsEvents", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<S.AnalyticsEvent> AnalyticsEvents
    {
      get { return _AnalyticsEvents; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	
  /// <summary>
  /// One logged event: a name, a player id, a date as a long, and an optional parameter block. Tag
  /// 3 is not declared, and LogDate uses tag 5 while Params uses tag 4, so the declaration order
  /// does not match the tag order.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AnalyticsEvent")]
  public class AnalyticsEvent : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Empty LogName is omitted like other defaulted strings.
    /// </summary>
    private string _LogName = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "LogName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string LogName
    {
      get { return _LogName; }
      set { _LogName = value; }
    }
    private int _PlayerId = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PlayerId
    {
      get { return _PlayerId;  }
      set { _PlayerId = value;  }
    }
    private long _LogDate = default(long);
    /// <summary>
    /// Varint long under tag byte 0x28; 0 means not written.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "LogDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long LogDate
    {
      get { return _LogDate;  }
      set { _LogDate = value;  }
    }

    /// <summary>
    /// Starts null, matching DefaultValue(null), so an event without parameters has no tag 4 and
    /// reads back with Params null; code reading ParamsString or the other lists must check for
    /// null first.
    /// </summary>
    private S.AnalyticsEventParams _Params = null;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "Params", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S.AnalyticsEventParams Params
    {
      get { return _Params; }
      set { _Params = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds five typed lists of column-name/value pairs, under tags 4, 5, 6, 8 and 9. Nothing stops
  /// the same ColumnName appearing in more than one list or twice in one list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AnalyticsEventParams")]
  public class AnalyticsEventParams : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Like the other four lists, get-only and never null, so callers only add entries. Incoming
    /// elements are appended on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<S.ParamString> _ParamsString = new global::System.Collections.Generic.List<S.ParamString>();
    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"ParamsString", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<S.ParamString> ParamsString
    {
      get { return _ParamsString; }
    }
  
    private readonly global::System.Collections.Generic.List<S.ParamInt> _ParamsInt = new global::System.Collections.Generic.List<S.ParamInt>();
    [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"ParamsInt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<S.ParamInt> ParamsInt
    {
      get { return _ParamsInt; }
    }
  
    private readonly global::System.Collections.Generic.List<S.ParamDate> _ParamsDate = new global::System.Collections.Generic.List<S.ParamDate>();
    [global::ProtoBuf.ProtoMemberAttribute(6, Name=@"ParamsDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<S.ParamDate> ParamsDate
    {
      get { return _ParamsDate; }
    }
    
    private readonly global::System.Collections.Generic.List<S.ParamFloat> _ParamsFloat = new global::System.Collections.Generic.List<S.ParamFloat>();
    /// <summary>
    /// Tag 7 is not used between ParamsDate and ParamsFloat; readers match by tag, so the gap costs
    /// nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(8, Name=@"ParamsFloat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<S.ParamFloat> ParamsFloat
    {
      get { return _ParamsFloat; }
    }
  
    private readonly global::System.Collections.Generic.List<S.ParamBool> _ParamsBool = new global::System.Collections.Generic.List<S.ParamBool>();
    [global::ProtoBuf.ProtoMemberAttribute(9, Name=@"ParamsBool", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<S.ParamBool> ParamsBool
    {
      get { return _ParamsBool; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Date parameter: a column name, a long value and a DateType that says how to read the long.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ParamDate")]
  public class ParamDate : global::ProtoBuf.IExtensible
  {
    private string _ColumnName = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "ColumnName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ColumnName
    {
      get { return _ColumnName; }
      set { _ColumnName = value; }
    }
    /// <summary>
    /// Varint long, omitted when 0.
    /// </summary>
    private long _LogDate = default(long);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "LogDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long LogDate
    {
      get { return _LogDate;  }
      set { _LogDate = value;  }
    }
  
    /// <summary>
    /// Initialized to DateType.DateTime, which is also its DefaultValue, so that value is never
    /// written and a reader gets it back from the initializer. Any other DateType is written as the
    /// varint of its underlying number.
    /// </summary>
    private S.DateType _Type = S.DateType.DateTime;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(S.DateType.DateTime)]
    public S.DateType Type
    {
      get { return _Type; }
      set { _Type = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// String parameter pairing a column name with text; either field left at "" is not sent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ParamString")]
  public class ParamString : global::ProtoBuf.IExtensible
  {
    private string _ColumnName = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "ColumnName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ColumnName
    {
      get { return _ColumnName; }
      set { _ColumnName = value; }
    }
    private string _LogString = "";
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "LogString", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string LogString
    {
      get { return _LogString; }
      set { _LogString = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Int parameter; LogInt is a varint, so 0 is omitted and negative values take ten bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ParamInt")]
  public class ParamInt : global::ProtoBuf.IExtensible
  {
    private string _ColumnName = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "ColumnName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ColumnName
    {
      get { return _ColumnName; }
      set { _ColumnName = value; }
    }
    private int _LogInt = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "LogInt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LogInt
    {
      get { return _LogInt;  }
      set { _LogInt = value;  }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Float parameter; a non-zero LogFloat is always four bytes under tag byte 0x15.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ParamFloat")]
  public class ParamFloat : global::ProtoBuf.IExtensible
  {
    private string _ColumnName = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "ColumnName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ColumnName
    {
      get { return _ColumnName; }
      set { _ColumnName = value; }
    }
    private float _LogFloat = default(float);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "LogFloat", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float LogFloat
    {
      get { return _LogFloat;  }
      set { _LogFloat = value;  }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Bool parameter; LogBool is written as varint 1 only when true and reads back false when
  /// absent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ParamBool")]
  public class ParamBool : global::ProtoBuf.IExtensible
  {
    private string _ColumnName = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "ColumnName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ColumnName
    {
      get { return _ColumnName; }
      set { _ColumnName = value; }
    }
    private bool _LogBool = default(bool);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "LogBool", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool LogBool
    {
      get { return _LogBool;  }
      set { _LogBool = value;  }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
