/*
 * Defines protobuf-net message contracts. Request is an envelope of identity and sequencing
 * integers plus one property per kind of sub-message, and most of the other classes here are those
 * sub-messages. Alongside them are a crash report, replies with no fields or a few fields, and two
 * holders of opaque byte payloads. Each class is a property bag whose ProtoMember tags fix its
 * wire layout, and its DefaultValue attributes together with its field initializers decide which
 * values are left out of the stream. Every class implements IExtensible, so fields with tags it
 * does not declare are kept per instance and survive being serialized again.
 */
namespace S
{
	using global::System;
	using global::System.Collections;
	using global::ProtoBuf;
	using global::System.Collections.Generic;
	
	/// <summary>
	/// Carries already-serialized payloads as opaque byte arrays that are not interpreted here, so
	/// whoever writes and reads each element must agree on how it is encoded.
	/// </summary>
	[Serializable, ProtoContract(Name=@"BenchmarkRequest")]
	public class BenchmarkRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Holds fields read from the stream whose tags this class does not declare; it stays null
		/// until the serializer asks for it with createIfMissing set, so an instance with only
		/// known fields carries no buffer.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Readonly and created up front because the property has no setter, so the serializer
		/// fills this existing list by appending one element per tag-1 entry it reads. Reading into
		/// an instance that already has items appends to them rather than replacing them, and an
		/// empty list writes nothing.
		/// </summary>
		private readonly List<byte[]> _SerializedRequest = new List<byte[]>();
		public BenchmarkRequest()
		{
		}
		/// <summary>
		/// Repeated field 1, with each byte[] written as its own length-delimited entry in list
		/// order; a list of three arrays becomes three tag-1 entries and reads back as three
		/// elements in the same order.
		/// </summary>
		[ProtoMember(1, Name=@"SerializedRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<byte[]> SerializedRequest
		{
			get { return _SerializedRequest; }
		}
		/// <summary>
		/// Explicit IExtensible member called by the serializer. With createIfMissing false it
		/// returns the current buffer, which may be null; with true it creates one on first use and
		/// stores it in extensionObject through the ref, so later calls share that buffer.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Groups four independent optional byte payloads under tags 1 to 4. A null array is absent
	/// from the stream, so a reader cannot tell a field that was never set from one set to null.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DataCollection")]
	public class DataCollection : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private byte[] _Request = null;
		private byte[] _Response = null;
		private byte[] _Data = null;
		private byte[] _State = null;
		public DataCollection()
		{
		}
		/// <summary>
		/// A byte[] with DataFormat.Default is length-delimited. A zero-length array is not equal
		/// to the null default, so it is written and reads back as an empty array, while null is
		/// skipped and stays null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Request", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] Request
		{
			get { return _Request; }
			set { _Request = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Response", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] Response
		{
			get { return _Response; }
			set { _Response = value; }
		}
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] Data
		{
			get { return _Data; }
			set { _Data = value; }
		}
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] State
		{
			get { return _State; }
			set { _State = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Envelope for one call. Nothing here limits how many sub-messages are set: each non-null one
	/// is written under its own tag, and after reading, those absent from the stream stay null, so
	/// a handler finds what was sent by testing them for null.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Request")]
	public class Request : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Each initializer must match the DefaultValue attribute on its property. A value equal to
		/// its DefaultValue is left out of the stream, and the reader then falls back on its own
		/// initializer, so a mismatch between the two would change the value across a round trip.
		/// </summary>
		private int _UserId = default(int);
		private string _DeviceUniqueId = "";
		/// <summary>
		/// A NetworkId equal to IOS_NETWORK is not written; the reader gets that value back only
		/// because this initializer sets it, so changing one without the other silently changes
		/// what an absent field means.
		/// </summary>
		private NetworkType _NetworkId = NetworkType.IOS_NETWORK;
		private int _SessionId = default(int);
		private InitRequest _InitRequest = null;
		private ProcessCommandsBatchRequest _ProcessCommandsBatchRequest = null;
		private ResetRequest _ResetRequest = null;
		private SetFacebookIdRequest _SetFacebookIdRequest = null;
		private GetProfileByFacebookIdRequest _GetProfileByFacebookIdRequest = null;
		private GetRandomUserIds _GetRandomUserIds = null;
		private SyncTime _SyncTime = null;
		private ReplaceStateRequest _ReplaceStateRequest = null;
		private RegisterPayment _RegisterPayment = null;
		private SendFeedback _SendFeedback = null;
		private AddPolicyLog _AddPolicyLog = null;
		private DeleteAccount _DeleteAccount = null;
		private SetPlayGamesIdRequest _SetPlayGamesIdRequest = null;
		private SetGameCenterIdRequest _SetGameCenterIdRequest = null;
		private ValidatePayment _ValidatePayment = null;
		private GetSortProfileByFacebookIdRequest _GetSortProfileByFacebookIdRequest = null;
		private DebugAllPlayersRequest _DebugAllPlayersRequest = null;
		private DebugCustomRequest _DebugCustomRequest = null;
		private AnalyticsEventRequest _AnalyticsEventRequest = null;
		private SessionRequest _SessionRequest = null;
		private GetDuelOpponentRequest _GetDuelOpponentRequest = null;
		/// <summary>
		/// Declared among the sub-messages but carried under tags 11 and 15; the tag numbers, not
		/// the order of declaration, fix where each value sits in the schema.
		/// </summary>
		private int _Version = default(int);
		private int _SerialNumber = default(int);
		private MkTowerRequest _MkTowerRequest = null;
		private SendCrashLogRequest _SendCrashLogRequest = null;
		public Request()
		{
		}
		/// <summary>
		/// ZigZag maps signed values to unsigned ones before varint encoding: 0 becomes 0, -1
		/// becomes 1, 1 becomes 2 and -2 becomes 3, so small negative ids take one byte instead of
		/// ten. Both ends must use ZigZag for tag 1; a UserId of 1 goes out as 2 and would be
		/// misread as 2 by a plain varint reader.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"UserId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int UserId
		{
			get { return _UserId; }
			set { _UserId = value; }
		}
		/// <summary>
		/// Tag 7 falls between the integer tags in number but not in declaration. An empty string
		/// equals the default and is not written, and a null is not written either, so in both
		/// cases the reader ends up with its initializer value.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"DeviceUniqueId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string DeviceUniqueId
		{
			get { return _DeviceUniqueId; }
			set { _DeviceUniqueId = value; }
		}
		/// <summary>
		/// The enum is written as its underlying integer with ZigZag, so a member with a negative
		/// number still encodes in few bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"NetworkId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(NetworkType.IOS_NETWORK)]
		public NetworkType NetworkId
		{
			get { return _NetworkId; }
			set { _NetworkId = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SessionId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SessionId
		{
			get { return _SessionId; }
			set { _SessionId = value; }
		}
		/// <summary>
		/// A sub-message is length-delimited, and an instance with no fields set is still written
		/// as a zero-length entry, so its mere presence carries meaning for the classes below that
		/// declare no fields.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"InitRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public InitRequest InitRequest
		{
			get { return _InitRequest; }
			set { _InitRequest = value; }
		}
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ProcessCommandsBatchRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ProcessCommandsBatchRequest ProcessCommandsBatchRequest
		{
			get { return _ProcessCommandsBatchRequest; }
			set { _ProcessCommandsBatchRequest = value; }
		}
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ResetRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ResetRequest ResetRequest
		{
			get { return _ResetRequest; }
			set { _ResetRequest = value; }
		}
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"SetFacebookIdRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public SetFacebookIdRequest SetFacebookIdRequest
		{
			get { return _SetFacebookIdRequest; }
			set { _SetFacebookIdRequest = value; }
		}
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"GetProfileByFacebookIdRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public GetProfileByFacebookIdRequest GetProfileByFacebookIdRequest
		{
			get { return _GetProfileByFacebookIdRequest; }
			set { _GetProfileByFacebookIdRequest = value; }
		}
		/// <summary>
		/// Tag 11 belongs to Version, so the tags jump from 10 to 12 here. Among the properties of
		/// this class the numbers 1 to 31 are all used except 19 and 26; a new property must take a
		/// number not already in this class.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"GetRandomUserIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public GetRandomUserIds GetRandomUserIds
		{
			get { return _GetRandomUserIds; }
			set { _GetRandomUserIds = value; }
		}
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"SyncTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SyncTime SyncTime
		{
			get { return _SyncTime; }
			set { _SyncTime = value; }
		}
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"ReplaceStateRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ReplaceStateRequest ReplaceStateRequest
		{
			get { return _ReplaceStateRequest; }
			set { _ReplaceStateRequest = value; }
		}
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"RegisterPayment", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public RegisterPayment RegisterPayment
		{
			get { return _RegisterPayment; }
			set { _RegisterPayment = value; }
		}
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"SendFeedback", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public SendFeedback SendFeedback
		{
			get { return _SendFeedback; }
			set { _SendFeedback = value; }
		}
		/// <summary>
		/// Both AddPolicyLog and DeleteAccount declare no fields, so setting either property to a
		/// new instance is the whole content of that part of the request.
		/// </summary>
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"AddPolicyLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AddPolicyLog AddPolicyLog
		{
			get { return _AddPolicyLog; }
			set { _AddPolicyLog = value; }
		}
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"DeleteAccount", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public DeleteAccount DeleteAccount
		{
			get { return _DeleteAccount; }
			set { _DeleteAccount = value; }
		}
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"SetPlayGamesIdRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public SetPlayGamesIdRequest SetPlayGamesIdRequest
		{
			get { return _SetPlayGamesIdRequest; }
			set { _SetPlayGamesIdRequest = value; }
		}
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"SetGameCenterIdRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SetGameCenterIdRequest SetGameCenterIdRequest
		{
			get { return _SetGameCenterIdRequest; }
			set { _SetGameCenterIdRequest = value; }
		}
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"ValidatePayment", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ValidatePayment ValidatePayment
		{
			get { return _ValidatePayment; }
			set { _ValidatePayment = value; }
		}
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"GetSortProfileByFacebookIdRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public GetSortProfileByFacebookIdRequest GetSortProfileByFacebookIdRequest
		{
			get { return _GetSortProfileByFacebookIdRequest; }
			set { _GetSortProfileByFacebookIdRequest = value; }
		}
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"DebugAllPlayersRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public DebugAllPlayersRequest DebugAllPlayersRequest
		{
			get { return _DebugAllPlayersRequest; }
			set { _DebugAllPlayersRequest = value; }
		}
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"DebugCustomRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public DebugCustomRequest DebugCustomRequest
		{
			get { return _DebugCustomRequest; }
			set { _DebugCustomRequest = value; }
		}
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"AnalyticsEventRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public AnalyticsEventRequest AnalyticsEventRequest
		{
			get { return _AnalyticsEventRequest; }
			set { _AnalyticsEventRequest = value; }
		}
		/// <summary>
		/// Tags 29 to 31 are the highest in this class, and MkTowerRequest and SendCrashLogRequest
		/// below sit at 27 and 28 although declared later.
		/// </summary>
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"SessionRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SessionRequest SessionRequest
		{
			get { return _SessionRequest; }
			set { _SessionRequest = value; }
		}
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"GetDuelOpponentRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public GetDuelOpponentRequest GetDuelOpponentRequest
		{
			get { return _GetDuelOpponentRequest; }
			set { _GetDuelOpponentRequest = value; }
		}
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Version", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Version
		{
			get { return _Version; }
			set { _Version = value; }
		}
		/// <summary>
		/// ZigZag signed int; a SerialNumber of 0 is not written, so 0 and an unset value look the
		/// same to the reader.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"SerialNumber", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SerialNumber
		{
			get { return _SerialNumber; }
			set { _SerialNumber = value; }
		}
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"MkTowerRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public MkTowerRequest MkTowerRequest
		{
			get { return _MkTowerRequest; }
			set { _MkTowerRequest = value; }
		}
		/// <summary>
		/// The only sub-message here with many fields of its own; see the crash-report class for
		/// how its defaults behave.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"SendCrashLogRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public SendCrashLogRequest SendCrashLogRequest
		{
			get { return _SendCrashLogRequest; }
			set { _SendCrashLogRequest = value; }
		}
		/// <summary>
		/// Tags this class does not declare land in this buffer while reading and are written back
		/// out if the same instance is serialized again, so passing an envelope through unchanged
		/// keeps fields it does not know.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Declares no fields; a non-null instance in Request is written as a zero-length entry under
	/// tag 27 and is all this request carries.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MkTowerRequest")]
	public class MkTowerRequest : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public MkTowerRequest()
		{
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Pairs a flag with a signed 64-bit value under tags 1 and 2. ShowTimer false and EndDate 0
	/// are both omitted, so a fully default instance serializes to zero bytes and reads back as a
	/// fresh one.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MkTowerResponse")]
	public class MkTowerResponse : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private bool _ShowTimer = false;
		private long _EndDate = default(long);
		public MkTowerResponse()
		{
		}
		[global::System.ComponentModel.DefaultValue(false)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ShowTimer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool ShowTimer
		{
			get { return _ShowTimer; }
			set { _ShowTimer = value; }
		}
		/// <summary>
		/// ZigZag on a long doubles a positive value before encoding, costing at most one extra
		/// bit: 1,000,000 goes out as 2,000,000, still a three-byte varint, while negative values
		/// stay short instead of taking ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"EndDate", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long EndDate
		{
			get { return _EndDate; }
			set { _EndDate = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Twelve optional fields under tags 1 to 12: text, sizes, a time and a processing state. Every
	/// field has a non-null initializer, so anything the sender left unset reads back as an empty
	/// string, zero or ReportState.NotProcessed rather than null.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendCrashLogRequest")]
	public class SendCrashLogRequest : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private string _Message = "";
		private string _GameName = "";
		private string _ClientVersion = "";
		private long _UtcTime = default(long);
		private string _UUID = "";
		private string _Language = "";
		private string _OSVersion = "";
		private string _DevicePlatform = "";
		private long _FreeDriveSpace = default(long);
		private long _FreeMemory = default(long);
		private string _Sender = "";
		private ReportState _State = ReportState.NotProcessed;
		public SendCrashLogRequest()
		{
		}
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Message
		{
			get { return _Message; }
			set { _Message = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"GameName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string GameName
		{
			get { return _GameName; }
			set { _GameName = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ClientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ClientVersion
		{
			get { return _ClientVersion; }
			set { _ClientVersion = value; }
		}
		/// <summary>
		/// A UtcTime of 0 is the default and is not written, so a report stamped 0 cannot be told
		/// apart from one with no time; FreeDriveSpace and FreeMemory below behave the same way.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"UtcTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public long UtcTime
		{
			get { return _UtcTime; }
			set { _UtcTime = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"UUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string UUID
		{
			get { return _UUID; }
			set { _UUID = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Language", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Language
		{
			get { return _Language; }
			set { _Language = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"OSVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string OSVersion
		{
			get { return _OSVersion; }
			set { _OSVersion = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"DevicePlatform", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string DevicePlatform
		{
			get { return _DevicePlatform; }
			set { _DevicePlatform = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"FreeDriveSpace", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public long FreeDriveSpace
		{
			get { return _FreeDriveSpace; }
			set { _FreeDriveSpace = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"FreeMemory", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long FreeMemory
		{
			get { return _FreeMemory; }
			set { _FreeMemory = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Sender", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Sender
		{
			get { return _Sender; }
			set { _Sender = value; }
		}
		/// <summary>
		/// NotProcessed is the default, so that state is never on the wire; a report in it reads
		/// back as NotProcessed only through the initializer on _State, and any other state is
		/// written as a ZigZag integer.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(ReportState.NotProcessed)]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public ReportState State
		{
			get { return _State; }
			set { _State = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Declares no fields; any tags it receives go to the extension buffer, and a default instance
	/// serializes to zero bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendCrashLogResponse")]
	public class SendCrashLogResponse : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public SendCrashLogResponse()
		{
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Carries one opaque state blob under tag 1. ReplaceStateRequest below has the same layout but
	/// is a distinct type, so Request tells the two apart by its tags 4 and 13.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InitRequest")]
	public class InitRequest : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private byte[] _State = null;
		public InitRequest()
		{
		}
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] State
		{
			get { return _State; }
			set { _State = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReplaceStateRequest")]
	public class ReplaceStateRequest : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private byte[] _State = null;
		public ReplaceStateRequest()
		{
		}
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] State
		{
			get { return _State; }
			set { _State = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Tag 1 is not used by any property in this class, so its tags start at 2; both values are
	/// ZigZag signed ints.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ProcessCommandsBatchRequest")]
	public class ProcessCommandsBatchRequest : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private int _hashCode = default(int);
		private int _CommandCount = default(int);
		public ProcessCommandsBatchRequest()
		{
		}
		/// <summary>
		/// The lowercase name is used both for the property and the schema name. A value of 0 is
		/// not written, so a hash that happens to be 0 reads back the same as one never sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hashCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hashCode
		{
			get { return _hashCode; }
			set { _hashCode = value; }
		}
		/// <summary>
		/// A CommandCount of 0 is omitted like any other default, so a batch reported as empty and
		/// one with no count both read back as 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"CommandCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int CommandCount
		{
			get { return _CommandCount; }
			set { _CommandCount = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Declares no fields; its presence in Request under tag 12 is all it carries.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncTime")]
	public class SyncTime : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public SyncTime()
		{
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Declares no fields; Request carries it under tag 6, and only whether the property is null
	/// matters.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResetRequest")]
	public class ResetRequest : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public ResetRequest()
		{
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeleteAccount")]
	public class DeleteAccount : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public DeleteAccount()
		{
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddPolicyLog")]
	public class AddPolicyLog : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public AddPolicyLog()
		{
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Pairs an id string with a Forced flag; only a true flag is written, so false and absent are
	/// the same to the reader. The two classes below share this layout with their own id property,
	/// and Request keeps all three apart by tags 8, 20 and 21.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetFacebookIdRequest")]
	public class SetFacebookIdRequest : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private string _FacebookId = "";
		private bool _Forced = false;
		public SetFacebookIdRequest()
		{
		}
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FacebookId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string FacebookId
		{
			get { return _FacebookId; }
			set { _FacebookId = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Forced", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(false)]
		public bool Forced
		{
			get { return _Forced; }
			set { _Forced = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same shape as the class above: id under tag 1, Forced under tag 2, and an empty id is not
	/// written.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetPlayGamesIdRequest")]
	public class SetPlayGamesIdRequest : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private string _PlayGamesId = "";
		private bool _Forced = false;
		public SetPlayGamesIdRequest()
		{
		}
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PlayGamesId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string PlayGamesId
		{
			get { return _PlayGamesId; }
			set { _PlayGamesId = value; }
		}
		[global::System.ComponentModel.DefaultValue(false)]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Forced", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool Forced
		{
			get { return _Forced; }
			set { _Forced = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same shape again; an empty GameCenterId and a false Forced leave this instance serializing
	/// to zero bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetGameCenterIdRequest")]
	public class SetGameCenterIdRequest : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private string _GameCenterId = "";
		private bool _Forced = false;
		public SetGameCenterIdRequest()
		{
		}
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GameCenterId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string GameCenterId
		{
			get { return _GameCenterId; }
			set { _GameCenterId = value; }
		}
		[global::System.ComponentModel.DefaultValue(false)]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Forced", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool Forced
		{
			get { return _Forced; }
			set { _Forced = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
