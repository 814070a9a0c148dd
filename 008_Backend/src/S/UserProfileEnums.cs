/*
 * Defines the integer-backed enums that are serialized as protobuf-net contracts. They cover quest
 * kinds, reward-screen choices, shop card slot states, style unlock conditions, style schools,
 * tower messages and two sets of tutorial bits. In each attribute, Name sets the name used in the
 * protobuf contract and Value is the number written on the wire. Those numbers must therefore stay
 * stable once data has been stored or sent. Both tutorial enums use distinct powers of two, so
 * several members can be packed into one integer.
 */
using ProtoBuf;

namespace S
{
	/// <summary>
	/// The numbers are not contiguous: 2 and 3 have no member, so the sequence jumps from
	/// WinCounterFriends (1) to WinWithoutDefend (4). The number, not the name, goes on the wire.
	/// Renumbering a member or reusing a skipped value would change how data that is already
	/// serialized is read.
	/// </summary>
	[ProtoContract(Name = @"QuestType")]
	public enum QuestType
	{
		[ProtoEnum(Name = @"WinCounter", Value = 0)]
		WinCounter = 0,
		[ProtoEnum(Name = @"WinCounterFriends", Value = 1)]
		WinCounterFriends = 1,
		[ProtoEnum(Name = @"WinWithoutDefend", Value = 4)]
		WinWithoutDefend = 4,
		[ProtoEnum(Name = @"WinFlawless", Value = 5)]
		WinFlawless = 5,
		[ProtoEnum(Name = @"BattleActionUse", Value = 6)]
		BattleActionUse = 6,
		[ProtoEnum(Name = @"BattleActionWinUse", Value = 7)]
		BattleActionWinUse = 7,
		[ProtoEnum(Name = @"WinStreak", Value = 8)]
		WinStreak = 8,
		[ProtoEnum(Name = @"CompleteTutorial", Value = 9)]
		CompleteTutorial = 9,
		[ProtoEnum(Name = @"WinWithStyleGroupType", Value = 10)]
		WinWithStyleGroupType = 10,
		[ProtoEnum(Name = @"UseParry", Value = 11)]
		UseParry = 11,
		[ProtoEnum(Name = @"ReachLevel", Value = 12)]
		ReachLevel = 12,
		[ProtoEnum(Name = @"FacebookFriendBattle", Value = 13)]
		FacebookFriendBattle = 13,
		[ProtoEnum(Name = @"CollectSet", Value = 14)]
		CollectSet = 14,
		[ProtoEnum(Name = @"UpgradeStyle", Value = 15)]
		UpgradeStyle = 15,
		[ProtoEnum(Name = @"SuperFastAttack", Value = 16)]
		SuperFastAttack = 16,
		[ProtoEnum(Name = @"QuestFinishEvent", Value = 17)]
		QuestFinishEvent = 17,
		[ProtoEnum(Name = @"QuestFinishMultistep", Value = 18)]
		QuestFinishMultistep = 18,
		[ProtoEnum(Name = @"QuestPvpWin", Value = 19)]
		QuestPvpWin = 19,
		[ProtoEnum(Name = @"QuestPvpFinishTournament", Value = 20)]
		QuestPvpFinishTournament = 20,
		[ProtoEnum(Name = @"QuestFinishPvpQuests", Value = 21)]
		QuestFinishPvpQuests = 21,
		[ProtoEnum(Name = @"QuestFinishClubMission", Value = 22)]
		QuestFinishClubMission = 22,
		[ProtoEnum(Name = @"QuestInviteInClub", Value = 23)]
		QuestInviteInClub = 23,
		[ProtoEnum(Name = @"QuestManyFriends", Value = 24)]
		QuestManyFriends = 24,
		[ProtoEnum(Name = @"QuestCollectWeapons", Value = 25)]
		QuestCollectWeapons = 25,
		[ProtoEnum(Name = @"QuestCollectBanners", Value = 26)]
		QuestCollectBanners = 26,
		[ProtoEnum(Name = @"QuestCollectPirateSet", Value = 27)]
		QuestCollectPirateSet = 27,
		[ProtoEnum(Name = @"QuestBuyColor", Value = 28)]
		QuestBuyColor = 28,
		[ProtoEnum(Name = @"QuestOpenAllActions", Value = 29)]
		QuestOpenAllActions = 29,
		[ProtoEnum(Name = @"QuestUseManyStyles", Value = 30)]
		QuestUseManyStyles = 30,
		[ProtoEnum(Name = @"QuestFirstAttack", Value = 31)]
		QuestFirstAttack = 31,
		[ProtoEnum(Name = @"QuestNonStopAttack", Value = 32)]
		QuestNonStopAttack = 32,
		[ProtoEnum(Name = @"QuestManyPointsInTimed", Value = 33)]
		QuestManyPointsInTimed = 33,
		[ProtoEnum(Name = @"QuestBlockAttack", Value = 34)]
		QuestBlockAttack = 34,
		[ProtoEnum(Name = @"QuestUseFocus", Value = 35)]
		QuestUseFocus = 35,
		[ProtoEnum(Name = @"ReachCity", Value = 36)]
		ReachCity = 36,
		[ProtoEnum(Name = @"ReachEvent", Value = 37)]
		ReachEvent = 37,
		[ProtoEnum(Name = @"QuestCollectEquip", Value = 38)]
		QuestCollectEquip = 38,
		[ProtoEnum(Name = @"QuestUpgradeEquip", Value = 39)]
		QuestUpgradeEquip = 39,
		[ProtoEnum(Name = @"QuestMaxUpgradeEquip", Value = 40)]
		QuestMaxUpgradeEquip = 40,
		[ProtoEnum(Name = @"QuestActivateBonusEquip", Value = 41)]
		QuestActivateBonusEquip = 41,
		[ProtoEnum(Name = @"QuestUseManyBattleActions", Value = 42)]
		QuestUseManyBattleActions = 42,
		/// <summary>
		/// SeasonPassAdv holds the highest value, 43, so the highest number in use is 43.
		/// </summary>
		[ProtoEnum(Name = @"SeasonPassAdv", Value = 43)]
		SeasonPassAdv = 43
	}

	/// <summary>
	/// Numbering starts at 1, so the C# default of 0 matches none of the three members. Code that
	/// reads an unset field gets 0 rather than ToEquipmentAndContinue.
	/// </summary>
	[ProtoContract(Name = @"RewardScreenState")]
	public enum RewardScreenState
	{
		[ProtoEnum(Name = @"ToEquipmentAndContinue", Value = 1)]
		ToEquipmentAndContinue = 1,
		[ProtoEnum(Name = @"ToEquipment", Value = 2)]
		ToEquipment = 2,
		[ProtoEnum(Name = @"ToContinue", Value = 3)]
		ToContinue = 3
	}

	/// <summary>
	/// Available is 0, which is also the C# default, so a slot whose state was never set reads as
	/// Available.
	/// </summary>
	[ProtoContract(Name = @"ShopCardSlotPurchaseState")]
	public enum ShopCardSlotPurchaseState
	{
		[ProtoEnum(Name = @"Available", Value = 0)]
		Available = 0,
		[ProtoEnum(Name = @"Purchased", Value = 1)]
		Purchased = 1
	}

	/// <summary>
	/// ReadyForGeneration is 0, so an unset slot state reads as ReadyForGeneration rather than
	/// Generated.
	/// </summary>
	[ProtoContract(Name = @"ShopCardSlotState")]
	public enum ShopCardSlotState
	{
		[ProtoEnum(Name = @"ReadyForGeneration", Value = 0)]
		ReadyForGeneration = 0,
		[ProtoEnum(Name = @"Generated", Value = 1)]
		Generated = 1
	}

	/// <summary>
	/// The six conditions are numbered 0 through 5 with no gaps. StyleLockGameStarted, at 0, is the
	/// value an unset field holds.
	/// </summary>
	[ProtoContract(Name = @"StyleLockType")]
	public enum StyleLockType
	{
		[ProtoEnum(Name = @"StyleLockGameStarted", Value = 0)]
		StyleLockGameStarted = 0,
		[ProtoEnum(Name = @"StyleLockTutorialCompleted", Value = 1)]
		StyleLockTutorialCompleted = 1,
		[ProtoEnum(Name = @"StyleLockWinsWithOtherStyle", Value = 2)]
		StyleLockWinsWithOtherStyle = 2,
		[ProtoEnum(Name = @"StyleLockWinInPVP", Value = 3)]
		StyleLockWinInPVP = 3,
		[ProtoEnum(Name = @"StyleLockWinInPVE", Value = 4)]
		StyleLockWinInPVE = 4,
		[ProtoEnum(Name = @"StyleLockWinTournament", Value = 5)]
		StyleLockWinTournament = 5
	}

	/// <summary>
	/// Numbering starts at 1, so NoneStyle is 1 rather than 0, and the C# default of 0 matches no
	/// member.
	/// </summary>
	[ProtoContract(Name = @"StyleSchoolType")]
	public enum StyleSchoolType
	{
		[ProtoEnum(Name = @"NoneStyle", Value = 1)]
		NoneStyle = 1,
		[ProtoEnum(Name = @"Dance", Value = 2)]
		Dance = 2,
		[ProtoEnum(Name = @"Balance", Value = 3)]
		Balance = 3,
		[ProtoEnum(Name = @"Power", Value = 4)]
		Power = 4
	}

	/// <summary>
	/// Four messages are numbered 0 through 3. TowerFinished, at 0, is what an unset field holds.
	/// </summary>
	[ProtoContract(Name = @"TowerMessage")]
	public enum TowerMessage
	{
		[ProtoEnum(Name = @"TowerFinished", Value = 0)]
		TowerFinished = 0,
		[ProtoEnum(Name = @"TowerFailed", Value = 1)]
		TowerFailed = 1,
		[ProtoEnum(Name = @"TowerClose", Value = 2)]
		TowerClose = 2,
		[ProtoEnum(Name = @"TowerFirstTimeEntered", Value = 3)]
		TowerFirstTimeEntered = 3
	}

	/// <summary>
	/// Each member is a separate bit, so several can share one integer. For example, FeintTutoral |
	/// BeatTutoral is 1 | 4 = 5, and testing (value &amp; BeatTutoral) != 0 reports that bit. All
	/// six bits together give 1+2+4+8+16+32 = 63.
	/// </summary>
	[ProtoContract(Name = @"TutorialActionFlags")]
	public enum TutorialActionFlags
	{
		[ProtoEnum(Name = @"FeintTutoral", Value = 1)]
		FeintTutoral = 1,
		[ProtoEnum(Name = @"DoubletTutoral", Value = 2)]
		DoubletTutoral = 2,
		[ProtoEnum(Name = @"BeatTutoral", Value = 4)]
		BeatTutoral = 4,
		[ProtoEnum(Name = @"RemiseTutoral", Value = 8)]
		RemiseTutoral = 8,
		[ProtoEnum(Name = @"CounterTempTutoral", Value = 16)]
		CounterTempTutoral = 16,
		[ProtoEnum(Name = @"VoltTutoral", Value = 32)]
		VoltTutoral = 32
	}

	/// <summary>
	/// Each member is a distinct power of two from 2^0 to 2^27, so one integer can record any mix
	/// of these tutorial steps. For example, MainMenuTutor | PvPScreenTutor is 1 | 4 = 5. Setting a
	/// step with OR leaves the other bits untouched, and AND with a member tests a single step.
	/// </summary>
	[ProtoContract(Name = @"TutorialFlags")]
	public enum TutorialFlags
	{
		[ProtoEnum(Name = @"MainMenuTutor", Value = 1)]
		MainMenuTutor = 1,
		[ProtoEnum(Name = @"PvEScreenTutor", Value = 2)]
		PvEScreenTutor = 2,
		[ProtoEnum(Name = @"PvPScreenTutor", Value = 4)]
		PvPScreenTutor = 4,
		[ProtoEnum(Name = @"PvPOpponentsTutor", Value = 8)]
		PvPOpponentsTutor = 8,
		[ProtoEnum(Name = @"CustomizationTutor", Value = 16)]
		CustomizationTutor = 16,
		[ProtoEnum(Name = @"StylesGroupsTutor", Value = 32)]
		StylesGroupsTutor = 32,
		/// <summary>
		/// Values from here onward keep doubling. FightDescription is 64 = 2^6 and FirstFight is
		/// 128 = 2^7, so each still occupies its own bit.
		/// </summary>
		[ProtoEnum(Name = @"FightDescription", Value = 64)]
		FightDescription = 64,
		[ProtoEnum(Name = @"FirstFight", Value = 128)]
		FirstFight = 128,
		[ProtoEnum(Name = @"FirstSabre", Value = 256)]
		FirstSabre = 256,
		[ProtoEnum(Name = @"FirstOneTouch", Value = 512)]
		FirstOneTouch = 512,
		[ProtoEnum(Name = @"FirstNonStop", Value = 1024)]
		FirstNonStop = 1024,
		[ProtoEnum(Name = @"FirstInfiniteHits", Value = 2048)]
		FirstInfiniteHits = 2048,
		[ProtoEnum(Name = @"FirstSlideTap", Value = 4096)]
		FirstSlideTap = 4096,
		[ProtoEnum(Name = @"FirstCup", Value = 8192)]
		FirstCup = 8192,
		[ProtoEnum(Name = @"FirstTryCustomization", Value = 16384)]
		FirstTryCustomization = 16384,
		[ProtoEnum(Name = @"FacebookLoginOffered", Value = 32768)]
		FacebookLoginOffered = 32768,
		/// <summary>
		/// ClubScreenTutor is 65536 = 2^16, the first member above the 16-bit range. A combined
		/// value therefore no longer fits in a 16-bit integer once this bit is set.
		/// </summary>
		[ProtoEnum(Name = @"ClubScreenTutor", Value = 65536)]
		ClubScreenTutor = 65536,
		[ProtoEnum(Name = @"FocusTutor", Value = 131072)]
		FocusTutor = 131072,
		[ProtoEnum(Name = @"EnergyTutor", Value = 262144)]
		EnergyTutor = 262144,
		[ProtoEnum(Name = @"FacebookClubScreen", Value = 524288)]
		FacebookClubScreen = 524288,
		[ProtoEnum(Name = @"FacebookPvpScreen", Value = 1048576)]
		FacebookPvpScreen = 1048576,
		[ProtoEnum(Name = @"IntroSequenceShow", Value = 2097152)]
		IntroSequenceShow = 2097152,
		[ProtoEnum(Name = @"AchievementsTutor", Value = 4194304)]
		AchievementsTutor = 4194304,
		[ProtoEnum(Name = @"ProfileTutor", Value = 8388608)]
		ProfileTutor = 8388608,
		[ProtoEnum(Name = @"LisenceInfo", Value = 16777216)]
		LisenceInfo = 16777216,
		[ProtoEnum(Name = @"LeaderboardsTutor", Value = 33554432)]
		LeaderboardsTutor = 33554432,
		[ProtoEnum(Name = @"FirstDuel", Value = 67108864)]
		FirstDuel = 67108864,
		/// <summary>
		/// OldPlayerTutorialFastForwarded is 2^27, the highest bit used. With all 28 bits set the
		/// total is 268435455, which still fits in the signed 32-bit int that backs this enum.
		/// </summary>
		[ProtoEnum(Name = @"OldPlayerTutorialFastForwarded", Value = 134217728)]
		OldPlayerTutorialFastForwarded = 134217728
	}

}
