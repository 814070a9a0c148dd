/*
 * Holds one player's saved state as a protobuf-net contract: numeric counters and flags, identity
 * strings, nested state objects and repeated lists, each bound to a fixed field number. The
 * serializer reads and writes through the public properties. Collection properties expose
 * read-only backing lists that are filled in place, while scalar and nested members use plain
 * setters. Scalar members whose value equals their declared DefaultValue are left off the wire,
 * and the matching field initializer restores that value when the field is absent. Fields with
 * numbers this class does not know are kept in the extension store, so a decode-then-encode round
 * trip carries them through.
 */
using System;
using System.Collections.Generic;

namespace S
{
	/// <summary>
	/// Serializable marks the type for .NET runtime formatters, which work on the private backing
	/// fields rather than the ProtoMember properties. Renaming a field can therefore affect that
	/// path, even though the protobuf wire format depends only on the member numbers.
	/// </summary>
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name=@"SportsmanState")]
	public class SportsmanState : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net calls this parameterless constructor before it fills in members, so every
		/// starting value comes from the field initializers below. A field the incoming message
		/// omits keeps its initializer value.
		/// </summary>
		public SportsmanState() {}

		/// <summary>
		/// Holds fields read from the wire whose numbers match no ProtoMember here. It starts null
		/// and is created on demand through the IExtensible method at the end of the class.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Readonly backing list: the property has no setter, so protobuf-net appends decoded
		/// elements to this same instance. Decoding into an object that already holds entries
		/// merges rather than replaces; two existing actions plus three decoded ones leaves five.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BattleActionState> _OpenedActions = new global::System.Collections.Generic.List<BattleActionState>();
		/// <summary>
		/// Field number 1 identifies this list on the wire. Stored data decodes correctly only
		/// while numbers stay unchanged; names and declaration order do not matter. Without
		/// IsPacked, each element is written as its own length-delimited occurrence of field 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"OpenedActions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BattleActionState> OpenedActions
		{
			get { return _OpenedActions; }
		}
  
		/// <summary>
		/// The initializer matches the DefaultValue below, so an Undefined character is not written
		/// and an absent field decodes back to Undefined.
		/// </summary>
		private PlayerChar _Character = PlayerChar.Undefined;
		/// <summary>
		/// TwosComplement stores the enum's underlying integer as a plain varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Character", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PlayerChar.Undefined)]
		public PlayerChar Character
		{
			get { return _Character; }
			set { _Character = value; }
		}
		/// <summary>
		/// Same in-place list pattern as OpenedActions: callers can add, remove or clear entries
		/// but cannot swap in a different list object.
		/// </summary>
		private readonly global::System.Collections.Generic.List<CampaignLevelState> _Levels = new global::System.Collections.Generic.List<CampaignLevelState>();
		[global::ProtoBuf.ProtoMember(3, Name=@"Levels", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<CampaignLevelState> Levels
		{
			get { return _Levels; }
		}
  
		/// <summary>
		/// Nested message with a null default: nothing is written while it is null, and it stays
		/// null when field 89 is missing, so readers must check for null before use. Its number is
		/// out of numeric order among the declarations, which is harmless because tags, not
		/// positions, drive the encoding.
		/// </summary>
		private EnergyState _MkEnergy = null;
		[global::ProtoBuf.ProtoMember(89, IsRequired = false, Name=@"MkEnergy", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EnergyState MkEnergy
		{
			get { return _MkEnergy; }
			set { _MkEnergy = value; }
		}
		/// <summary>
		/// A zero value matches the default and is not emitted; decoding a message without field 5
		/// leaves 0.
		/// </summary>
		private int _RandomSeed = default(int);
		/// <summary>
		/// Under varint encoding, small non-negative values take one or two bytes, but any negative
		/// int is sign-extended to 64 bits and always takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"RandomSeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int RandomSeed
		{
			get { return _RandomSeed; }
			set { _RandomSeed = value; }
		}
		/// <summary>
		/// Plain int field 8 with a zero default; the class places no range on it.
		/// </summary>
		private int _UserId = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"UserId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int UserId
		{
			get { return _UserId; }
			set { _UserId = value; }
		}
		/// <summary>
		/// Ingame and IngameInapp are separate members with numbers 9 and 37. The class keeps no
		/// relation between them, so any total or split between the two is computed by callers.
		/// </summary>
		private int _Ingame = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Ingame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Ingame
		{
			get { return _Ingame; }
			set { _Ingame = value; }
		}
		/// <summary>
		/// Field 37 needs a two-byte tag because its number exceeds 15, unlike fields 1 through 15
		/// whose tags fit in one byte.
		/// </summary>
		private int _IngameInapp = default(int);
		[global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"IngameInapp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int IngameInapp
		{
			get { return _IngameInapp; }
			set { _IngameInapp = value; }
		}
		/// <summary>
		/// Real and RealInapp follow the same independent pairing as Ingame and IngameInapp, under
		/// numbers 10 and 38.
		/// </summary>
		private int _Real = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Real", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Real
		{
			get { return _Real; }
			set { _Real = value; }
		}
		private int _RealInapp = default(int);
		[global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"RealInapp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int RealInapp
		{
			get { return _RealInapp; }
			set { _RealInapp = value; }
		}
		/// <summary>
		/// TowerMoney and TowerMoneInapp form a third independent pair, numbers 57 and 58, with the
		/// same zero default and varint encoding.
		/// </summary>
		private int _TowerMoney = default(int);
		[global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"TowerMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int TowerMoney
		{
			get { return _TowerMoney; }
			set { _TowerMoney = value; }
		}
		private int _TowerMoneInapp = default(int);
		[global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"TowerMoneInapp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int TowerMoneInapp
		{
			get { return _TowerMoneInapp; }
			set { _TowerMoneInapp = value; }
		}
		/// <summary>
		/// Zero default; the setter stores any int, including negatives, with no clamping.
		/// </summary>
		private int _Experience = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Experience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Experience
		{
			get { return _Experience; }
			set { _Experience = value; }
		}
		/// <summary>
		/// List of strings, each written as one occurrence of field 13. Nothing here removes
		/// duplicates, so adding the same string twice stores and transmits it twice.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _OwnedProperty = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(13, Name=@"OwnedProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> OwnedProperty
		{
			get { return _OwnedProperty; }
		}
  
		/// <summary>
		/// Same unpacked string-list layout under field 28; order of entries is kept across a round
		/// trip.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _UnlockedLockers = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(28, Name=@"UnlockedLockers", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> UnlockedLockers
		{
			get { return _UnlockedLockers; }
		}
  
		/// <summary>
		/// List of nested NotificationContainer messages under field 15, each element encoded as
		/// its own length-delimited record.
		/// </summary>
		private readonly global::System.Collections.Generic.List<NotificationContainer> _ActiveNotifications = new global::System.Collections.Generic.List<NotificationContainer>();
		[global::ProtoBuf.ProtoMember(15, Name=@"ActiveNotifications", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<NotificationContainer> ActiveNotifications
		{
			get { return _ActiveNotifications; }
		}
  
		/// <summary>
		/// The initializer matches DefaultValue, so the default is skipped on write and restored by
		/// the initializer on read. A null assigned through the setter is also not written, so
		/// after a round trip the property holds the initializer value rather than null.
		/// </summary>
		private string _Name = "";
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		/// <summary>
		/// Country and HomeCountry are distinct members, numbers 17 and 75, and are stored
		/// independently.
		/// </summary>
		private string _Country = "";
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"Country", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Country
		{
			get { return _Country; }
			set { _Country = value; }
		}
		private string _HomeCountry = "";
		[global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"HomeCountry", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string HomeCountry
		{
			get { return _HomeCountry; }
			set { _HomeCountry = value; }
		}
		/// <summary>
		/// The property shares its name with its element type; the backing list is fixed and is
		/// filled in place under field 19.
		/// </summary>
		private readonly global::System.Collections.Generic.List<QuestState> _QuestState = new global::System.Collections.Generic.List<QuestState>();
		[global::ProtoBuf.ProtoMember(19, Name=@"QuestState", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<QuestState> QuestState
		{
			get { return _QuestState; }
		}
  
		/// <summary>
		/// Nested message that stays null unless assigned or present in the decoded data.
		/// </summary>
		private QuestLogicData _QuestLogicData = null;
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"QuestLogicData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public QuestLogicData QuestLogicData
		{
			get { return _QuestLogicData; }
			set { _QuestLogicData = value; }
		}
		/// <summary>
		/// Plain int with a zero default, stored under field 30.
		/// </summary>
		private int _TutorialSteps = default(int);
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"TutorialSteps", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int TutorialSteps
		{
			get { return _TutorialSteps; }
			set { _TutorialSteps = value; }
		}
		/// <summary>
		/// Plain int with a zero default, stored under field 31.
		/// </summary>
		private int _LearnedActions = default(int);
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"LearnedActions", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int LearnedActions
		{
			get { return _LearnedActions; }
			set { _LearnedActions = value; }
		}
		/// <summary>
		/// List of ClubMissionState messages filled in place under field 34.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ClubMissionState> _ClubMissionStates = new global::System.Collections.Generic.List<ClubMissionState>();
		[global::ProtoBuf.ProtoMember(34, Name=@"ClubMissionStates", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ClubMissionState> ClubMissionStates
		{
			get { return _ClubMissionStates; }
		}
  
		/// <summary>
		/// String list under field 35; it is kept separately from ClubMissionStates, and nothing
		/// here keeps the two in step.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _ClubCompletedMisttions = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(35, Name=@"ClubCompletedMisttions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> ClubCompletedMisttions
		{
			get { return _ClubCompletedMisttions; }
		}
  
		/// <summary>
		/// Identity string with the same default and omit-on-default behavior as Name.
		/// </summary>
		private string _FacebookId = "";
		[global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"FacebookId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string FacebookId
		{
			get { return _FacebookId; }
			set { _FacebookId = value; }
		}
		/// <summary>
		/// Enum list in TwosComplement format: each element becomes a separate varint occurrence of
		/// field 39, not one packed block.
		/// </summary>
		private readonly global::System.Collections.Generic.List<CampaignEventType> _EventTypes = new global::System.Collections.Generic.List<CampaignEventType>();
		[global::ProtoBuf.ProtoMember(39, Name=@"EventTypes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<CampaignEventType> EventTypes
		{
			get { return _EventTypes; }
		}
  
		/// <summary>
		/// Plain int with a zero default. The class only stores it; any incrementing happens in
		/// callers.
		/// </summary>
		private int _CommandSerialNumber = default(int);
		[global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"CommandSerialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CommandSerialNumber
		{
			get { return _CommandSerialNumber; }
			set { _CommandSerialNumber = value; }
		}
		/// <summary>
		/// List of CampaignEventWeight messages under field 41, appended in place on decode.
		/// </summary>
		private readonly global::System.Collections.Generic.List<CampaignEventWeight> _CampaignEventWeights = new global::System.Collections.Generic.List<CampaignEventWeight>();
		[global::ProtoBuf.ProtoMember(41, Name=@"CampaignEventWeights", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<CampaignEventWeight> CampaignEventWeights
		{
			get { return _CampaignEventWeights; }
		}
  
		/// <summary>
		/// String list under field 42; duplicates and order are preserved as given.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _VisitedMenus = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(42, Name=@"VisitedMenus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> VisitedMenus
		{
			get { return _VisitedMenus; }
		}
  
		/// <summary>
		/// Unpacked int list. Field 43 is above 15, so each element's tag takes two bytes; 100
		/// entries cost 200 tag bytes before the value bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _StatisticFlags = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(43, Name=@"StatisticFlags", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> StatisticFlags
		{
			get { return _StatisticFlags; }
		}
  
		/// <summary>
		/// A false value matches the default and is never written; an absent field decodes as
		/// false.
		/// </summary>
		private bool _IsUnlockTierSequenceActive = default(bool);
		[global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"IsUnlockTierSequenceActive", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool IsUnlockTierSequenceActive
		{
			get { return _IsUnlockTierSequenceActive; }
			set { _IsUnlockTierSequenceActive = value; }
		}
		private int _AchievementPoints = default(int);
		[global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"AchievementPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int AchievementPoints
		{
			get { return _AchievementPoints; }
			set { _AchievementPoints = value; }
		}
		/// <summary>
		/// 64-bit value written as a varint. Zero is the default and is omitted; the class attaches
		/// no unit to it.
		/// </summary>
		private long _DailyRewardTimestamp = default(long);
		[global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"DailyRewardTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long DailyRewardTimestamp
		{
			get { return _DailyRewardTimestamp; }
			set { _DailyRewardTimestamp = value; }
		}
		/// <summary>
		/// Plain int with a zero default, stored under field 47.
		/// </summary>
		private int _DailyRewardIdx = default(int);
		[global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"DailyRewardIdx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int DailyRewardIdx
		{
			get { return _DailyRewardIdx; }
			set { _DailyRewardIdx = value; }
		}
		/// <summary>
		/// FixedSize makes a non-default float take exactly four bytes plus its tag, whatever its
		/// magnitude; 0 equals the default and is skipped.
		/// </summary>
		private float _DifficultySkillPoints = default(float);
		[global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"DifficultySkillPoints", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float DifficultySkillPoints
		{
			get { return _DifficultySkillPoints; }
			set { _DifficultySkillPoints = value; }
		}
		/// <summary>
		/// Same four-byte float encoding under field 51.
		/// </summary>
		private float _PvpSkillPoints = default(float);
		[global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"PvpSkillPoints", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float PvpSkillPoints
		{
			get { return _PvpSkillPoints; }
			set { _PvpSkillPoints = value; }
		}
		/// <summary>
		/// Plain int under field 53, independent of InitialVersion (field 111); the class does not
		/// compare or update either one.
		/// </summary>
		private int _Version = default(int);
		[global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Version
		{
			get { return _Version; }
			set { _Version = value; }
		}
		/// <summary>
		/// Nested statistics message; null until assigned or decoded.
		/// </summary>
		private PlayerStatistics _PlayerStatistics = null;
		[global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"PlayerStatistics", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PlayerStatistics PlayerStatistics
		{
			get { return _PlayerStatistics; }
			set { _PlayerStatistics = value; }
		}
		/// <summary>
		/// Another nullable nested message, under field 87.
		/// </summary>
		private LooseStatistics _LooseStatistics = null;
		[global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"LooseStatistics", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public LooseStatistics LooseStatistics
		{
			get { return _LooseStatistics; }
			set { _LooseStatistics = value; }
		}
		/// <summary>
		/// Nullable nested message under field 33; its number is lower than its neighbors', which
		/// has no effect on decoding.
		/// </summary>
		private WinStatistics _WinStatistics = null;
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"WinStatistics", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public WinStatistics WinStatistics
		{
			get { return _WinStatistics; }
			set { _WinStatistics = value; }
		}
		/// <summary>
		/// Nullable nested message under field 90.
		/// </summary>
		private MkTowerStates _MkTowerStates = null;
		[global::ProtoBuf.ProtoMember(90, IsRequired = false, Name=@"MkTowerStates", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MkTowerStates MkTowerStates
		{
			get { return _MkTowerStates; }
			set { _MkTowerStates = value; }
		}
		/// <summary>
		/// String list under field 60, filled in place.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _Receptions = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(60, Name=@"Receptions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> Receptions
		{
			get { return _Receptions; }
		}
  
		/// <summary>
		/// String list under field 72, filled in place.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _ReceivedMessageEvents = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(72, Name=@"ReceivedMessageEvents", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> ReceivedMessageEvents
		{
			get { return _ReceivedMessageEvents; }
		}
  
		/// <summary>
		/// Identity string under field 73 with the same default and null handling as Name.
		/// </summary>
		private string _PlayGamesId = "";
		[global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"PlayGamesId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string PlayGamesId
		{
			get { return _PlayGamesId; }
			set { _PlayGamesId = value; }
		}
		/// <summary>
		/// Identity string under field 74, stored independently of the other identity strings.
		/// </summary>
		private string _GameCenterId = "";
		[global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"GameCenterId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string GameCenterId
		{
			get { return _GameCenterId; }
			set { _GameCenterId = value; }
		}
		/// <summary>
		/// Bool with a false default, omitted on write while false.
		/// </summary>
		private bool _NewLevelUnlocked = default(bool);
		[global::ProtoBuf.ProtoMember(76, IsRequired = false, Name=@"NewLevelUnlocked", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool NewLevelUnlocked
		{
			get { return _NewLevelUnlocked; }
			set { _NewLevelUnlocked = value; }
		}
		/// <summary>
		/// OwnedCards and EquippedCards are independent lists of the same element type. The class
		/// does not require equipped entries to also appear in OwnedCards. Each list writes its own
		/// copies, so one object placed in both lists decodes as two distinct instances.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ItemCardState> _OwnedCards = new global::System.Collections.Generic.List<ItemCardState>();
		[global::ProtoBuf.ProtoMember(77, Name=@"OwnedCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ItemCardState> OwnedCards
		{
			get { return _OwnedCards; }
		}
  
		private readonly global::System.Collections.Generic.List<ItemCardState> _EquippedCards = new global::System.Collections.Generic.List<ItemCardState>();
		[global::ProtoBuf.ProtoMember(78, Name=@"EquippedCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ItemCardState> EquippedCards
		{
			get { return _EquippedCards; }
		}
  
		/// <summary>
		/// String list under field 79, appended in place on decode.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _SpottedItems = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(79, Name=@"SpottedItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> SpottedItems
		{
			get { return _SpottedItems; }
		}
  
		/// <summary>
		/// List of ItemStyle messages under field 80.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ItemStyle> _StateStyles = new global::System.Collections.Generic.List<ItemStyle>();
		[global::ProtoBuf.ProtoMember(80, Name=@"StateStyles", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ItemStyle> StateStyles
		{
			get { return _StateStyles; }
		}
  
		/// <summary>
		/// String under field 81. The class does not check it against StateStyles; any lookup is
		/// done by callers.
		/// </summary>
		private string _CurrentStyleId = "";
		[global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"CurrentStyleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string CurrentStyleId
		{
			get { return _CurrentStyleId; }
			set { _CurrentStyleId = value; }
		}
		/// <summary>
		/// Plain int under field 82 with a zero default; the class reads or writes it only as a
		/// whole value.
		/// </summary>
		private int _MetaTutorialCydaRioersFlags = default(int);
		[global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"MetaTutorialCydaRioersFlags", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MetaTutorialCydaRioersFlags
		{
			get { return _MetaTutorialCydaRioersFlags; }
			set { _MetaTutorialCydaRioersFlags = value; }
		}
		/// <summary>
		/// Plain int under field 83, stored separately from the field 82 value.
		/// </summary>
		private int _MetaTutorialOldPlayersFlags = default(int);
		[global::ProtoBuf.ProtoMember(83, IsRequired = false, Name=@"MetaTutorialOldPlayersFlags", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MetaTutorialOldPlayersFlags
		{
			get { return _MetaTutorialOldPlayersFlags; }
			set { _MetaTutorialOldPlayersFlags = value; }
		}
		/// <summary>
		/// Enum defaulting to NotPassed_, matching its DefaultValue, so that state is not written
		/// and an absent field decodes back to it.
		/// </summary>
		private ConcentrationTutorialPassedState _ConcentrationTutorialPassedState = ConcentrationTutorialPassedState.NotPassed_;
		[global::ProtoBuf.ProtoMember(84, IsRequired = false, Name=@"ConcentrationTutorialPassedState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(ConcentrationTutorialPassedState.NotPassed_)]
		public ConcentrationTutorialPassedState ConcentrationTutorialPassedState
		{
			get { return _ConcentrationTutorialPassedState; }
			set { _ConcentrationTutorialPassedState = value; }
		}
		/// <summary>
		/// List of SlotState messages under field 85, filled in place.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SlotState> _SlotStates = new global::System.Collections.Generic.List<SlotState>();
		[global::ProtoBuf.ProtoMember(85, Name=@"SlotStates", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SlotState> SlotStates
		{
			get { return _SlotStates; }
		}
  
		/// <summary>
		/// Nullable nested message under field 86.
		/// </summary>
		private ShopCardsState _ShopCardsState = null;
		[global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"ShopCardsState", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ShopCardsState ShopCardsState
		{
			get { return _ShopCardsState; }
			set { _ShopCardsState = value; }
		}
		/// <summary>
		/// Nullable nested message under field 88.
		/// </summary>
		private WipeInfo _WipeInfo = null;
		[global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"WipeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public WipeInfo WipeInfo
		{
			get { return _WipeInfo; }
			set { _WipeInfo = value; }
		}
		/// <summary>
		/// Bool under field 91 with a false default.
		/// </summary>
		private bool _IsNewCardsInShop = default(bool);
		[global::ProtoBuf.ProtoMember(91, IsRequired = false, Name=@"IsNewCardsInShop", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool IsNewCardsInShop
		{
			get { return _IsNewCardsInShop; }
			set { _IsNewCardsInShop = value; }
		}
		/// <summary>
		/// Bool under field 92 with a false default.
		/// </summary>
		private bool _TowerStarted = default(bool);
		[global::ProtoBuf.ProtoMember(92, IsRequired = false, Name=@"TowerStarted", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool TowerStarted
		{
			get { return _TowerStarted; }
			set { _TowerStarted = value; }
		}
		/// <summary>
		/// Bool under field 93 with a false default.
		/// </summary>
		private bool _WasSpentTockens = default(bool);
		[global::ProtoBuf.ProtoMember(93, IsRequired = false, Name=@"WasSpentTockens", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool WasSpentTockens
		{
			get { return _WasSpentTockens; }
			set { _WasSpentTockens = value; }
		}
		/// <summary>
		/// Starts as "None", matching its DefaultValue, so writing skips that exact string and a
		/// missing field decodes to "None". An empty string is not the default here and is emitted,
		/// while null is omitted and so reads back as "None".
		/// </summary>
		private string _LastTowerAgainPrice = "None";
		[global::ProtoBuf.ProtoMember(94, IsRequired = false, Name=@"LastTowerAgainPrice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("None")]
		public string LastTowerAgainPrice
		{
			get { return _LastTowerAgainPrice; }
			set { _LastTowerAgainPrice = value; }
		}
		/// <summary>
		/// 64-bit varint under field 95 with a zero default.
		/// </summary>
		private long _MkTowerLastAdWatch = default(long);
		[global::ProtoBuf.ProtoMember(95, IsRequired = false, Name=@"MkTowerLastAdWatch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long MkTowerLastAdWatch
		{
			get { return _MkTowerLastAdWatch; }
			set { _MkTowerLastAdWatch = value; }
		}
		/// <summary>
		/// String list under field 96, separate from OwnedCards; nothing here keeps the two
		/// consistent.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _NewCards = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(96, Name=@"NewCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> NewCards
		{
			get { return _NewCards; }
		}
  
		/// <summary>
		/// Nullable nested message under field 97.
		/// </summary>
		private MoneyState _MoneyState = null;
		[global::ProtoBuf.ProtoMember(97, IsRequired = false, Name=@"MoneyState", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MoneyState MoneyState
		{
			get { return _MoneyState; }
			set { _MoneyState = value; }
		}
		/// <summary>
		/// 64-bit varint under field 98, omitted while zero.
		/// </summary>
		private long _TicketActivateTimestamp = default(long);
		[global::ProtoBuf.ProtoMember(98, IsRequired = false, Name=@"TicketActivateTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long TicketActivateTimestamp
		{
			get { return _TicketActivateTimestamp; }
			set { _TicketActivateTimestamp = value; }
		}
		/// <summary>
		/// Defaults to true, unlike the other bools. Only false is ever written; a message lacking
		/// field 99 decodes as true. For example, an object set to false, saved and reloaded stays
		/// false, while one left at true writes nothing for this field.
		/// </summary>
		private bool _TicketLastChanceUsed = true;
		[global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"TicketLastChanceUsed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(true)]
		public bool TicketLastChanceUsed
		{
			get { return _TicketLastChanceUsed; }
			set { _TicketLastChanceUsed = value; }
		}
		/// <summary>
		/// 64-bit varint under field 100, omitted while zero.
		/// </summary>
		private long _BonusCardBooostLastTimeStamp = default(long);
		[global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"BonusCardBooostLastTimeStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long BonusCardBooostLastTimeStamp
		{
			get { return _BonusCardBooostLastTimeStamp; }
			set { _BonusCardBooostLastTimeStamp = value; }
		}
		/// <summary>
		/// Bool under field 101 with a false default.
		/// </summary>
		private bool _TowerFailNotificationShowed = default(bool);
		[global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"TowerFailNotificationShowed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool TowerFailNotificationShowed
		{
			get { return _TowerFailNotificationShowed; }
			set { _TowerFailNotificationShowed = value; }
		}
		/// <summary>
		/// Bool under field 103. Field numbers need not be contiguous, and gaps cost nothing on the
		/// wire.
		/// </summary>
		private bool _IsTicketBought = default(bool);
		[global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"IsTicketBought", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool IsTicketBought
		{
			get { return _IsTicketBought; }
			set { _IsTicketBought = value; }
		}
		/// <summary>
		/// Nullable nested message under field 106.
		/// </summary>
		private DailyQuestState _DailyQuestState = null;
		[global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"DailyQuestState", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public DailyQuestState DailyQuestState
		{
			get { return _DailyQuestState; }
			set { _DailyQuestState = value; }
		}
		/// <summary>
		/// Nullable nested message under field 107.
		/// </summary>
		private AnalyticsState _AnalyticsState = null;
		[global::ProtoBuf.ProtoMember(107, IsRequired = false, Name=@"AnalyticsState", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AnalyticsState AnalyticsState
		{
			get { return _AnalyticsState; }
			set { _AnalyticsState = value; }
		}
		/// <summary>
		/// List of BlockerState messages under field 109, filled in place.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BlockerState> _BlockersStates = new global::System.Collections.Generic.List<BlockerState>();
		[global::ProtoBuf.ProtoMember(109, Name=@"BlockersStates", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BlockerState> BlockersStates
		{
			get { return _BlockersStates; }
		}
  
		/// <summary>
		/// Nullable nested message under field 110.
		/// </summary>
		private DuelState _DuelState = null;
		[global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"DuelState", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public DuelState DuelState
		{
			get { return _DuelState; }
			set { _DuelState = value; }
		}
		/// <summary>
		/// Plain int under field 111 with a zero default.
		/// </summary>
		private int _InitialVersion = default(int);
		[global::ProtoBuf.ProtoMember(111, IsRequired = false, Name=@"InitialVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int InitialVersion
		{
			get { return _InitialVersion; }
			set { _InitialVersion = value; }
		}
		/// <summary>
		/// List of UsedActionInWin messages under field 112, filled in place like the other lists.
		/// </summary>
		private readonly global::System.Collections.Generic.List<UsedActionInWin> _UsedActionsInWin = new global::System.Collections.Generic.List<UsedActionInWin>();
		[global::ProtoBuf.ProtoMember(112, Name=@"UsedActionsInWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<UsedActionInWin> UsedActionsInWin
		{
			get { return _UsedActionsInWin; }
		}
  
		/// <summary>
		/// Explicit IExtensible implementation that protobuf-net calls to store or fetch unknown
		/// fields. Passing the field by ref lets the library create the store on first need when
		/// createIfMissing is true and assign it back, so later calls reuse the same store.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

}
