/*
 * Holds the message classes and enums that protobuf-net reads and writes for server replies,
 * payment validation and duel matchmaking. Each class is a plain holder: private fields with
 * starting values, public properties tagged with a field number, and an explicit IExtensible
 * implementation that keeps unknown fields. protobuf-net matches data to properties by tag number
 * when writing and reading, so the numbers, the field initializers and the DefaultValue attributes
 * together form the wire contract. GetDuelOpponentRequest and GetDuelOpponentResponce both nest
 * DuelPlayerState, which holds a list of DuelCardState, so a duel player travels as one nested
 * message tree. No class checks or limits the values it stores.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace S {

  #region Messages
  /// <summary>
  /// Reply envelope holding a ResponseCode, two strings, a player id, a timestamp and a request
  /// serial number under tags 1 to 6. Every field is optional, and any field left at the value in
  /// its DefaultValue attribute is skipped on write, so a freshly built Response with no unknown
  /// fields serializes to zero bytes.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "Response")]
  public class Response : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Holds fields read from the wire whose tag numbers this class does not declare, so they
    /// survive a read and re-write. It stays null until protobuf-net asks for it with
    /// createIfMissing set. Every class below has the same field for the same purpose.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The initializer must equal the DefaultValue on ResponseCode. When the code is
    /// UNDEFINED_RESPONSE nothing is written, and a reader that finds no field 1 keeps this
    /// initializer. If the two differed, an omitted field would come back as the initializer's
    /// value rather than the attribute's.
    /// </summary>
    private global::S.ResponseCode responseCode_ = global::S.ResponseCode.UNDEFINED_RESPONSE;
    /// <summary>
    /// Strings start empty rather than null, so getters on a new or partly filled message return ""
    /// and not null. An empty string matches the DefaultValue and is not written.
    /// </summary>
    private string serverStackTrace_ = "";
    private int playerId_ = 0;
    /// <summary>
    /// With TwosComplement this long is a plain varint. Zero is skipped, a small positive value
    /// takes one or two bytes, and any negative value takes ten.
    /// </summary>
    private long timestamp_ = 0L;
    private int requestSerialNumber_ = 0;
    private string additionData_ = "";

    /// <summary>
    /// Empty on purpose: all starting state comes from the field initializers. protobuf-net builds
    /// instances through this constructor before filling tags, so those initializers become the
    /// values of absent fields.
    /// </summary>
    public Response() {
    }

    /// <summary>
    /// The tag number is what the wire carries. Renaming the property or its Name value leaves the
    /// bytes unchanged, but renumbering or reusing a tag makes old and new peers misread each
    /// other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "ResponseCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::S.ResponseCode.UNDEFINED_RESPONSE)]
    public global::S.ResponseCode ResponseCode {
      get { return responseCode_; }
      set {
        // Setters store the value as given and validate nothing, so any value is kept as is,
        // including an enum number with no member.
        responseCode_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "ServerStackTrace", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ServerStackTrace {
      get { return serverStackTrace_; }
      set {
        serverStackTrace_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "Timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public long Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "RequestSerialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int RequestSerialNumber {
      get { return requestSerialNumber_; }
      set {
        requestSerialNumber_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "AdditionData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string AdditionData {
      get { return additionData_; }
      set {
        additionData_ = value;
      }
    }

    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through an IExtensible
    /// reference. The field is passed by ref so Extensible.GetExtensionObject can allocate and
    /// store the extension in place when createIfMissing is true. Otherwise it returns whatever is
    /// already there, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  /// <summary>
  /// Two-field reply pairing Success with CydaRioerId. false and 0 both match their defaults, so a
  /// reply with Success false and no id writes nothing at all.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "SetFacebookIdResponse")]
  public class SetFacebookIdResponse : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private bool success_ = false;
    private int cydaRioerId_ = 0;
    public SetFacebookIdResponse() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "Success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool Success {
      get { return success_; }
      set {
        success_ = value;
      }
    }

    /// <summary>
    /// TwosComplement is the plain varint encoding. The same tag, name and type recur in the two
    /// classes that follow.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "CydaRioerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int CydaRioerId {
      get { return cydaRioerId_; }
      set {
        cydaRioerId_ = value;
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  /// <summary>
  /// Same tags and types as SetFacebookIdResponse, so bytes written by one read cleanly as the
  /// other. They are still separate classes and must be kept in step by hand if either changes.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "SetPlayGamesIdResponse")]
  public class SetPlayGamesIdResponse : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private bool success_ = false;
    private int cydaRioerId_ = 0;

    public SetPlayGamesIdResponse() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "Success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool Success {
      get { return success_; }
      set {
        success_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "CydaRioerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int CydaRioerId {
      get { return cydaRioerId_; }
      set {
        cydaRioerId_ = value;
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  /// <summary>
  /// Third copy of the Success plus CydaRioerId shape, again on tags 1 and 2.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "SetGameCenterIdResponse")]
  public class SetGameCenterIdResponse : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private bool success_ = false;
    private int cydaRioerId_ = 0;
    public SetGameCenterIdResponse() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "Success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool Success {
      get { return success_; }
      set {
        success_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "CydaRioerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int CydaRioerId {
      get { return cydaRioerId_; }
      set {
        cydaRioerId_ = value;
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  /// <summary>
  /// Carries only a repeated int field. IsPacked is not set, so each id is written as its own tag-1
  /// entry. For example, ids 5, 7 and 300 cost a one-byte tag each plus varints of 1, 1 and 2
  /// bytes, which makes 7 bytes.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "GetRandomUserIdsResponse")]
  public class GetRandomUserIdsResponse : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The list is read-only and created up front, so UserIds is never null. protobuf-net adds
    /// decoded values into this existing list, so merging data into an instance that already holds
    /// ids appends to them rather than replacing them.
    /// </summary>
    private readonly scg::List<int> userIds_ = new scg::List<int>();

    public GetRandomUserIdsResponse() {
    }

    /// <summary>
    /// There is no DefaultValue or IsRequired here. An empty list writes no entries and reads back
    /// as an empty list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = "UserIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<int> UserIds {
      get { return userIds_; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  /// <summary>
  /// Pairs a string id with a byte array that this class passes through without interpreting.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "GetProfileByFacebookIdResponse")]
  public class GetProfileByFacebookIdResponse : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private string facebookId_ = "";
    /// <summary>
    /// Profile starts as null, and null is skipped on write. A reply without profile bytes
    /// therefore reads back with Profile null, not an empty array, so readers must check for null.
    /// </summary>
    private byte[] profile_ = null;
    public GetProfileByFacebookIdResponse() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "FacebookId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string FacebookId {
      get { return facebookId_; }
      set {
        facebookId_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "Profile", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] Profile {
      get { return profile_; }
      set {
        profile_ = value;
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  /// <summary>
  /// Tags 1 and 2 match GetProfileByFacebookIdResponse and tag 3 is added. Bytes written in the
  /// two-field shape read into this class with HasProfile left false.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "GetSortProfileFacebookResponce")]
  public class GetSortProfileFacebookResponce : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private string facebookId_ = "";
    private byte[] profile_ = null;
    /// <summary>
    /// HasProfile is its own field 3, and nothing in this class ties it to Profile. It can be true
    /// while Profile is null, or false while bytes are present.
    /// </summary>
    private bool hasProfile_ = false;
    public GetSortProfileFacebookResponce() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "FacebookId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string FacebookId {
      get { return facebookId_; }
      set {
        facebookId_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "Profile", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] Profile {
      get { return profile_; }
      set {
        profile_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "HasProfile", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool HasProfile {
      get { return hasProfile_; }
      set {
        hasProfile_ = value;
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  /// <summary>
  /// Two counters that are skipped while zero. A reply with both at 0 serializes empty and reads
  /// back as 0 and 0.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "DebugAllPlayersResponse")]
  public class DebugAllPlayersResponse : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private int successfulCount_ = 0;
    private int failedCount_ = 0;
    public DebugAllPlayersResponse() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "SuccessfulCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int SuccessfulCount {
      get { return successfulCount_; }
      set {
        successfulCount_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "FailedCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int FailedCount {
      get { return failedCount_; }
      set {
        failedCount_ = value;
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  /// <summary>
  /// General-purpose holder of three strings, three ints and three floats on tags 1 to 9, with
  /// strings first. The class gives no meaning to any slot, so sender and receiver must agree on
  /// them by position.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "DebugCustomResponse")]
  public class DebugCustomResponse : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private string stringParam1_ = "";
    private string stringParam2_ = "";
    private string stringParam3_ = "";
    private int intParam1_ = 0;
    private int intParam2_ = 0;
    private int intParam3_ = 0;
    /// <summary>
    /// The floats use FixedSize, the 32-bit fixed wire type. Each value that is written costs a
    /// one-byte tag plus four bytes, whatever its size. 0f matches the default and is skipped.
    /// </summary>
    private float floatParam1_ = 0f;
    private float floatParam2_ = 0f;
    private float floatParam3_ = 0f;
    public DebugCustomResponse() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "StringParam1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string StringParam1 {
      get { return stringParam1_; }
      set {
        stringParam1_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "StringParam2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string StringParam2 {
      get { return stringParam2_; }
      set {
        stringParam2_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "StringParam3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string StringParam3 {
      get { return stringParam3_; }
      set {
        stringParam3_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "IntParam1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int IntParam1 {
      get { return intParam1_; }
      set {
        intParam1_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "IntParam2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int IntParam2 {
      get { return intParam2_; }
      set {
        intParam2_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "IntParam3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int IntParam3 {
      get { return intParam3_; }
      set {
        intParam3_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "FloatParam1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(0f)]
    public float FloatParam1 {
      get { return floatParam1_; }
      set {
        floatParam1_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "FloatParam2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(0f)]
    public float FloatParam2 {
      get { return floatParam2_; }
      set {
        floatParam2_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "FloatParam3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(0f)]
    public float FloatParam3 {
      get { return floatParam3_; }
      set {
        floatParam3_ = value;
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  /// <summary>
  /// Purchase-check message carrying receipt text, two ids, a user name, a store type and a product
  /// guid. ProductGuid is tag 6 here but tag 1 in ValidatePaymentResponse, so the two messages
  /// cannot be read as each other.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "ValidatePayment")]
  public class ValidatePayment : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Receipt is carried as a string, which protobuf encodes as UTF-8 text, not as raw bytes.
    /// </summary>
    private string receipt_ = "";
    private string transactionId_ = "";
    private string storeSpecificId_ = "";
    private string username_ = "";
    /// <summary>
    /// The default is IOSAppStore, value 1. A message for that store omits field 5, and the reader
    /// falls back to IOSAppStore, so an absent StoreType and an explicit IOSAppStore look the same
    /// on the wire.
    /// </summary>
    private global::S.StoreType storeType_ = global::S.StoreType.IOSAppStore;
    private string productGuid_ = "";

    public ValidatePayment() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "Receipt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Receipt {
      get { return receipt_; }
      set {
        receipt_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "TransactionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string TransactionId {
      get { return transactionId_; }
      set {
        transactionId_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "StoreSpecificId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string StoreSpecificId {
      get { return storeSpecificId_; }
      set {
        storeSpecificId_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "Username", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Username {
      get { return username_; }
      set {
        username_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "StoreType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::S.StoreType.IOSAppStore)]
    public global::S.StoreType StoreType {
      get { return storeType_; }
      set {
        storeType_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "ProductGuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ProductGuid {
      get { return productGuid_; }
      set {
        productGuid_ = value;
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  /// <summary>
  /// Reply with a ProductGuid, a ValidationResult and a sandbox flag on tags 1 to 3.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "ValidatePaymentResponse")]
  public class ValidatePaymentResponse : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private string productGuid_ = "";
    /// <summary>
    /// The default is yes, value 1. Because it equals the DefaultValue, a yes result is never
    /// written, and any reply whose field 2 is missing reads back as yes. That includes a reply
    /// that was built without its result ever being set.
    /// </summary>
    private global::S.ValidationResult validationResult_ = global::S.ValidationResult.yes;
    private bool isSandbox_ = false;

    public ValidatePaymentResponse() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "ProductGuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ProductGuid {
      get { return productGuid_; }
      set {
        productGuid_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "ValidationResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::S.ValidationResult.yes)]
    public global::S.ValidationResult ValidationResult {
      get { return validationResult_; }
      set {
        validationResult_ = value;
      }
    }

    /// <summary>
    /// false is skipped, so only a true IsSandbox adds bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "IsSandbox", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool IsSandbox {
      get { return isSandbox_; }
      set {
        isSandbox_ = value;
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  /// <summary>
  /// One entry in a duel player's card list: a string id and a count. Quantity is a plain int with
  /// no range applied here, and a negative count costs ten bytes as a varint.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "DuelCardState")]
  public class DuelCardState : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private string id_ = "";
    private int quantity_ = 0;
    public DuelCardState() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "Id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "Quantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int Quantity {
      get { return quantity_; }
      set {
        quantity_ = value;
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  /// <summary>
  /// Lists ints under tag 1 and nests a DuelPlayerState under tag 2.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "GetDuelOpponentRequest")]
  public class GetDuelOpponentRequest : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Never null. Ids are written as one tag each and appended on read, as with UserIds.
    /// </summary>
    private readonly scg::List<int> previousOpponents_ = new scg::List<int>();
    /// <summary>
    /// Player starts as null and is skipped while null. Once it is set, the whole DuelPlayerState,
    /// including its card list, is written as a length-prefixed sub-message inside this message.
    /// </summary>
    private global::S.DuelPlayerState player_ = null;

    public GetDuelOpponentRequest() {
    }

    [global::ProtoBuf.ProtoMember(1, Name = "PreviousOpponents", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<int> PreviousOpponents {
      get { return previousOpponents_; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "Player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::S.DuelPlayerState Player {
      get { return player_; }
      set {
        player_ = value;
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  /// <summary>
  /// Player snapshot used as Player in GetDuelOpponentRequest and as Opponent in
  /// GetDuelOpponentResponce, so any change to its tags alters both messages.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "DuelPlayerState")]
  public class DuelPlayerState : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private string styleId_ = "";
    /// <summary>
    /// The property and its item type share the name DuelCardState. Inside this class the bare name
    /// would resolve to the property, and the global::S qualification keeps the type reference
    /// unambiguous.
    /// </summary>
    private readonly scg::List<global::S.DuelCardState> duelCardState_ = new scg::List<global::S.DuelCardState>();
    private string countryBanner_ = "";
    private string playerName_ = "";
    private int playerId_ = 0;
    private int power_ = 0;
    public DuelPlayerState() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "StyleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string StyleId {
      get { return styleId_; }
      set {
        styleId_ = value;
      }
    }

    /// <summary>
    /// Each card is written as its own tag-2 sub-message in list order, and read back in that same
    /// order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = "DuelCardState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::S.DuelCardState> DuelCardState {
      get { return duelCardState_; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "CountryBanner", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string CountryBanner {
      get { return countryBanner_; }
      set {
        countryBanner_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PlayerName {
      get { return playerName_; }
      set {
        playerName_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "Power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int Power {
      get { return power_; }
      set {
        power_ = value;
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  /// <summary>
  /// Reply with a DuelOpponentResult and an optional DuelPlayerState on tags 1 and 2.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "GetDuelOpponentResponce")]
  public class GetDuelOpponentResponce : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Result starts at PlayerFinded, value 1, which matches the default and is skipped.
    /// FailedToFind is the only value that ever reaches the wire, and a reply carrying only an
    /// Opponent reads back as PlayerFinded.
    /// </summary>
    private global::S.DuelOpponentResult result_ = global::S.DuelOpponentResult.PlayerFinded;
    /// <summary>
    /// Opponent is skipped while null, and nothing links it to Result, so a reader can receive
    /// PlayerFinded together with a null Opponent.
    /// </summary>
    private global::S.DuelPlayerState opponent_ = null;
    public GetDuelOpponentResponce() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::S.DuelOpponentResult.PlayerFinded)]
    public global::S.DuelOpponentResult Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "Opponent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::S.DuelPlayerState Opponent {
      get { return opponent_; }
      set {
        opponent_ = value;
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  #endregion

  #region Enums
  /// <summary>
  /// Enums travel as the numeric Value given in each ProtoEnum attribute. Every Value here equals
  /// its C# constant, and changing either one changes what peers decode.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "DateType")]
  public enum DateType {
    [global::ProtoBuf.ProtoEnum(Name = "DateTime", Value = 1)] DateTime = 1,
    [global::ProtoBuf.ProtoEnum(Name = "Timespan", Value = 2)] Timespan = 2,
  }

  /// <summary>
  /// The values start at 1 with no member at 0, so default(DuelOpponentResult) is an unnamed value.
  /// The initializer in GetDuelOpponentResponce sets PlayerFinded instead.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "DuelOpponentResult")]
  public enum DuelOpponentResult {
    [global::ProtoBuf.ProtoEnum(Name = "PlayerFinded", Value = 1)] PlayerFinded = 1,
    [global::ProtoBuf.ProtoEnum(Name = "FailedToFind", Value = 2)] FailedToFind = 2,
  }

  /// <summary>
  /// Unlike most enums here this one starts at 0, so default(NetworkType) is IOS_NETWORK.
  /// UNDEFINED_NETWORK sits at 4, between other members, and later members continue at 5 and 6.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "NetworkType")]
  public enum NetworkType {
    [global::ProtoBuf.ProtoEnum(Name = "IOS_NETWORK", Value = 0)] IOS_NETWORK = 0,
    [global::ProtoBuf.ProtoEnum(Name = "VK_NETWORK", Value = 1)] VK_NETWORK = 1,
    [global::ProtoBuf.ProtoEnum(Name = "OK_NETWORK", Value = 2)] OK_NETWORK = 2,
    [global::ProtoBuf.ProtoEnum(Name = "MM_NETWORK", Value = 3)] MM_NETWORK = 3,
    [global::ProtoBuf.ProtoEnum(Name = "UNDEFINED_NETWORK", Value = 4)] UNDEFINED_NETWORK = 4,
    [global::ProtoBuf.ProtoEnum(Name = "ANDROID_NETWORK", Value = 5)] ANDROID_NETWORK = 5,
    [global::ProtoBuf.ProtoEnum(Name = "VK_DEBUG", Value = 6)] VK_DEBUG = 6,
  }

  /// <summary>
  /// The values jump from 2 to 4, and 3 has no member, so an int 3 cast to ReportState is an
  /// unnamed value.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "ReportState")]
  public enum ReportState {
    [global::ProtoBuf.ProtoEnum(Name = "NotProcessed", Value = 1)] NotProcessed = 1,
    [global::ProtoBuf.ProtoEnum(Name = "TaskCreated", Value = 2)] TaskCreated = 2,
    [global::ProtoBuf.ProtoEnum(Name = "Resolved", Value = 4)] Resolved = 4,
  }

  /// <summary>
  /// Codes run from 1 to 14 with no gaps. UNDEFINED_RESPONSE at 1 is the value Response starts with
  /// and never writes, so OK at 2 is the smallest code that appears on the wire.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "ResponseCode")]
  public enum ResponseCode {
    [global::ProtoBuf.ProtoEnum(Name = "UNDEFINED_RESPONSE", Value = 1)] UNDEFINED_RESPONSE = 1,
    [global::ProtoBuf.ProtoEnum(Name = "OK", Value = 2)] OK = 2,
    [global::ProtoBuf.ProtoEnum(Name = "HASH_CHECK_FAILED", Value = 3)] HASH_CHECK_FAILED = 3,
    [global::ProtoBuf.ProtoEnum(Name = "COMMAND_NOT_FOUND", Value = 4)] COMMAND_NOT_FOUND = 4,
    [global::ProtoBuf.ProtoEnum(Name = "BAD_SIGNATURE", Value = 5)] BAD_SIGNATURE = 5,
    [global::ProtoBuf.ProtoEnum(Name = "SERVER_EXCEPTION", Value = 6)] SERVER_EXCEPTION = 6,
    [global::ProtoBuf.ProtoEnum(Name = "EMPTY_REQUEST", Value = 7)] EMPTY_REQUEST = 7,
    [global::ProtoBuf.ProtoEnum(Name = "INCOMPLETE_REQUEST", Value = 8)] INCOMPLETE_REQUEST = 8,
    [global::ProtoBuf.ProtoEnum(Name = "WRONG_CLIENT_VERSION", Value = 9)] WRONG_CLIENT_VERSION = 9,
    [global::ProtoBuf.ProtoEnum(Name = "INVALID_COMMAND_COUNTER", Value = 10)] INVALID_COMMAND_COUNTER = 10,
    [global::ProtoBuf.ProtoEnum(Name = "WRONG_COMMAND_ORDER", Value = 11)] WRONG_COMMAND_ORDER = 11,
    [global::ProtoBuf.ProtoEnum(Name = "LOST_COMMANDS", Value = 12)] LOST_COMMANDS = 12,
    [global::ProtoBuf.ProtoEnum(Name = "UNKNOWN_SHARED_LOGIC_EXCEPTION", Value = 13)] UNKNOWN_SHARED_LOGIC_EXCEPTION = 13,
    [global::ProtoBuf.ProtoEnum(Name = "WRONG_REQUEST_SERIAL_NUMBER", Value = 14)] WRONG_REQUEST_SERIAL_NUMBER = 14,
  }

  /// <summary>
  /// Two members, 1 and 2. ValidatePayment starts on 1, so AndroidGooglePlay is the only value it
  /// ever writes.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "StoreType")]
  public enum StoreType {
    [global::ProtoBuf.ProtoEnum(Name = "IOSAppStore", Value = 1)] IOSAppStore = 1,
    [global::ProtoBuf.ProtoEnum(Name = "AndroidGooglePlay", Value = 2)] AndroidGooglePlay = 2,
  }

  /// <summary>
  /// The only enum here without a ProtoContract attribute. Its ProtoEnum values run from 1 to 11
  /// with no gaps, and yes at 1 is ValidatePaymentResponse's default, which is never written.
  /// </summary>
  public enum ValidationResult {
    [global::ProtoBuf.ProtoEnum(Name = "yes", Value = 1)] yes = 1,
    [global::ProtoBuf.ProtoEnum(Name = "already_processed", Value = 2)] already_processed = 2,
    [global::ProtoBuf.ProtoEnum(Name = "no_unknown_product_id", Value = 3)] no_unknown_product_id = 3,
    [global::ProtoBuf.ProtoEnum(Name = "no_unexpected_error", Value = 4)] no_unexpected_error = 4,
    [global::ProtoBuf.ProtoEnum(Name = "nn_internal_error", Value = 5)] nn_internal_error = 5,
    [global::ProtoBuf.ProtoEnum(Name = "nn_invalid_credentials", Value = 6)] nn_invalid_credentials = 6,
    [global::ProtoBuf.ProtoEnum(Name = "nn_receipt_not_valid", Value = 7)] nn_receipt_not_valid = 7,
    [global::ProtoBuf.ProtoEnum(Name = "nn_product_mismatch", Value = 8)] nn_product_mismatch = 8,
    [global::ProtoBuf.ProtoEnum(Name = "nn_transaction_id_was_not_provided", Value = 9)] nn_transaction_id_was_not_provided = 9,
    [global::ProtoBuf.ProtoEnum(Name = "nn_invalid_storeType", Value = 10)] nn_invalid_storeType = 10,
    [global::ProtoBuf.ProtoEnum(Name = "gpv_checksum", Value = 11)] gpv_checksum = 11,
  }
  #endregion

}

#endregion Designer generated code
