/*
 * Defines the protobuf-net contract for a command envelope. The envelope holds a Timestamp and a
 * SerialNumber scalar, plus one nullable reference per command kind, and each member is bound to a
 * fixed tag number. A caller creates an instance, sets the command members it needs and serializes
 * it. A reader fills only the members whose tags appear in the stream and leaves every other
 * member at 0 or null. No setter touches another member, so any number of commands can be non-null
 * at once, and fields with unbound tags are kept in the extension object so they survive a
 * read-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
namespace S
{
	
	/// <summary>
	/// The contract name is the name protobuf-net gives this type in schema output. The wire format
	/// carries only tag numbers, so renaming the class or a property leaves stored bytes readable,
	/// while changing any ProtoMember number makes existing data land in a different member or in
	/// the extension object.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Command")]
	  public class Command : global::ProtoBuf.IExtensible
	  {
          /// <summary>
          /// The debugger steps over this constructor. When protobuf-net reads a stream it creates
          /// the instance through this constructor, so the field initializers below run first and
          /// every member starts at 0 or null before any tag is applied.
          /// </summary>
          [global::System.Diagnostics.DebuggerNonUserCode]
          public Command() {}
		
	  /// <summary>
	  /// Holds fields read from a stream whose tag numbers match no property in this class, such as
	  /// 4 or 59. It stays null until protobuf-net meets such a field or GetExtensionObject is
	  /// called with createIfMissing true. Its contents are written back on serialization.
	  /// </summary>
	  private global::ProtoBuf.IExtension extensionObject;
	  /// <summary>
	  /// The initializer and the DefaultValue attribute below both use 0. protobuf-net skips
	  /// writing a member equal to its DefaultValue, so a Timestamp of 0 is absent on the wire and
	  /// reads back as 0 through this initializer.
	  /// </summary>
	  private long _Timestamp = default(long);
		/// <summary>
		/// Tag 1 with wire type varint gives the one-byte key 0x08. TwosComplement writes the long
		/// as a plain varint, so 300 becomes 0xAC 0x02 after the key. A negative value is
		/// sign-extended and takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long Timestamp
		{
			get { return _Timestamp; }
			set { _Timestamp = value; }
		}
    /// <summary>
    /// This member is declared second but bound to tag 48, so its position in the class says
    /// nothing about its number. protobuf-net orders members by tag, which places it after tag 47
    /// and before tag 49 on the wire.
    /// </summary>
    private int _SerialNumber = default(int);
		/// <summary>
		/// The key is (48 &lt;&lt; 3) | 0 = 384, sent as the two-byte varint 0x80 0x03, because
		/// only tags 1 to 15 fit a one-byte key. As with Timestamp, 0 is not written, and a
		/// negative int is widened to 64 bits and costs ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"SerialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SerialNumber
		{
			get { return _SerialNumber; }
			set { _SerialNumber = value; }
		}
    /// <summary>
    /// Each command member from here to the end is a reference that starts null, and a null member
    /// is never written, so only the commands a caller sets add bytes. A non-null but empty command
    /// is still written as its key plus a zero length, here 0x12 0x00, so a reader can tell it from
    /// an absent one.
    /// </summary>
    private CommandEnergySpend _CommandEnergySpend = null;
		/// <summary>
		/// Tag 2 with DataFormat.Default is a length-delimited nested message. The writer sends the
		/// key (2 &lt;&lt; 3) | 2 = 18 as the byte 0x12, then the byte length of the nested
		/// CommandEnergySpend, then those bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"CommandEnergySpend", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandEnergySpend CommandEnergySpend
		{
			get { return _CommandEnergySpend; }
			set { _CommandEnergySpend = value; }
		}
    /// <summary>
    /// If tag 3 occurs twice in one stream, protobuf-net merges the second occurrence into the
    /// instance built from the first instead of replacing it. This follows the protobuf rule for
    /// repeated nested messages.
    /// </summary>
    private CommandEnergyBuyFull _CommandEnergyBuyFull = null;
		/// <summary>
		/// Tag 3 gives the key 0x1A. No member here uses tags 4 to 8, so fields with those numbers
		/// in an incoming stream go to the extension object instead of a property.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"CommandEnergyBuyFull", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandEnergyBuyFull CommandEnergyBuyFull
		{
			get { return _CommandEnergyBuyFull; }
			set { _CommandEnergyBuyFull = value; }
		}
    /// <summary>
    /// Tag 9 gives the key 0x4A. Seven members have a tag of 15 or less and so a one-byte key: tags
    /// 1, 2, 3, 9, 10, 13 and 15. Every other member needs two key bytes.
    /// </summary>
    private CommandPvpProcessResults _CommandPvpProcessResults = null;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"CommandPvpProcessResults", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandPvpProcessResults CommandPvpProcessResults
		{
			get { return _CommandPvpProcessResults; }
			set { _CommandPvpProcessResults = value; }
		}
    /// <summary>
    /// This member sits between the declarations for tags 9 and 10 but is numbered 50, with key
    /// 0x92 0x03. The serializer uses only the number, so moving the declaration changes neither
    /// the bytes written nor what an older stream fills in.
    /// </summary>
    private CommandReplacePveEvent _CommandReplacePveEvent = null;
		[global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"CommandReplacePveEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandReplacePveEvent CommandReplacePveEvent
		{
			get { return _CommandReplacePveEvent; }
			set { _CommandReplacePveEvent = value; }
		}
    /// <summary>
    /// Tag 10 gives the key 0x52. Like every setter in this class, this one stores whatever it is
    /// given, including null, with no check and no side effect on other members.
    /// </summary>
    private CommandSetActionActive _CommandSetActionActive = null;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"CommandSetActionActive", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandSetActionActive CommandSetActionActive
		{
			get { return _CommandSetActionActive; }
			set { _CommandSetActionActive = value; }
		}
    private CommandSetGender _CommandSetGender = null;
		/// <summary>
		/// Tag 13 gives the key 0x6A, and no member uses tags 11 or 12. Wire type 2 is added to the
		/// shifted tag here, whereas the two scalars above use wire type 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"CommandSetGender", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandSetGender CommandSetGender
		{
			get { return _CommandSetGender; }
			set { _CommandSetGender = value; }
		}
    private CommandBuyProperty _CommandBuyProperty = null;
		/// <summary>
		/// Tag 15 gives the key 0x7A and is the highest tag with a one-byte key, because (15
		/// &lt;&lt; 3) | 2 = 122 still fits in seven bits. Tag 16 would give 130 and need a second
		/// byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"CommandBuyProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandBuyProperty CommandBuyProperty
		{
			get { return _CommandBuyProperty; }
			set { _CommandBuyProperty = value; }
		}
    private CommandResetCampaignStep _CommandResetCampaignStep = null;
		/// <summary>
		/// Tag 17 gives 138, which exceeds 127. The low seven bits, 10, go out with the
		/// continuation bit set as 0x8A, and the remaining 1 follows, giving the key 0x8A 0x01. No
		/// member uses tag 16.
		/// </summary>
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"CommandResetCampaignStep", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandResetCampaignStep CommandResetCampaignStep
		{
			get { return _CommandResetCampaignStep; }
			set { _CommandResetCampaignStep = value; }
		}
    /// <summary>
    /// The property is named CommandAddNewNotification but holds a NotificationContainer, so
    /// searching by type and searching by name lead to different places. Tag 18 gives the key 0x92
    /// 0x01.
    /// </summary>
    private NotificationContainer _CommandAddNewNotification = null;
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"CommandAddNewNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public NotificationContainer CommandAddNewNotification
		{
			get { return _CommandAddNewNotification; }
			set { _CommandAddNewNotification = value; }
		}
    private CommandRegistration _CommandRegistration = null;
		/// <summary>
		/// Tag 23 gives the key 0xBA 0x01. No member uses tags 19 to 21, and tag 22 belongs to
		/// CommandUnlockAll, which is declared much further down.
		/// </summary>
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"CommandRegistration", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandRegistration CommandRegistration
		{
			get { return _CommandRegistration; }
			set { _CommandRegistration = value; }
		}
    private CommandCompleteQuest _CommandCompleteQuest = null;
		/// <summary>
		/// Tag 25 gives the key 0xCA 0x01, and no member uses tag 24. Setting this member leaves
		/// the neighbouring quest members at tags 26 and 27 unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"CommandCompleteQuest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandCompleteQuest CommandCompleteQuest
		{
			get { return _CommandCompleteQuest; }
			set { _CommandCompleteQuest = value; }
		}
    private CommandIncreaseQuestCompletedNumber _CommandIncreaseQuestCompletedNumber = null;
		/// <summary>
		/// Tag 26 gives the key 0xD2 0x01. Reading a stream that lacks this tag leaves the member
		/// null from its initializer, never an empty instance.
		/// </summary>
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"CommandIncreaseQuestCompletedNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandIncreaseQuestCompletedNumber CommandIncreaseQuestCompletedNumber
		{
			get { return _CommandIncreaseQuestCompletedNumber; }
			set { _CommandIncreaseQuestCompletedNumber = value; }
		}
    private CommandDeleteQuest _CommandDeleteQuest = null;
		/// <summary>
		/// Tag 27 gives the key 0xDA 0x01. The tags 25, 26 and 27 are consecutive numbers but are
		/// written only for the members that are non-null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"CommandDeleteQuest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandDeleteQuest CommandDeleteQuest
		{
			get { return _CommandDeleteQuest; }
			set { _CommandDeleteQuest = value; }
		}
    private CommandQuestRegisterBattleAction _CommandQuestRegisterBattleAction = null;
		/// <summary>
		/// Tag 29 gives the key 0xEA 0x01, and no member uses tag 28.
		/// </summary>
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"CommandQuestRegisterBattleAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandQuestRegisterBattleAction CommandQuestRegisterBattleAction
		{
			get { return _CommandQuestRegisterBattleAction; }
			set { _CommandQuestRegisterBattleAction = value; }
		}
    private CommandClearOldLevelId _CommandClearOldLevelId = null;
		/// <summary>
		/// Tag 30 gives the key 0xF2 0x01: (30 &lt;&lt; 3) | 2 = 242, which is 114 plus 128.
		/// </summary>
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"CommandClearOldLevelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandClearOldLevelId CommandClearOldLevelId
		{
			get { return _CommandClearOldLevelId; }
			set { _CommandClearOldLevelId = value; }
		}
    private CommandSetStyle _CommandSetStyle = null;
		/// <summary>
		/// Tag 33 gives the key 0x8A 0x02, because 266 splits into low bits 10 and a high part of
		/// 2. No member uses tags 31 or 32.
		/// </summary>
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"CommandSetStyle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandSetStyle CommandSetStyle
		{
			get { return _CommandSetStyle; }
			set { _CommandSetStyle = value; }
		}
    private CommandBuyMoney _CommandBuyMoney = null;
		/// <summary>
		/// Tag 35 gives the key 0x9A 0x02, and no member uses tag 34.
		/// </summary>
		[global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"CommandBuyMoney", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandBuyMoney CommandBuyMoney
		{
			get { return _CommandBuyMoney; }
			set { _CommandBuyMoney = value; }
		}
    private CommandTutorInfoPassed _CommandTutorInfoPassed = null;
		/// <summary>
		/// Tag 36 gives the key 0xA2 0x02.
		/// </summary>
		[global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"CommandTutorInfoPassed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandTutorInfoPassed CommandTutorInfoPassed
		{
			get { return _CommandTutorInfoPassed; }
			set { _CommandTutorInfoPassed = value; }
		}
    private CommandActionLearned _CommandActionLearned = null;
		/// <summary>
		/// Tag 40 gives the key 0xC2 0x02, and no member uses tags 37 to 39.
		/// </summary>
		[global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"CommandActionLearned", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandActionLearned CommandActionLearned
		{
			get { return _CommandActionLearned; }
			set { _CommandActionLearned = value; }
		}
    private CommandClubStartMission _CommandClubStartMission = null;
		/// <summary>
		/// Tag 41 gives the key 0xCA 0x02. This is the first of the club members at tags 41, 42,
		/// 43, 45 and 47, which the serializer treats as unrelated fields.
		/// </summary>
		[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"CommandClubStartMission", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandClubStartMission CommandClubStartMission
		{
			get { return _CommandClubStartMission; }
			set { _CommandClubStartMission = value; }
		}
    private CommandClubGiveRevenue _CommandClubGiveRevenue = null;
		/// <summary>
		/// Tag 42 gives the key 0xD2 0x02.
		/// </summary>
		[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"CommandClubGiveRevenue", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandClubGiveRevenue CommandClubGiveRevenue
		{
			get { return _CommandClubGiveRevenue; }
			set { _CommandClubGiveRevenue = value; }
		}
    private CommandClubCompleteMission _CommandClubCompleteMission = null;
		/// <summary>
		/// Tag 43 gives the key 0xDA 0x02.
		/// </summary>
		[global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"CommandClubCompleteMission", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandClubCompleteMission CommandClubCompleteMission
		{
			get { return _CommandClubCompleteMission; }
			set { _CommandClubCompleteMission = value; }
		}
    /// <summary>
    /// This member is numbered 45 but declared before the member for tag 44. Write order follows
    /// the numbers, so on the wire CommandRegisterBlock (key 0xE2 0x02) comes before this member
    /// (key 0xEA 0x02).
    /// </summary>
    private CommandClubUpdateAvailableMissions _CommandClubUpdateAvailableMissions = null;
		[global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"CommandClubUpdateAvailableMissions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandClubUpdateAvailableMissions CommandClubUpdateAvailableMissions
		{
			get { return _CommandClubUpdateAvailableMissions; }
			set { _CommandClubUpdateAvailableMissions = value; }
		}
    private CommandRegisterBlock _CommandRegisterBlock = null;
		/// <summary>
		/// Tag 44 gives the key 0xE2 0x02.
		/// </summary>
		[global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"CommandRegisterBlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandRegisterBlock CommandRegisterBlock
		{
			get { return _CommandRegisterBlock; }
			set { _CommandRegisterBlock = value; }
		}
    private CommandFacebookLogin _CommandFacebookLogin = null;
		/// <summary>
		/// Tag 46 gives the key 0xF2 0x02.
		/// </summary>
		[global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"CommandFacebookLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandFacebookLogin CommandFacebookLogin
		{
			get { return _CommandFacebookLogin; }
			set { _CommandFacebookLogin = value; }
		}
    private CommandClubRemoveMissionsWithFriends _CommandClubRemoveMissionsWithFriends = null;
		/// <summary>
		/// Tag 47 gives the key 0xFA 0x02: (47 &lt;&lt; 3) | 2 = 378, which is 2 × 128 + 122.
		/// </summary>
		[global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"CommandClubRemoveMissionsWithFriends", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandClubRemoveMissionsWithFriends CommandClubRemoveMissionsWithFriends
		{
			get { return _CommandClubRemoveMissionsWithFriends; }
			set { _CommandClubRemoveMissionsWithFriends = value; }
		}
    /// <summary>
    /// This member is declared after tag 47 but numbered 22. Its key, 0xB2 0x01, is written between
    /// tag 18 and tag 23, far from where the declaration sits.
    /// </summary>
    private CommandUnlockAll _CommandUnlockAll = null;
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"CommandUnlockAll", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandUnlockAll CommandUnlockAll
		{
			get { return _CommandUnlockAll; }
			set { _CommandUnlockAll = value; }
		}
    private CommandRerollQuests _CommandRerollQuests = null;
		/// <summary>
		/// Tag 49 gives the key 0x8A 0x03. It follows SerialNumber at tag 48 on the wire even
		/// though SerialNumber is declared near the top.
		/// </summary>
		[global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"CommandRerollQuests", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandRerollQuests CommandRerollQuests
		{
			get { return _CommandRerollQuests; }
			set { _CommandRerollQuests = value; }
		}
    private CommandSetEventTypePlayed _CommandSetEventTypePlayed = null;
		/// <summary>
		/// Tag 51 gives the key 0x9A 0x03. From here the numbers run in declaration order through
		/// tag 58.
		/// </summary>
		[global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"CommandSetEventTypePlayed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandSetEventTypePlayed CommandSetEventTypePlayed
		{
			get { return _CommandSetEventTypePlayed; }
			set { _CommandSetEventTypePlayed = value; }
		}
    private CommandSetMenuVisited _CommandSetMenuVisited = null;
		/// <summary>
		/// Tag 52 gives the key 0xA2 0x03.
		/// </summary>
		[global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"CommandSetMenuVisited", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandSetMenuVisited CommandSetMenuVisited
		{
			get { return _CommandSetMenuVisited; }
			set { _CommandSetMenuVisited = value; }
		}
    private CommandSetStatisticFlag _CommandSetStatisticFlag = null;
		/// <summary>
		/// Tag 53 gives the key 0xAA 0x03.
		/// </summary>
		[global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"CommandSetStatisticFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandSetStatisticFlag CommandSetStatisticFlag
		{
			get { return _CommandSetStatisticFlag; }
			set { _CommandSetStatisticFlag = value; }
		}
    private CommandSetTierUnlockSequence _CommandSetTierUnlockSequence = null;
		/// <summary>
		/// Tag 54 gives the key 0xB2 0x03.
		/// </summary>
		[global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"CommandSetTierUnlockSequence", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandSetTierUnlockSequence CommandSetTierUnlockSequence
		{
			get { return _CommandSetTierUnlockSequence; }
			set { _CommandSetTierUnlockSequence = value; }
		}
    private CommandGetQuestRevenue _CommandGetQuestRevenue = null;
		/// <summary>
		/// Tag 55 gives the key 0xBA 0x03.
		/// </summary>
		[global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"CommandGetQuestRevenue", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandGetQuestRevenue CommandGetQuestRevenue
		{
			get { return _CommandGetQuestRevenue; }
			set { _CommandGetQuestRevenue = value; }
		}
    private CommandRefreshCampaignEvents _CommandRefreshCampaignEvents = null;
		/// <summary>
		/// Tag 56 gives the key 0xC2 0x03.
		/// </summary>
		[global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"CommandRefreshCampaignEvents", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandRefreshCampaignEvents CommandRefreshCampaignEvents
		{
			get { return _CommandRefreshCampaignEvents; }
			set { _CommandRefreshCampaignEvents = value; }
		}
    private CommandClaimDailyReward _CommandClaimDailyReward = null;
		/// <summary>
		/// Tag 57 gives the key 0xCA 0x03.
		/// </summary>
		[global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"CommandClaimDailyReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandClaimDailyReward CommandClaimDailyReward
		{
			get { return _CommandClaimDailyReward; }
			set { _CommandClaimDailyReward = value; }
		}
    private CommandRegisterSuperFastAttack _CommandRegisterSuperFastAttack = null;
		/// <summary>
		/// Tag 58 gives the key 0xD2 0x03.
		/// </summary>
		[global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"CommandRegisterSuperFastAttack", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandRegisterSuperFastAttack CommandRegisterSuperFastAttack
		{
			get { return _CommandRegisterSuperFastAttack; }
			set { _CommandRegisterSuperFastAttack = value; }
		}
    private CommandSetItemSpotted _CommandSetItemSpotted = null;
		/// <summary>
		/// Tag 62 gives the key 0xF2 0x03. No member uses tags 59 to 61, so fields with those
		/// numbers end up in the extension object.
		/// </summary>
		[global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"CommandSetItemSpotted", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandSetItemSpotted CommandSetItemSpotted
		{
			get { return _CommandSetItemSpotted; }
			set { _CommandSetItemSpotted = value; }
		}
    private CommandInviteFriendToClub _CommandInviteFriendToClub = null;
		/// <summary>
		/// Tag 63 gives the key 0xFA 0x03, the last key whose second byte is 3.
		/// </summary>
		[global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"CommandInviteFriendToClub", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandInviteFriendToClub CommandInviteFriendToClub
		{
			get { return _CommandInviteFriendToClub; }
			set { _CommandInviteFriendToClub = value; }
		}
    private CommandCheckClubFriendsCount _CommandCheckClubFriendsCount = null;
		/// <summary>
		/// Tag 64 gives the key 0x82 0x04: 514 is 4 × 128 + 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"CommandCheckClubFriendsCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandCheckClubFriendsCount CommandCheckClubFriendsCount
		{
			get { return _CommandCheckClubFriendsCount; }
			set { _CommandCheckClubFriendsCount = value; }
		}
    private CommandCompleteQuestUseFocus _CommandCompleteQuestUseFocus = null;
		/// <summary>
		/// Tag 65 gives the key 0x8A 0x04.
		/// </summary>
		[global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"CommandCompleteQuestUseFocus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandCompleteQuestUseFocus CommandCompleteQuestUseFocus
		{
			get { return _CommandCompleteQuestUseFocus; }
			set { _CommandCompleteQuestUseFocus = value; }
		}
    private CommandRegisterQuestNonStopAttack _CommandRegisterQuestNonStopAttack = null;
		/// <summary>
		/// Tag 66 gives the key 0x92 0x04.
		/// </summary>
		[global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"CommandRegisterQuestNonStopAttack", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandRegisterQuestNonStopAttack CommandRegisterQuestNonStopAttack
		{
			get { return _CommandRegisterQuestNonStopAttack; }
			set { _CommandRegisterQuestNonStopAttack = value; }
		}
    private CommandSetColor _CommandSetColor = null;
		/// <summary>
		/// Tag 67 gives the key 0x9A 0x04.
		/// </summary>
		[global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"CommandSetColor", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandSetColor CommandSetColor
		{
			get { return _CommandSetColor; }
			set { _CommandSetColor = value; }
		}
    private CommandProcessStateVersion _CommandProcessStateVersion = null;
		/// <summary>
		/// Tag 68 gives the key 0xA2 0x04.
		/// </summary>
		[global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"CommandProcessStateVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandProcessStateVersion CommandProcessStateVersion
		{
			get { return _CommandProcessStateVersion; }
			set { _CommandProcessStateVersion = value; }
		}
    private CommandOverrideUserId _CommandOverrideUserId = null;
		/// <summary>
		/// Tag 70 gives the key 0xB2 0x04, and no member uses tag 69.
		/// </summary>
		[global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"CommandOverrideUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandOverrideUserId CommandOverrideUserId
		{
			get { return _CommandOverrideUserId; }
			set { _CommandOverrideUserId = value; }
		}
    private CommandResetShowed _CommandResetShowed = null;
		/// <summary>
		/// Tag 71 gives the key 0xBA 0x04.
		/// </summary>
		[global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"CommandResetShowed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandResetShowed CommandResetShowed
		{
			get { return _CommandResetShowed; }
			set { _CommandResetShowed = value; }
		}
    private CommandMkTowerPassingStarted _CommandMkTowerPassingStarted = null;
		/// <summary>
		/// Tag 72 gives the key 0xC2 0x04.
		/// </summary>
		[global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"CommandMkTowerPassingStarted", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandMkTowerPassingStarted CommandMkTowerPassingStarted
		{
			get { return _CommandMkTowerPassingStarted; }
			set { _CommandMkTowerPassingStarted = value; }
		}
    private CommandMkBattleStarted _CommandMkBattleStarted = null;
		/// <summary>
		/// Tag 74 gives the key 0xD2 0x04, and no member uses tag 73.
		/// </summary>
		[global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"CommandMkBattleStarted", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandMkBattleStarted CommandMkBattleStarted
		{
			get { return _CommandMkBattleStarted; }
			set { _CommandMkBattleStarted = value; }
		}
    private CommandEnteredLeaderboardScreen _CommandEnteredLeaderboardScreen = null;
		/// <summary>
		/// Tag 75 gives the key 0xDA 0x04.
		/// </summary>
		[global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"CommandEnteredLeaderboardScreen", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandEnteredLeaderboardScreen CommandEnteredLeaderboardScreen
		{
			get { return _CommandEnteredLeaderboardScreen; }
			set { _CommandEnteredLeaderboardScreen = value; }
		}
    private CommandRemoveNotificationToIndex _CommandRemoveNotificationToIndex = null;
		/// <summary>
		/// Tag 78 gives the key 0xF2 0x04, and no member uses tags 76 or 77.
		/// </summary>
		[global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"CommandRemoveNotificationToIndex", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandRemoveNotificationToIndex CommandRemoveNotificationToIndex
		{
			get { return _CommandRemoveNotificationToIndex; }
			set { _CommandRemoveNotificationToIndex = value; }
		}
    private CommandPlayerRegistrationDate _CommandPlayerRegistrationDate = null;
		/// <summary>
		/// Tag 79 gives the key 0xFA 0x04.
		/// </summary>
		[global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"CommandPlayerRegistrationDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandPlayerRegistrationDate CommandPlayerRegistrationDate
		{
			get { return _CommandPlayerRegistrationDate; }
			set { _CommandPlayerRegistrationDate = value; }
		}
    private CommandCleanPlayerFightStaticTier _CommandCleanPlayerFightStaticTier = null;
		/// <summary>
		/// Tag 80 gives the key 0x82 0x05: (80 &lt;&lt; 3) | 2 = 642, which is 5 × 128 + 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"CommandCleanPlayerFightStaticTier", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandCleanPlayerFightStaticTier CommandCleanPlayerFightStaticTier
		{
			get { return _CommandCleanPlayerFightStaticTier; }
			set { _CommandCleanPlayerFightStaticTier = value; }
		}
    private CommandMessageEventReceived _CommandMessageEventReceived = null;
		/// <summary>
		/// Tag 81 gives the key 0x8A 0x05.
		/// </summary>
		[global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"CommandMessageEventReceived", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandMessageEventReceived CommandMessageEventReceived
		{
			get { return _CommandMessageEventReceived; }
			set { _CommandMessageEventReceived = value; }
		}
    private CommandPlayGamesLogin _CommandPlayGamesLogin = null;
		/// <summary>
		/// Tag 82 gives the key 0x92 0x05. Each of the three login members at tags 82 and 83 and
		/// tag 46 is an independent field, so more than one can be set on one instance.
		/// </summary>
		[global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"CommandPlayGamesLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandPlayGamesLogin CommandPlayGamesLogin
		{
			get { return _CommandPlayGamesLogin; }
			set { _CommandPlayGamesLogin = value; }
		}
    private CommandGameCenterLogin _CommandGameCenterLogin = null;
		/// <summary>
		/// Tag 83 gives the key 0x9A 0x05.
		/// </summary>
		[global::ProtoBuf.ProtoMember(83, IsRequired = false, Name=@"CommandGameCenterLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandGameCenterLogin CommandGameCenterLogin
		{
			get { return _CommandGameCenterLogin; }
			set { _CommandGameCenterLogin = value; }
		}
    private CommandNewLevelAnimationPassed _CommandNewLevelAnimationPassed = null;
		/// <summary>
		/// Tag 84 gives the key 0xA2 0x05.
		/// </summary>
		[global::ProtoBuf.ProtoMember(84, IsRequired = false, Name=@"CommandNewLevelAnimationPassed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandNewLevelAnimationPassed CommandNewLevelAnimationPassed
		{
			get { return _CommandNewLevelAnimationPassed; }
			set { _CommandNewLevelAnimationPassed = value; }
		}
    private CommandRemoveClubMission _CommandRemoveClubMission = null;
		/// <summary>
		/// Tag 85 gives the key 0xAA 0x05.
		/// </summary>
		[global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"CommandRemoveClubMission", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandRemoveClubMission CommandRemoveClubMission
		{
			get { return _CommandRemoveClubMission; }
			set { _CommandRemoveClubMission = value; }
		}
    private CommandEquipCard _CommandEquipCard = null;
		/// <summary>
		/// Tag 86 gives the key 0xB2 0x05.
		/// </summary>
		[global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"CommandEquipCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandEquipCard CommandEquipCard
		{
			get { return _CommandEquipCard; }
			set { _CommandEquipCard = value; }
		}
    private CommandEquipCardWithoutOwning _CommandEquipCardWithoutOwning = null;
		/// <summary>
		/// Tag 88 gives the key 0xC2 0x05, and no member uses tag 87. From tag 88 on, every number
		/// up to 144 is bound, with no gaps.
		/// </summary>
		[global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"CommandEquipCardWithoutOwning", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandEquipCardWithoutOwning CommandEquipCardWithoutOwning
		{
			get { return _CommandEquipCardWithoutOwning; }
			set { _CommandEquipCardWithoutOwning = value; }
		}
    private CommandGetNewCard _CommandGetNewCard = null;
		/// <summary>
		/// Tag 89 gives the key 0xCA 0x05.
		/// </summary>
		[global::ProtoBuf.ProtoMember(89, IsRequired = false, Name=@"CommandGetNewCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandGetNewCard CommandGetNewCard
		{
			get { return _CommandGetNewCard; }
			set { _CommandGetNewCard = value; }
		}
    private CommandGetRewardCards _CommandGetRewardCards = null;
		/// <summary>
		/// Tag 90 gives the key 0xD2 0x05.
		/// </summary>
		[global::ProtoBuf.ProtoMember(90, IsRequired = false, Name=@"CommandGetRewardCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandGetRewardCards CommandGetRewardCards
		{
			get { return _CommandGetRewardCards; }
			set { _CommandGetRewardCards = value; }
		}
    private CommandGetRewardCardsNotification _CommandGetRewardCardsNotification = null;
		/// <summary>
		/// Tag 91 gives the key 0xDA 0x05.
		/// </summary>
		[global::ProtoBuf.ProtoMember(91, IsRequired = false, Name=@"CommandGetRewardCardsNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandGetRewardCardsNotification CommandGetRewardCardsNotification
		{
			get { return _CommandGetRewardCardsNotification; }
			set { _CommandGetRewardCardsNotification = value; }
		}
    private CommandChangeSlotState _CommandChangeSlotState = null;
		/// <summary>
		/// Tag 92 gives the key 0xE2 0x05.
		/// </summary>
		[global::ProtoBuf.ProtoMember(92, IsRequired = false, Name=@"CommandChangeSlotState", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandChangeSlotState CommandChangeSlotState
		{
			get { return _CommandChangeSlotState; }
			set { _CommandChangeSlotState = value; }
		}
    /// <summary>
    /// This is the only command member whose name lacks the Command prefix; both the property and
    /// its type are called BuyCardsPackage. Tag 93 gives the key 0xEA 0x05.
    /// </summary>
    private BuyCardsPackage _BuyCardsPackage = null;
		[global::ProtoBuf.ProtoMember(93, IsRequired = false, Name=@"BuyCardsPackage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BuyCardsPackage BuyCardsPackage
		{
			get { return _BuyCardsPackage; }
			set { _BuyCardsPackage = value; }
		}
    private CommandRefreshShopCards _CommandRefreshShopCards = null;
		/// <summary>
		/// Tag 94 gives the key 0xF2 0x05. Tags 94 to 97 are four separate members, so setting one
		/// never clears the others.
		/// </summary>
		[global::ProtoBuf.ProtoMember(94, IsRequired = false, Name=@"CommandRefreshShopCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandRefreshShopCards CommandRefreshShopCards
		{
			get { return _CommandRefreshShopCards; }
			set { _CommandRefreshShopCards = value; }
		}
    private CommandRefreshShopCardsSoft _CommandRefreshShopCardsSoft = null;
		/// <summary>
		/// Tag 95 gives the key 0xFA 0x05.
		/// </summary>
		[global::ProtoBuf.ProtoMember(95, IsRequired = false, Name=@"CommandRefreshShopCardsSoft", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandRefreshShopCardsSoft CommandRefreshShopCardsSoft
		{
			get { return _CommandRefreshShopCardsSoft; }
			set { _CommandRefreshShopCardsSoft = value; }
		}
    private CommandRefreshShopCardsForMoney _CommandRefreshShopCardsForMoney = null;
		/// <summary>
		/// Tag 96 gives the key 0x82 0x06: 770 is 6 × 128 + 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(96, IsRequired = false, Name=@"CommandRefreshShopCardsForMoney", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandRefreshShopCardsForMoney CommandRefreshShopCardsForMoney
		{
			get { return _CommandRefreshShopCardsForMoney; }
			set { _CommandRefreshShopCardsForMoney = value; }
		}
    private CommandPurchaseShopCard _CommandPurchaseShopCard = null;
		/// <summary>
		/// Tag 97 gives the key 0x8A 0x06.
		/// </summary>
		[global::ProtoBuf.ProtoMember(97, IsRequired = false, Name=@"CommandPurchaseShopCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandPurchaseShopCard CommandPurchaseShopCard
		{
			get { return _CommandPurchaseShopCard; }
			set { _CommandPurchaseShopCard = value; }
		}
    private CommandSetCydaRioerMetaTutorialStepPassed _CommandSetCydaRioerMetaTutorialStepPassed = null;
		/// <summary>
		/// Tag 98 gives the key 0x92 0x06.
		/// </summary>
		[global::ProtoBuf.ProtoMember(98, IsRequired = false, Name=@"CommandSetCydaRioerMetaTutorialStepPassed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandSetCydaRioerMetaTutorialStepPassed CommandSetCydaRioerMetaTutorialStepPassed
		{
			get { return _CommandSetCydaRioerMetaTutorialStepPassed; }
			set { _CommandSetCydaRioerMetaTutorialStepPassed = value; }
		}
    private CommandSetOldPlayerMetaTutorialStepPassed _CommandSetOldPlayerMetaTutorialStepPassed = null;
		/// <summary>
		/// Tag 99 gives the key 0x9A 0x06.
		/// </summary>
		[global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"CommandSetOldPlayerMetaTutorialStepPassed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandSetOldPlayerMetaTutorialStepPassed CommandSetOldPlayerMetaTutorialStepPassed
		{
			get { return _CommandSetOldPlayerMetaTutorialStepPassed; }
			set { _CommandSetOldPlayerMetaTutorialStepPassed = value; }
		}
    private CommandUnlockLocker _CommandUnlockLocker = null;
		/// <summary>
		/// Tag 100 gives the key 0xA2 0x06: (100 &lt;&lt; 3) | 2 = 802, which is 6 × 128 + 34.
		/// </summary>
		[global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"CommandUnlockLocker", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandUnlockLocker CommandUnlockLocker
		{
			get { return _CommandUnlockLocker; }
			set { _CommandUnlockLocker = value; }
		}
    private CommandGiveCompensation _CommandGiveCompensation = null;
		/// <summary>
		/// Tag 101 gives the key 0xAA 0x06.
		/// </summary>
		[global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"CommandGiveCompensation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandGiveCompensation CommandGiveCompensation
		{
			get { return _CommandGiveCompensation; }
			set { _CommandGiveCompensation = value; }
		}
    private CommandCheckCollectEquip _CommandCheckCollectEquip = null;
		/// <summary>
		/// Tag 102 gives the key 0xB2 0x06. This starts the four check members at tags 102 to 105.
		/// </summary>
		[global::ProtoBuf.ProtoMember(102, IsRequired = false, Name=@"CommandCheckCollectEquip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandCheckCollectEquip CommandCheckCollectEquip
		{
			get { return _CommandCheckCollectEquip; }
			set { _CommandCheckCollectEquip = value; }
		}
    private CommandCheckQuestUpgradeEquip _CommandCheckQuestUpgradeEquip = null;
		[global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"CommandCheckQuestUpgradeEquip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandCheckQuestUpgradeEquip CommandCheckQuestUpgradeEquip
		{
			get { return _CommandCheckQuestUpgradeEquip; }
			set { _CommandCheckQuestUpgradeEquip = value; }
		}
    private CommandCheckQuestMaxUpgradeEquip _CommandCheckQuestMaxUpgradeEquip = null;
		[global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"CommandCheckQuestMaxUpgradeEquip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandCheckQuestMaxUpgradeEquip CommandCheckQuestMaxUpgradeEquip
		{
			get { return _CommandCheckQuestMaxUpgradeEquip; }
			set { _CommandCheckQuestMaxUpgradeEquip = value; }
		}
    private CommandCheckActivateEquipBonus _CommandCheckActivateEquipBonus = null;
		[global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"CommandCheckActivateEquipBonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandCheckActivateEquipBonus CommandCheckActivateEquipBonus
		{
			get { return _CommandCheckActivateEquipBonus; }
			set { _CommandCheckActivateEquipBonus = value; }
		}
    private CommandGetEnergy _CommandGetEnergy = null;
		/// <summary>
		/// Tag 106 gives the key 0xD2 0x06.
		/// </summary>
		[global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"CommandGetEnergy", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandGetEnergy CommandGetEnergy
		{
			get { return _CommandGetEnergy; }
			set { _CommandGetEnergy = value; }
		}
    private CommandSetMode _CommandSetMode = null;
		/// <summary>
		/// Tag 107 gives the key 0xDA 0x06.
		/// </summary>
		[global::ProtoBuf.ProtoMember(107, IsRequired = false, Name=@"CommandSetMode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandSetMode CommandSetMode
		{
			get { return _CommandSetMode; }
			set { _CommandSetMode = value; }
		}
    private CommandCardShopIsViseted _CommandCardShopIsViseted = null;
		[global::ProtoBuf.ProtoMember(108, IsRequired = false, Name=@"CommandCardShopIsViseted", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandCardShopIsViseted CommandCardShopIsViseted
		{
			get { return _CommandCardShopIsViseted; }
			set { _CommandCardShopIsViseted = value; }
		}
    private CommandEndTower _CommandEndTower = null;
		/// <summary>
		/// Tag 109 gives the key 0xEA 0x06. It is declared just before the member for tag 110 and,
		/// being lower, is also written before it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"CommandEndTower", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandEndTower CommandEndTower
		{
			get { return _CommandEndTower; }
			set { _CommandEndTower = value; }
		}
    private CommandStartTower _CommandStartTower = null;
		/// <summary>
		/// Tag 110 gives the key 0xF2 0x06.
		/// </summary>
		[global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"CommandStartTower", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandStartTower CommandStartTower
		{
			get { return _CommandStartTower; }
			set { _CommandStartTower = value; }
		}
    private CommandGetTowerStepRevenue _CommandGetTowerStepRevenue = null;
		[global::ProtoBuf.ProtoMember(111, IsRequired = false, Name=@"CommandGetTowerStepRevenue", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandGetTowerStepRevenue CommandGetTowerStepRevenue
		{
			get { return _CommandGetTowerStepRevenue; }
			set { _CommandGetTowerStepRevenue = value; }
		}
    private CommandAgainTowerRoundUse _CommandAgainTowerRoundUse = null;
		/// <summary>
		/// Tag 112 gives the key 0x82 0x07: 898 is 7 × 128 + 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(112, IsRequired = false, Name=@"CommandAgainTowerRoundUse", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandAgainTowerRoundUse CommandAgainTowerRoundUse
		{
			get { return _CommandAgainTowerRoundUse; }
			set { _CommandAgainTowerRoundUse = value; }
		}
    private CommandHasSpendEnergySet _CommandHasSpendEnergySet = null;
		[global::ProtoBuf.ProtoMember(113, IsRequired = false, Name=@"CommandHasSpendEnergySet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandHasSpendEnergySet CommandHasSpendEnergySet
		{
			get { return _CommandHasSpendEnergySet; }
			set { _CommandHasSpendEnergySet = value; }
		}
    private CommandMkTowerWatchAd _CommandMkTowerWatchAd = null;
		[global::ProtoBuf.ProtoMember(114, IsRequired = false, Name=@"CommandMkTowerWatchAd", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandMkTowerWatchAd CommandMkTowerWatchAd
		{
			get { return _CommandMkTowerWatchAd; }
			set { _CommandMkTowerWatchAd = value; }
		}
    private CommandMkTowerUnlockAllModes _CommandMkTowerUnlockAllModes = null;
		[global::ProtoBuf.ProtoMember(115, IsRequired = false, Name=@"CommandMkTowerUnlockAllModes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandMkTowerUnlockAllModes CommandMkTowerUnlockAllModes
		{
			get { return _CommandMkTowerUnlockAllModes; }
			set { _CommandMkTowerUnlockAllModes = value; }
		}
    private CommandSetCardAsNotNew _CommandSetCardAsNotNew = null;
		/// <summary>
		/// Tag 116 gives the key 0xA2 0x07.
		/// </summary>
		[global::ProtoBuf.ProtoMember(116, IsRequired = false, Name=@"CommandSetCardAsNotNew", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandSetCardAsNotNew CommandSetCardAsNotNew
		{
			get { return _CommandSetCardAsNotNew; }
			set { _CommandSetCardAsNotNew = value; }
		}
    private CommandSetMessageEventUnreceived _CommandSetMessageEventUnreceived = null;
		[global::ProtoBuf.ProtoMember(117, IsRequired = false, Name=@"CommandSetMessageEventUnreceived", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandSetMessageEventUnreceived CommandSetMessageEventUnreceived
		{
			get { return _CommandSetMessageEventUnreceived; }
			set { _CommandSetMessageEventUnreceived = value; }
		}
    private CommandUpdateTicket _CommandUpdateTicket = null;
		/// <summary>
		/// Tag 118 gives the key 0xB2 0x07. This starts the ticket members at tags 118 to 120, 127
		/// and 128.
		/// </summary>
		[global::ProtoBuf.ProtoMember(118, IsRequired = false, Name=@"CommandUpdateTicket", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandUpdateTicket CommandUpdateTicket
		{
			get { return _CommandUpdateTicket; }
			set { _CommandUpdateTicket = value; }
		}
    private CommandSetTicketLastChance _CommandSetTicketLastChance = null;
		[global::ProtoBuf.ProtoMember(119, IsRequired = false, Name=@"CommandSetTicketLastChance", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandSetTicketLastChance CommandSetTicketLastChance
		{
			get { return _CommandSetTicketLastChance; }
			set { _CommandSetTicketLastChance = value; }
		}
    private CommandGiveTicketPackage _CommandGiveTicketPackage = null;
		/// <summary>
		/// Tag 120 gives the key 0xC2 0x07.
		/// </summary>
		[global::ProtoBuf.ProtoMember(120, IsRequired = false, Name=@"CommandGiveTicketPackage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandGiveTicketPackage CommandGiveTicketPackage
		{
			get { return _CommandGiveTicketPackage; }
			set { _CommandGiveTicketPackage = value; }
		}
    private CommandGetCard _CommandGetCard = null;
		/// <summary>
		/// Tag 121 gives the key 0xCA 0x07.
		/// </summary>
		[global::ProtoBuf.ProtoMember(121, IsRequired = false, Name=@"CommandGetCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandGetCard CommandGetCard
		{
			get { return _CommandGetCard; }
			set { _CommandGetCard = value; }
		}
    private CommandGetFromTag _CommandGetFromTag = null;
		[global::ProtoBuf.ProtoMember(122, IsRequired = false, Name=@"CommandGetFromTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandGetFromTag CommandGetFromTag
		{
			get { return _CommandGetFromTag; }
			set { _CommandGetFromTag = value; }
		}
    private CommandSetBonusCardShowState _CommandSetBonusCardShowState = null;
		[global::ProtoBuf.ProtoMember(123, IsRequired = false, Name=@"CommandSetBonusCardShowState", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandSetBonusCardShowState CommandSetBonusCardShowState
		{
			get { return _CommandSetBonusCardShowState; }
			set { _CommandSetBonusCardShowState = value; }
		}
    private CommandShowBonusCardMessage _CommandShowBonusCardMessage = null;
		[global::ProtoBuf.ProtoMember(124, IsRequired = false, Name=@"CommandShowBonusCardMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandShowBonusCardMessage CommandShowBonusCardMessage
		{
			get { return _CommandShowBonusCardMessage; }
			set { _CommandShowBonusCardMessage = value; }
		}
    private CommandSetTowerFailNotificationShowedState _CommandSetTowerFailNotificationShowedState = null;
		[global::ProtoBuf.ProtoMember(125, IsRequired = false, Name=@"CommandSetTowerFailNotificationShowedState", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandSetTowerFailNotificationShowedState CommandSetTowerFailNotificationShowedState
		{
			get { return _CommandSetTowerFailNotificationShowedState; }
			set { _CommandSetTowerFailNotificationShowedState = value; }
		}
    private CommandAddTotalAmountPurchasesToReal _CommandAddTotalAmountPurchasesToReal = null;
		/// <summary>
		/// Tag 126 gives the key 0xF2 0x07.
		/// </summary>
		[global::ProtoBuf.ProtoMember(126, IsRequired = false, Name=@"CommandAddTotalAmountPurchasesToReal", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandAddTotalAmountPurchasesToReal CommandAddTotalAmountPurchasesToReal
		{
			get { return _CommandAddTotalAmountPurchasesToReal; }
			set { _CommandAddTotalAmountPurchasesToReal = value; }
		}
    private CommandTicketPopupExecute _CommandTicketPopupExecute = null;
		/// <summary>
		/// Tag 127 gives the key 0xFA 0x07, the last key whose second byte is 7.
		/// </summary>
		[global::ProtoBuf.ProtoMember(127, IsRequired = false, Name=@"CommandTicketPopupExecute", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandTicketPopupExecute CommandTicketPopupExecute
		{
			get { return _CommandTicketPopupExecute; }
			set { _CommandTicketPopupExecute = value; }
		}
    private CommandBuyTicket _CommandBuyTicket = null;
		/// <summary>
		/// Tag 128 gives the key 0x82 0x08: (128 &lt;&lt; 3) | 2 = 1026, which is 8 × 128 + 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(128, IsRequired = false, Name=@"CommandBuyTicket", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandBuyTicket CommandBuyTicket
		{
			get { return _CommandBuyTicket; }
			set { _CommandBuyTicket = value; }
		}
    private CommandIncreaseSessionCount _CommandIncreaseSessionCount = null;
		/// <summary>
		/// Tag 129 gives the key 0x8A 0x08.
		/// </summary>
		[global::ProtoBuf.ProtoMember(129, IsRequired = false, Name=@"CommandIncreaseSessionCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandIncreaseSessionCount CommandIncreaseSessionCount
		{
			get { return _CommandIncreaseSessionCount; }
			set { _CommandIncreaseSessionCount = value; }
		}
    private CommandIncreasePurchaseToRealCount _CommandIncreasePurchaseToRealCount = null;
		[global::ProtoBuf.ProtoMember(130, IsRequired = false, Name=@"CommandIncreasePurchaseToRealCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandIncreasePurchaseToRealCount CommandIncreasePurchaseToRealCount
		{
			get { return _CommandIncreasePurchaseToRealCount; }
			set { _CommandIncreasePurchaseToRealCount = value; }
		}
    private CommandGetPvpPrizeNotification _CommandGetPvpPrizeNotification = null;
		[global::ProtoBuf.ProtoMember(131, IsRequired = false, Name=@"CommandGetPvpPrizeNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandGetPvpPrizeNotification CommandGetPvpPrizeNotification
		{
			get { return _CommandGetPvpPrizeNotification; }
			set { _CommandGetPvpPrizeNotification = value; }
		}
    private CommandSendBasicStats _CommandSendBasicStats = null;
		/// <summary>
		/// Tag 132 gives the key 0xA2 0x08.
		/// </summary>
		[global::ProtoBuf.ProtoMember(132, IsRequired = false, Name=@"CommandSendBasicStats", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandSendBasicStats CommandSendBasicStats
		{
			get { return _CommandSendBasicStats; }
			set { _CommandSendBasicStats = value; }
		}
    private CommandShowRatingScreenNotification _CommandShowRatingScreenNotification = null;
		[global::ProtoBuf.ProtoMember(133, IsRequired = false, Name=@"CommandShowRatingScreenNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandShowRatingScreenNotification CommandShowRatingScreenNotification
		{
			get { return _CommandShowRatingScreenNotification; }
			set { _CommandShowRatingScreenNotification = value; }
		}
    private CommandDebugGetPackage _CommandDebugGetPackage = null;
		/// <summary>
		/// Tag 134 gives the key 0xB2 0x08. Like every other member, it is written only when the
		/// caller has set it to a non-null value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(134, IsRequired = false, Name=@"CommandDebugGetPackage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandDebugGetPackage CommandDebugGetPackage
		{
			get { return _CommandDebugGetPackage; }
			set { _CommandDebugGetPackage = value; }
		}
    private CommandHasFirstShowCampaignScreen _CommandHasFirstShowCampaignScreen = null;
		[global::ProtoBuf.ProtoMember(135, IsRequired = false, Name=@"CommandHasFirstShowCampaignScreen", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandHasFirstShowCampaignScreen CommandHasFirstShowCampaignScreen
		{
			get { return _CommandHasFirstShowCampaignScreen; }
			set { _CommandHasFirstShowCampaignScreen = value; }
		}
    private CommandUpdateQuestState _CommandUpdateQuestState = null;
		/// <summary>
		/// Tag 136 gives the key 0xC2 0x08.
		/// </summary>
		[global::ProtoBuf.ProtoMember(136, IsRequired = false, Name=@"CommandUpdateQuestState", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandUpdateQuestState CommandUpdateQuestState
		{
			get { return _CommandUpdateQuestState; }
			set { _CommandUpdateQuestState = value; }
		}
    private CommandIncrementBlockerValue _CommandIncrementBlockerValue = null;
		[global::ProtoBuf.ProtoMember(137, IsRequired = false, Name=@"CommandIncrementBlockerValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandIncrementBlockerValue CommandIncrementBlockerValue
		{
			get { return _CommandIncrementBlockerValue; }
			set { _CommandIncrementBlockerValue = value; }
		}
    private CommandGetBlockerNotification _CommandGetBlockerNotification = null;
		[global::ProtoBuf.ProtoMember(138, IsRequired = false, Name=@"CommandGetBlockerNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandGetBlockerNotification CommandGetBlockerNotification
		{
			get { return _CommandGetBlockerNotification; }
			set { _CommandGetBlockerNotification = value; }
		}
    private CommandRememberDuelOpponent _CommandRememberDuelOpponent = null;
		/// <summary>
		/// Tag 139 gives the key 0xDA 0x08.
		/// </summary>
		[global::ProtoBuf.ProtoMember(139, IsRequired = false, Name=@"CommandRememberDuelOpponent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandRememberDuelOpponent CommandRememberDuelOpponent
		{
			get { return _CommandRememberDuelOpponent; }
			set { _CommandRememberDuelOpponent = value; }
		}
    private CommandShowLeaguePopupNotification _CommandShowLeaguePopupNotification = null;
		[global::ProtoBuf.ProtoMember(140, IsRequired = false, Name=@"CommandShowLeaguePopupNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandShowLeaguePopupNotification CommandShowLeaguePopupNotification
		{
			get { return _CommandShowLeaguePopupNotification; }
			set { _CommandShowLeaguePopupNotification = value; }
		}
    private CommandAppendPushNotification _CommandAppendPushNotification = null;
		/// <summary>
		/// Tag 141 gives the key 0xEA 0x08.
		/// </summary>
		[global::ProtoBuf.ProtoMember(141, IsRequired = false, Name=@"CommandAppendPushNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandAppendPushNotification CommandAppendPushNotification
		{
			get { return _CommandAppendPushNotification; }
			set { _CommandAppendPushNotification = value; }
		}
    private CommandRemovePushNotification _CommandRemovePushNotification = null;
		/// <summary>
		/// Tag 142 gives the key 0xF2 0x08.
		/// </summary>
		[global::ProtoBuf.ProtoMember(142, IsRequired = false, Name=@"CommandRemovePushNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandRemovePushNotification CommandRemovePushNotification
		{
			get { return _CommandRemovePushNotification; }
			set { _CommandRemovePushNotification = value; }
		}
    private CommandUnblockLastBlockedLevel _CommandUnblockLastBlockedLevel = null;
		[global::ProtoBuf.ProtoMember(143, IsRequired = false, Name=@"CommandUnblockLastBlockedLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandUnblockLastBlockedLevel CommandUnblockLastBlockedLevel
		{
			get { return _CommandUnblockLastBlockedLevel; }
			set { _CommandUnblockLastBlockedLevel = value; }
		}
    /// <summary>
    /// Tag 144 is the highest number in the class and gives the key 0x82 0x09, since 1154 is 9 ×
    /// 128 + 2. Two-byte keys reach up to tag 2047, because (2047 &lt;&lt; 3) | 7 = 16383, so a
    /// member numbered 145 or higher in that range still costs two key bytes.
    /// </summary>
    private CommandCheckUsedActionsInWin _CommandCheckUsedActionsInWin = null;
		[global::ProtoBuf.ProtoMember(144, IsRequired = false, Name=@"CommandCheckUsedActionsInWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CommandCheckUsedActionsInWin CommandCheckUsedActionsInWin
		{
			get { return _CommandCheckUsedActionsInWin; }
			set { _CommandCheckUsedActionsInWin = value; }
		}
		  
		/// <summary>
		/// This is an explicit IExtensible implementation, so it is reached only through that
		/// interface. It passes extensionObject by ref, which lets Extensible.GetExtensionObject
		/// create and store a new extension on first use when createIfMissing is true. With false,
		/// it returns the current field, which is null until an unknown field has been read or an
		/// extension has been created.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
  }

}
#pragma warning restore 1591, 0612, 3021
