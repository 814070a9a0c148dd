/*
 * Converts five S enums and three small S classes to and from the protocol-buffer wire format, as
 * one part of the UserProfileSerializer TypeModel, using protobuf-net's ProtoWriter and
 * ProtoReader. Each enum writer emits field 1 as a varint, taking the number from a fixed
 * per-member table, and the matching reader maps that number back through the mirror table,
 * rejecting any unlisted number through ThrowEnumException. The class writers first check the
 * exact runtime type, then emit only non-default fields, then append captured extension data. The
 * class readers loop over field headers until the end marker, create the target lazily, and keep
 * unknown fields as extension data so a later write emits them again. The methods share no state:
 * each works only through the writer or reader passed to it, and the overload that runs is chosen
 * by the static type of its first argument.
 */
using ProtoBuf.Meta;
using System;

/* UserProfileSerializer*/
public sealed partial class UserProfileSerializer : TypeModel
{
	/// <summary>
	/// The number written comes from this switch and not from the member's underlying value, so the
	/// stored data stays the same as long as this table is unchanged. Example: StyleLockWinInPVP
	/// goes out as a field-1 varint header followed by the value 3.
	/// </summary>
	private static void Write(global::S.StyleLockType obj, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (obj)
		{
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
			break;
		case global::S.StyleLockType.StyleLockGameStarted:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case global::S.StyleLockType.StyleLockTutorialCompleted:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case global::S.StyleLockType.StyleLockWinsWithOtherStyle:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case global::S.StyleLockType.StyleLockWinInPVP:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case global::S.StyleLockType.StyleLockWinInPVE:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case global::S.StyleLockType.StyleLockWinTournament:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
			break;
		}
	}

	/// <summary>
	/// Decodes one varint through the same table that Write uses, so the two switches must change
	/// together or saved profiles decode to different members. Only 0 through 5 are listed; a
	/// stored 6 or -1 reaches ThrowEnumException.
	/// </summary>
	private static global::S.StyleLockType Read(global::S.StyleLockType obj, global::ProtoBuf.ProtoReader source)
	{
		// Starting at the default value keeps result definitely assigned on every path through the
		// switch, including the default branch.
		global::S.StyleLockType result = default(global::S.StyleLockType);
		int num = source.ReadInt32();
		switch (num)
		{
		default:
			source.ThrowEnumException(typeof(global::S.StyleLockType), num);
			break;
		case 0:
			result = global::S.StyleLockType.StyleLockGameStarted;
			break;
		case 1:
			result = global::S.StyleLockType.StyleLockTutorialCompleted;
			break;
		case 2:
			result = global::S.StyleLockType.StyleLockWinsWithOtherStyle;
			break;
		case 3:
			result = global::S.StyleLockType.StyleLockWinInPVP;
			break;
		case 4:
			result = global::S.StyleLockType.StyleLockWinInPVE;
			break;
		case 5:
			result = global::S.StyleLockType.StyleLockWinTournament;
			break;
		}
		return result;
	}

	/// <summary>
	/// Numbering starts at 1 here, not 0: NoneStyle is written as 1 and Power as 4.
	/// </summary>
	private static void Write(global::S.StyleSchoolType obj, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (obj)
		{
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
			break;
		case global::S.StyleSchoolType.NoneStyle:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case global::S.StyleSchoolType.Dance:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case global::S.StyleSchoolType.Balance:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case global::S.StyleSchoolType.Power:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		}
	}

	/// <summary>
	/// A stored 0 is not in the table, so it is rejected through ThrowEnumException rather than
	/// read as NoneStyle.
	/// </summary>
	private static global::S.StyleSchoolType Read(global::S.StyleSchoolType obj, global::ProtoBuf.ProtoReader source)
	{
		global::S.StyleSchoolType result = default(global::S.StyleSchoolType);
		int num = source.ReadInt32();
		switch (num)
		{
		default:
			source.ThrowEnumException(typeof(global::S.StyleSchoolType), num);
			break;
		case 1:
			result = global::S.StyleSchoolType.NoneStyle;
			break;
		case 2:
			result = global::S.StyleSchoolType.Dance;
			break;
		case 3:
			result = global::S.StyleSchoolType.Balance;
			break;
		case 4:
			result = global::S.StyleSchoolType.Power;
			break;
		}
		return result;
	}

	/// <summary>
	/// Maps the four members to 0 through 3, for example TowerFirstTimeEntered to 3.
	/// </summary>
	private static void Write(global::S.TowerMessage obj, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (obj)
		{
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
			break;
		case global::S.TowerMessage.TowerFinished:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case global::S.TowerMessage.TowerFailed:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case global::S.TowerMessage.TowerClose:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case global::S.TowerMessage.TowerFirstTimeEntered:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		}
	}

	/// <summary>
	/// Accepts only 0 through 3, mirroring the Write table above; any other stored number is passed
	/// to ThrowEnumException.
	/// </summary>
	private static global::S.TowerMessage Read(global::S.TowerMessage obj, global::ProtoBuf.ProtoReader source)
	{
		global::S.TowerMessage result = default(global::S.TowerMessage);
		int num = source.ReadInt32();
		switch (num)
		{
		default:
			source.ThrowEnumException(typeof(global::S.TowerMessage), num);
			break;
		case 0:
			result = global::S.TowerMessage.TowerFinished;
			break;
		case 1:
			result = global::S.TowerMessage.TowerFailed;
			break;
		case 2:
			result = global::S.TowerMessage.TowerClose;
			break;
		case 3:
			result = global::S.TowerMessage.TowerFirstTimeEntered;
			break;
		}
		return result;
	}

	/// <summary>
	/// Writes up to three fields: StepId as a length-delimited string in field 1, IsPassed in field
	/// 2 and IsRevenueGetted in field 3, both as varint booleans. A TowerStep with a null or empty
	/// StepId and both flags false writes nothing except its extension data.
	/// </summary>
	private static void Write(global::S.TowerStep obj, global::ProtoBuf.ProtoWriter dest)
	{
		// Only exact TowerStep instances pass; a subclass is reported through
		// ThrowUnexpectedSubtype, because this writer knows only the three fields above.
		if (obj.GetType() != typeof(global::S.TowerStep))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.TowerStep), obj.GetType());
		}
		string stepId = obj.StepId;
		// Null and empty are treated alike and omitted, so a reader never sees field 1 for them
		// and leaves StepId at whatever the target object already holds.
		if (stepId != null && stepId != string.Empty)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(stepId, dest);
		}
		bool isPassed = obj.IsPassed;
		// False is the default and is not written; only true produces a field-2 entry.
		if (isPassed)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(isPassed, dest);
		}
		bool isRevenueGetted = obj.IsRevenueGetted;
		// As with IsPassed, only a true value is written, under field 3.
		if (isRevenueGetted)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(isRevenueGetted, dest);
		}
		// Writes back the unknown fields that Read stored through its default branch, so fields
		// from newer data, such as a field 4, survive a read-then-write round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Merges the message into obj when a TowerStep is passed in; when obj is null, a new instance
	/// is created on the first field or after the loop. Fields may arrive in any order, and a field
	/// that repeats overwrites the earlier value.
	/// </summary>
	private static global::S.TowerStep Read(global::S.TowerStep obj, global::ProtoBuf.ProtoReader source)
	{
		while (true)
		{
			// ReadFieldHeader returns the next field number; zero or less means the message has
			// ended, which stops the loop.
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
			{
				// Each case repeats this lazy creation, so the object exists before any value is
				// stored, whichever field comes first. NoteObject registers the new instance with
				// the reader before its fields are filled.
				if (obj == null)
				{
					global::S.TowerStep towerStep = new global::S.TowerStep();
					global::ProtoBuf.ProtoReader.NoteObject(towerStep, source);
					obj = towerStep;
				}
				string text = source.ReadString();
				// A null string leaves the existing StepId unchanged instead of clearing it.
				if (text != null)
				{
					obj.StepId = text;
				}
				break;
			}
			case 2:
				if (obj == null)
				{
					global::S.TowerStep towerStep = new global::S.TowerStep();
					global::ProtoBuf.ProtoReader.NoteObject(towerStep, source);
					obj = towerStep;
				}
				// If field 2 appears twice, the later value wins, because each read overwrites
				// IsPassed.
				obj.IsPassed = source.ReadBoolean();
				break;
			case 3:
				if (obj == null)
				{
					global::S.TowerStep towerStep = new global::S.TowerStep();
					global::ProtoBuf.ProtoReader.NoteObject(towerStep, source);
					obj = towerStep;
				}
				obj.IsRevenueGetted = source.ReadBoolean();
				break;
			// Any field number other than 1 to 3 is kept on the object as extension data rather
			// than discarded; Write re-emits it through AppendExtensionData.
			default:
				if (obj == null)
				{
					global::S.TowerStep towerStep = new global::S.TowerStep();
					global::ProtoBuf.ProtoReader.NoteObject(towerStep, source);
					obj = towerStep;
				}
				source.AppendExtensionData(obj);
				break;
			}
		}
		// Covers an empty message, where the loop exits at once. The caller then still gets a
		// non-null TowerStep with its constructor defaults, or the obj it passed in, left
		// untouched.
		if (obj == null)
		{
			global::S.TowerStep towerStep = new global::S.TowerStep();
			global::ProtoBuf.ProtoReader.NoteObject(towerStep, source);
			obj = towerStep;
		}
		return obj;
	}

	/// <summary>
	/// Each of the six members maps to a single bit, 1 through 32, written as a plain varint.
	/// </summary>
	private static void Write(global::S.TutorialActionFlags obj, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// The switch matches whole values only. A value that is not exactly one of the six listed
		// members, such as a combination of two members, reaches ThrowEnumException unless it
		// equals one of them.
		switch (obj)
		{
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
			break;
		case global::S.TutorialActionFlags.FeintTutoral:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case global::S.TutorialActionFlags.DoubletTutoral:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case global::S.TutorialActionFlags.BeatTutoral:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case global::S.TutorialActionFlags.RemiseTutoral:
			global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
			break;
		case global::S.TutorialActionFlags.CounterTempTutoral:
			global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
			break;
		case global::S.TutorialActionFlags.VoltTutoral:
			global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
			break;
		}
	}

	/// <summary>
	/// Only single-bit values are listed. A stored 3, which is FeintTutoral's 1 plus
	/// DoubletTutoral's 2, or a stored 0, matches no case and goes to ThrowEnumException, so this
	/// field holds one member at a time.
	/// </summary>
	private static global::S.TutorialActionFlags Read(global::S.TutorialActionFlags obj, global::ProtoBuf.ProtoReader source)
	{
		global::S.TutorialActionFlags result = default(global::S.TutorialActionFlags);
		int num = source.ReadInt32();
		switch (num)
		{
		default:
			source.ThrowEnumException(typeof(global::S.TutorialActionFlags), num);
			break;
		case 1:
			result = global::S.TutorialActionFlags.FeintTutoral;
			break;
		case 2:
			result = global::S.TutorialActionFlags.DoubletTutoral;
			break;
		case 4:
			result = global::S.TutorialActionFlags.BeatTutoral;
			break;
		case 8:
			result = global::S.TutorialActionFlags.RemiseTutoral;
			break;
		case 16:
			result = global::S.TutorialActionFlags.CounterTempTutoral;
			break;
		case 32:
			result = global::S.TutorialActionFlags.VoltTutoral;
			break;
		}
		return result;
	}

	/// <summary>
	/// Maps the 28 members to the powers of two from 1 (MainMenuTutor) up to 134217728
	/// (OldPlayerTutorialFastForwarded). The varint grows with the bit: 134217728 is 2 to the 27th
	/// power and needs 28 bits, which is 4 varint bytes at 7 bits per byte.
	/// </summary>
	private static void Write(global::S.TutorialFlags obj, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// As with TutorialActionFlags, only whole listed members match, so any value that is not
		// exactly one member reaches ThrowEnumException.
		switch (obj)
		{
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
			break;
		case global::S.TutorialFlags.MainMenuTutor:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case global::S.TutorialFlags.PvEScreenTutor:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case global::S.TutorialFlags.PvPScreenTutor:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case global::S.TutorialFlags.PvPOpponentsTutor:
			global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
			break;
		case global::S.TutorialFlags.CustomizationTutor:
			global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
			break;
		case global::S.TutorialFlags.StylesGroupsTutor:
			global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
			break;
		case global::S.TutorialFlags.FightDescription:
			global::ProtoBuf.ProtoWriter.WriteInt32(64, dest);
			break;
		case global::S.TutorialFlags.FirstFight:
			global::ProtoBuf.ProtoWriter.WriteInt32(128, dest);
			break;
		case global::S.TutorialFlags.FirstSabre:
			global::ProtoBuf.ProtoWriter.WriteInt32(256, dest);
			break;
		case global::S.TutorialFlags.FirstOneTouch:
			global::ProtoBuf.ProtoWriter.WriteInt32(512, dest);
			break;
		case global::S.TutorialFlags.FirstNonStop:
			global::ProtoBuf.ProtoWriter.WriteInt32(1024, dest);
			break;
		case global::S.TutorialFlags.FirstInfiniteHits:
			global::ProtoBuf.ProtoWriter.WriteInt32(2048, dest);
			break;
		case global::S.TutorialFlags.FirstSlideTap:
			global::ProtoBuf.ProtoWriter.WriteInt32(4096, dest);
			break;
		case global::S.TutorialFlags.FirstCup:
			global::ProtoBuf.ProtoWriter.WriteInt32(8192, dest);
			break;
		case global::S.TutorialFlags.FirstTryCustomization:
			global::ProtoBuf.ProtoWriter.WriteInt32(16384, dest);
			break;
		case global::S.TutorialFlags.FacebookLoginOffered:
			global::ProtoBuf.ProtoWriter.WriteInt32(32768, dest);
			break;
		case global::S.TutorialFlags.ClubScreenTutor:
			global::ProtoBuf.ProtoWriter.WriteInt32(65536, dest);
			break;
		case global::S.TutorialFlags.FocusTutor:
			global::ProtoBuf.ProtoWriter.WriteInt32(131072, dest);
			break;
		case global::S.TutorialFlags.EnergyTutor:
			global::ProtoBuf.ProtoWriter.WriteInt32(262144, dest);
			break;
		case global::S.TutorialFlags.FacebookClubScreen:
			global::ProtoBuf.ProtoWriter.WriteInt32(524288, dest);
			break;
		case global::S.TutorialFlags.FacebookPvpScreen:
			global::ProtoBuf.ProtoWriter.WriteInt32(1048576, dest);
			break;
		case global::S.TutorialFlags.IntroSequenceShow:
			global::ProtoBuf.ProtoWriter.WriteInt32(2097152, dest);
			break;
		case global::S.TutorialFlags.AchievementsTutor:
			global::ProtoBuf.ProtoWriter.WriteInt32(4194304, dest);
			break;
		case global::S.TutorialFlags.ProfileTutor:
			global::ProtoBuf.ProtoWriter.WriteInt32(8388608, dest);
			break;
		case global::S.TutorialFlags.LisenceInfo:
			global::ProtoBuf.ProtoWriter.WriteInt32(16777216, dest);
			break;
		case global::S.TutorialFlags.LeaderboardsTutor:
			global::ProtoBuf.ProtoWriter.WriteInt32(33554432, dest);
			break;
		case global::S.TutorialFlags.FirstDuel:
			global::ProtoBuf.ProtoWriter.WriteInt32(67108864, dest);
			break;
		case global::S.TutorialFlags.OldPlayerTutorialFastForwarded:
			global::ProtoBuf.ProtoWriter.WriteInt32(134217728, dest);
			break;
		}
	}

	/// <summary>
	/// Accepts only the 28 exact powers of two from the Write table. A stored 0, a combined value
	/// such as 3, or any higher bit such as 268435456 reaches ThrowEnumException.
	/// </summary>
	private static global::S.TutorialFlags Read(global::S.TutorialFlags obj, global::ProtoBuf.ProtoReader source)
	{
		global::S.TutorialFlags result = default(global::S.TutorialFlags);
		int num = source.ReadInt32();
		switch (num)
		{
		default:
			source.ThrowEnumException(typeof(global::S.TutorialFlags), num);
			break;
		case 1:
			result = global::S.TutorialFlags.MainMenuTutor;
			break;
		case 2:
			result = global::S.TutorialFlags.PvEScreenTutor;
			break;
		case 4:
			result = global::S.TutorialFlags.PvPScreenTutor;
			break;
		case 8:
			result = global::S.TutorialFlags.PvPOpponentsTutor;
			break;
		case 16:
			result = global::S.TutorialFlags.CustomizationTutor;
			break;
		case 32:
			result = global::S.TutorialFlags.StylesGroupsTutor;
			break;
		case 64:
			result = global::S.TutorialFlags.FightDescription;
			break;
		case 128:
			result = global::S.TutorialFlags.FirstFight;
			break;
		case 256:
			result = global::S.TutorialFlags.FirstSabre;
			break;
		case 512:
			result = global::S.TutorialFlags.FirstOneTouch;
			break;
		case 1024:
			result = global::S.TutorialFlags.FirstNonStop;
			break;
		case 2048:
			result = global::S.TutorialFlags.FirstInfiniteHits;
			break;
		case 4096:
			result = global::S.TutorialFlags.FirstSlideTap;
			break;
		case 8192:
			result = global::S.TutorialFlags.FirstCup;
			break;
		case 16384:
			result = global::S.TutorialFlags.FirstTryCustomization;
			break;
		case 32768:
			result = global::S.TutorialFlags.FacebookLoginOffered;
			break;
		case 65536:
			result = global::S.TutorialFlags.ClubScreenTutor;
			break;
		case 131072:
			result = global::S.TutorialFlags.FocusTutor;
			break;
		case 262144:
			result = global::S.TutorialFlags.EnergyTutor;
			break;
		case 524288:
			result = global::S.TutorialFlags.FacebookClubScreen;
			break;
		case 1048576:
			result = global::S.TutorialFlags.FacebookPvpScreen;
			break;
		case 2097152:
			result = global::S.TutorialFlags.IntroSequenceShow;
			break;
		case 4194304:
			result = global::S.TutorialFlags.AchievementsTutor;
			break;
		case 8388608:
			result = global::S.TutorialFlags.ProfileTutor;
			break;
		case 16777216:
			result = global::S.TutorialFlags.LisenceInfo;
			break;
		case 33554432:
			result = global::S.TutorialFlags.LeaderboardsTutor;
			break;
		case 67108864:
			result = global::S.TutorialFlags.FirstDuel;
			break;
		case 134217728:
			result = global::S.TutorialFlags.OldPlayerTutorialFastForwarded;
			break;
		}
		return result;
	}

	/// <summary>
	/// Writes Type as a field-1 varint and Slot as a field-2 varint, each through its own number
	/// table, and then appends the extension data.
	/// </summary>
	private static void Write(global::S.UsedActionInWin obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::S.UsedActionInWin))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.UsedActionInWin), obj.GetType());
		}
		global::S.BattleActionType type = obj.Type;
		// A Type whose underlying value is zero is not written at all, so a reader keeps the
		// target's existing Type for it.
		if (type != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// The wire numbers run 0 to 14 and then 17 to 31; 15 and 16 appear in neither this
			// table nor the reader's.
			switch (type)
			{
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, type);
				break;
			case global::S.BattleActionType.Null:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			case global::S.BattleActionType.Jab:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case global::S.BattleActionType.Feint:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case global::S.BattleActionType.Parry:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case global::S.BattleActionType.AttackJump:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case global::S.BattleActionType.CounterAttack:
				global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
			case global::S.BattleActionType.Second:
				global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
				break;
			case global::S.BattleActionType.Doublet:
				global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
				break;
			case global::S.BattleActionType.Lunge:
				global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
				break;
			case global::S.BattleActionType.Beat:
				global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
				break;
			case global::S.BattleActionType.Remise:
				global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
				break;
			case global::S.BattleActionType.CounterTemp:
				global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
				break;
			case global::S.BattleActionType.Volt:
				global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
				break;
			case global::S.BattleActionType.WeaponGame:
				global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
				break;
			case global::S.BattleActionType.Inquartata:
				global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
				break;
			case global::S.BattleActionType.DoubletSecondPart:
				global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
				break;
			case global::S.BattleActionType.JumpForward:
				global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
				break;
			case global::S.BattleActionType.JumpBackward:
				global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
				break;
			case global::S.BattleActionType.ParryStepBack:
				global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
				break;
			case global::S.BattleActionType.SideStep:
				global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
				break;
			case global::S.BattleActionType.VoltMastered:
				global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
				break;
			case global::S.BattleActionType.RemiseMastered:
				global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
				break;
			case global::S.BattleActionType.FeintMastered:
				global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
				break;
			case global::S.BattleActionType.CounterTempMastered:
				global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
				break;
			case global::S.BattleActionType.LungeMastered:
				global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
				break;
			case global::S.BattleActionType.JabMastered:
				global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
				break;
			case global::S.BattleActionType.DoubletMastered:
				global::ProtoBuf.ProtoWriter.WriteInt32(28, dest);
				break;
			case global::S.BattleActionType.BeatMastered:
				global::ProtoBuf.ProtoWriter.WriteInt32(29, dest);
				break;
			case global::S.BattleActionType.ParryMastered:
				global::ProtoBuf.ProtoWriter.WriteInt32(30, dest);
				break;
			case global::S.BattleActionType.CounterAttackMastered:
				global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
				break;
			}
		}
		global::S.BattleActionSlot slot = obj.Slot;
		// Same rule as Type: a zero Slot is omitted, and the reader then keeps the target's
		// existing Slot.
		if (slot != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			// Six slot members map to 0 through 5, for example SlotJumpBackward to 5.
			switch (slot)
			{
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, slot);
				break;
			case global::S.BattleActionSlot.SlotHidden:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			case global::S.BattleActionSlot.SlotAttack:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case global::S.BattleActionSlot.SlotFeint:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case global::S.BattleActionSlot.SlotParry:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case global::S.BattleActionSlot.SlotJumpForward:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case global::S.BattleActionSlot.SlotJumpBackward:
				global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
			}
		}
		// Re-emits unknown fields captured by the reader's default branch, keeping them across a
		// round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Merges into obj when one is passed in, otherwise creates one lazily, following the same
	/// loop-until-header-zero pattern as the TowerStep reader.
	/// </summary>
	private static global::S.UsedActionInWin Read(global::S.UsedActionInWin obj, global::ProtoBuf.ProtoReader source)
	{
		// These locals hold the most recently decoded values; each is copied to the object right
		// after its field is read, so a repeated field overwrites the earlier one.
		global::S.BattleActionType type = default(global::S.BattleActionType);
		global::S.BattleActionSlot slot = default(global::S.BattleActionSlot);
		while (true)
		{
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
			{
				// Lazy creation here assigns obj first and then registers it with NoteObject,
				// before any field value is stored.
				if (obj == null)
				{
					obj = new global::S.UsedActionInWin();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// Numbers outside the table, such as 15, 16 or 32, go to ThrowEnumException.
				int num2 = source.ReadInt32();
				switch (num2)
				{
				default:
					source.ThrowEnumException(typeof(global::S.BattleActionType), num2);
					break;
				case 0:
					type = global::S.BattleActionType.Null;
					break;
				case 1:
					type = global::S.BattleActionType.Jab;
					break;
				case 2:
					type = global::S.BattleActionType.Feint;
					break;
				case 3:
					type = global::S.BattleActionType.Parry;
					break;
				case 4:
					type = global::S.BattleActionType.AttackJump;
					break;
				case 5:
					type = global::S.BattleActionType.CounterAttack;
					break;
				case 6:
					type = global::S.BattleActionType.Second;
					break;
				case 7:
					type = global::S.BattleActionType.Doublet;
					break;
				case 8:
					type = global::S.BattleActionType.Lunge;
					break;
				case 9:
					type = global::S.BattleActionType.Beat;
					break;
				case 10:
					type = global::S.BattleActionType.Remise;
					break;
				case 11:
					type = global::S.BattleActionType.CounterTemp;
					break;
				case 12:
					type = global::S.BattleActionType.Volt;
					break;
				case 13:
					type = global::S.BattleActionType.WeaponGame;
					break;
				case 14:
					type = global::S.BattleActionType.Inquartata;
					break;
				case 17:
					type = global::S.BattleActionType.DoubletSecondPart;
					break;
				case 18:
					type = global::S.BattleActionType.JumpForward;
					break;
				case 19:
					type = global::S.BattleActionType.JumpBackward;
					break;
				case 20:
					type = global::S.BattleActionType.ParryStepBack;
					break;
				case 21:
					type = global::S.BattleActionType.SideStep;
					break;
				case 22:
					type = global::S.BattleActionType.VoltMastered;
					break;
				case 23:
					type = global::S.BattleActionType.RemiseMastered;
					break;
				case 24:
					type = global::S.BattleActionType.FeintMastered;
					break;
				case 25:
					type = global::S.BattleActionType.CounterTempMastered;
					break;
				case 26:
					type = global::S.BattleActionType.LungeMastered;
					break;
				case 27:
					type = global::S.BattleActionType.JabMastered;
					break;
				case 28:
					type = global::S.BattleActionType.DoubletMastered;
					break;
				case 29:
					type = global::S.BattleActionType.BeatMastered;
					break;
				case 30:
					type = global::S.BattleActionType.ParryMastered;
					break;
				case 31:
					type = global::S.BattleActionType.CounterAttackMastered;
					break;
				}
				// The assignment runs after the switch, so the mapped member is stored on the
				// object as soon as field 1 is decoded.
				obj.Type = type;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					obj = new global::S.UsedActionInWin();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// Only 0 through 5 are valid for field 2; any other number is passed to
				// ThrowEnumException.
				int num2 = source.ReadInt32();
				switch (num2)
				{
				default:
					source.ThrowEnumException(typeof(global::S.BattleActionSlot), num2);
					break;
				case 0:
					slot = global::S.BattleActionSlot.SlotHidden;
					break;
				case 1:
					slot = global::S.BattleActionSlot.SlotAttack;
					break;
				case 2:
					slot = global::S.BattleActionSlot.SlotFeint;
					break;
				case 3:
					slot = global::S.BattleActionSlot.SlotParry;
					break;
				case 4:
					slot = global::S.BattleActionSlot.SlotJumpForward;
					break;
				case 5:
					slot = global::S.BattleActionSlot.SlotJumpBackward;
					break;
				}
				obj.Slot = slot;
				break;
			}
			// Any field number other than 1 or 2 is stored as extension data on the object.
			default:
				if (obj == null)
				{
					obj = new global::S.UsedActionInWin();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
				break;
			}
		}
		// An empty message still yields an object, either a fresh instance with constructor
		// defaults or the obj passed in, unchanged.
		if (obj == null)
		{
			obj = new global::S.UsedActionInWin();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Writes X, Y and Z as fields 1 to 3, each as a 32-bit float with Fixed32 wire type. A field
	/// takes a one-byte header plus 4 bytes, so Vect3(1.5, 0, 0) encodes as 5 bytes.
	/// </summary>
	private static void Write(global::S.Vect3 obj, global::ProtoBuf.ProtoWriter dest)
	{
		// Only exact Vect3 instances are accepted; a subclass is reported through
		// ThrowUnexpectedSubtype.
		if (obj.GetType() != typeof(global::S.Vect3))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.Vect3), obj.GetType());
		}
		float x = obj.X;
		// Zero components are skipped. Because -0f equals 0f, negative zero is skipped too, while
		// NaN compares unequal to 0f and is written.
		if (x != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(x, dest);
		}
		float y = obj.Y;
		if (y != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(y, dest);
		}
		float z = obj.Z;
		if (z != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(z, dest);
		}
		// Appends any unknown fields held on the object after the three coordinates.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
}
