/*
 * Serializes game profile data with protobuf-net through hand-written, type-specific methods on a
 * partial TypeModel. The enum overloads map each named member to a fixed wire number and back,
 * throwing for anything unlisted. The message overloads write only non-default fields, recurse
 * into nested messages between StartSubItem and EndSubItem, and finish by appending stored
 * extension data. Their Read counterparts loop over field headers, either filling a passed-in
 * instance or creating one, and keep unknown fields as extension data so a later Write emits them
 * again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using S;
public sealed partial class UserProfileSerializer : TypeModel {
	/// <summary>
	/// Writes field 1 as a varint. Each member is switched to an explicit number (0–4), so the wire
	/// value is set here rather than by a cast of the enum's underlying value.
	/// </summary>
	private static void Write(CampaignSection value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case CampaignSection.CampaignSectionEvents:
			ProtoWriter.WriteInt32((int)0, dest);
			break;
		case CampaignSection.CampaignSectionLadder:
			ProtoWriter.WriteInt32((int)1, dest);
			break;
		case CampaignSection.CampaignSectionTutorial:
			ProtoWriter.WriteInt32((int)2, dest);
			break;
		case CampaignSection.CampaignSectionPVP:
			ProtoWriter.WriteInt32((int)3, dest);
			break;
		case CampaignSection.CampaignSectionMkTower:
			ProtoWriter.WriteInt32((int)4, dest);
			break;
		default:
			// Any value outside the five listed members reaches here; for example, an integer cast
			// such as (CampaignSection)99 is rejected instead of being written.
			ProtoWriter.ThrowEnumException(dest, (object)value);
			break;
		}
	}
	/// <summary>
	/// Reads only the int32 payload; unlike the matching Write, no field header is read here. Each
	/// number must map back to the same member Write assigns it to, or saved data decodes to a
	/// different section.
	/// </summary>
	private static CampaignSection Read(CampaignSection __pbn__value, ProtoReader source)
	{
		CampaignSection result;
		int value = source.ReadInt32();
		switch (value)
		{
		case 0:
			result = CampaignSection.CampaignSectionEvents;
			break;
		case 1:
			result = CampaignSection.CampaignSectionLadder;
			break;
		case 2:
			result = CampaignSection.CampaignSectionTutorial;
			break;
		case 3:
			result = CampaignSection.CampaignSectionPVP;
			break;
		case 4:
			result = CampaignSection.CampaignSectionMkTower;
			break;
		default:
			source.ThrowEnumException(typeof(CampaignSection), value);
			// The assignment only satisfies C# definite-assignment rules, because the compiler
			// cannot see that ThrowEnumException throws.
			result = default(CampaignSection);
			break;
		}
		return result;
	}
	/// <summary>
	/// Maps 31 members to 0–30 in declaration order. For example, CampaignTierZ is written as 25,
	/// CampaignTierHidden as 27 and MKTierA as 28. A new member needs an unused number; reusing one
	/// would make existing stored data read back as the new tier.
	/// </summary>
	private static void Write(CampaignTier value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case CampaignTier.CampaignTierA:
			ProtoWriter.WriteInt32((int)0, dest);
			break;
		case CampaignTier.CampaignTierB:
			ProtoWriter.WriteInt32((int)1, dest);
			break;
		case CampaignTier.CampaignTierC:
			ProtoWriter.WriteInt32((int)2, dest);
			break;
		case CampaignTier.CampaignTierD:
			ProtoWriter.WriteInt32((int)3, dest);
			break;
		case CampaignTier.CampaignTierE:
			ProtoWriter.WriteInt32((int)4, dest);
			break;
		case CampaignTier.CampaignTierF:
			ProtoWriter.WriteInt32((int)5, dest);
			break;
		case CampaignTier.CampaignTierG:
			ProtoWriter.WriteInt32((int)6, dest);
			break;
		case CampaignTier.CampaignTierH:
			ProtoWriter.WriteInt32((int)7, dest);
			break;
		case CampaignTier.CampaignTierI:
			ProtoWriter.WriteInt32((int)8, dest);
			break;
		case CampaignTier.CampaignTierJ:
			ProtoWriter.WriteInt32((int)9, dest);
			break;
		case CampaignTier.CampaignTierK:
			ProtoWriter.WriteInt32((int)10, dest);
			break;
		case CampaignTier.CampaignTierL:
			ProtoWriter.WriteInt32((int)11, dest);
			break;
		case CampaignTier.CampaignTierM:
			ProtoWriter.WriteInt32((int)12, dest);
			break;
		case CampaignTier.CampaignTierN:
			ProtoWriter.WriteInt32((int)13, dest);
			break;
		case CampaignTier.CampaignTierO:
			ProtoWriter.WriteInt32((int)14, dest);
			break;
		case CampaignTier.CampaignTierP:
			ProtoWriter.WriteInt32((int)15, dest);
			break;
		case CampaignTier.CampaignTierQ:
			ProtoWriter.WriteInt32((int)16, dest);
			break;
		case CampaignTier.CampaignTierR:
			ProtoWriter.WriteInt32((int)17, dest);
			break;
		case CampaignTier.CampaignTierS:
			ProtoWriter.WriteInt32((int)18, dest);
			break;
		case CampaignTier.CampaignTierT:
			ProtoWriter.WriteInt32((int)19, dest);
			break;
		case CampaignTier.CampaignTierU:
			ProtoWriter.WriteInt32((int)20, dest);
			break;
		case CampaignTier.CampaignTierV:
			ProtoWriter.WriteInt32((int)21, dest);
			break;
		case CampaignTier.CampaignTierW:
			ProtoWriter.WriteInt32((int)22, dest);
			break;
		case CampaignTier.CampaignTierX:
			ProtoWriter.WriteInt32((int)23, dest);
			break;
		case CampaignTier.CampaignTierY:
			ProtoWriter.WriteInt32((int)24, dest);
			break;
		case CampaignTier.CampaignTierZ:
			ProtoWriter.WriteInt32((int)25, dest);
			break;
		case CampaignTier.CampaignTierMP:
			ProtoWriter.WriteInt32((int)26, dest);
			break;
		case CampaignTier.CampaignTierHidden:
			ProtoWriter.WriteInt32((int)27, dest);
			break;
		case CampaignTier.MKTierA:
			ProtoWriter.WriteInt32((int)28, dest);
			break;
		case CampaignTier.MKTierB:
			ProtoWriter.WriteInt32((int)29, dest);
			break;
		case CampaignTier.MKTierC:
			ProtoWriter.WriteInt32((int)30, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, (object)value);
			break;
		}
	}
	/// <summary>
	/// Inverse of the CampaignTier Write, so both tables must change together. For example, 26
	/// yields CampaignTierMP, while 31 or a negative number goes to the default branch.
	/// </summary>
	private static CampaignTier Read(CampaignTier __pbn__value, ProtoReader source)
	{
		CampaignTier result;
		int value = source.ReadInt32();
		switch (value)
		{
		case 0:
			result = CampaignTier.CampaignTierA;
			break;
		case 1:
			result = CampaignTier.CampaignTierB;
			break;
		case 2:
			result = CampaignTier.CampaignTierC;
			break;
		case 3:
			result = CampaignTier.CampaignTierD;
			break;
		case 4:
			result = CampaignTier.CampaignTierE;
			break;
		case 5:
			result = CampaignTier.CampaignTierF;
			break;
		case 6:
			result = CampaignTier.CampaignTierG;
			break;
		case 7:
			result = CampaignTier.CampaignTierH;
			break;
		case 8:
			result = CampaignTier.CampaignTierI;
			break;
		case 9:
			result = CampaignTier.CampaignTierJ;
			break;
		case 10:
			result = CampaignTier.CampaignTierK;
			break;
		case 11:
			result = CampaignTier.CampaignTierL;
			break;
		case 12:
			result = CampaignTier.CampaignTierM;
			break;
		case 13:
			result = CampaignTier.CampaignTierN;
			break;
		case 14:
			result = CampaignTier.CampaignTierO;
			break;
		case 15:
			result = CampaignTier.CampaignTierP;
			break;
		case 16:
			result = CampaignTier.CampaignTierQ;
			break;
		case 17:
			result = CampaignTier.CampaignTierR;
			break;
		case 18:
			result = CampaignTier.CampaignTierS;
			break;
		case 19:
			result = CampaignTier.CampaignTierT;
			break;
		case 20:
			result = CampaignTier.CampaignTierU;
			break;
		case 21:
			result = CampaignTier.CampaignTierV;
			break;
		case 22:
			result = CampaignTier.CampaignTierW;
			break;
		case 23:
			result = CampaignTier.CampaignTierX;
			break;
		case 24:
			result = CampaignTier.CampaignTierY;
			break;
		case 25:
			result = CampaignTier.CampaignTierZ;
			break;
		case 26:
			result = CampaignTier.CampaignTierMP;
			break;
		case 27:
			result = CampaignTier.CampaignTierHidden;
			break;
		case 28:
			result = CampaignTier.MKTierA;
			break;
		case 29:
			result = CampaignTier.MKTierB;
			break;
		case 30:
			result = CampaignTier.MKTierC;
			break;
		default:
			source.ThrowEnumException(typeof(CampaignTier), value);
			result = default(CampaignTier);
			break;
		}
		return result;
	}
	/// <summary>
	/// Only two members are accepted: Regular is 0 and Sabre is 1. Any other value throws.
	/// </summary>
	private static void Write(CampaignUIType value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case CampaignUIType.CampaignUITypeRegular:
			ProtoWriter.WriteInt32((int)0, dest);
			break;
		case CampaignUIType.CampaignUITypeSabre:
			ProtoWriter.WriteInt32((int)1, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, (object)value);
			break;
		}
	}
	private static CampaignUIType Read(CampaignUIType __pbn__value, ProtoReader source)
	{
		CampaignUIType result;
		int value = source.ReadInt32();
		switch (value)
		{
		case 0:
			result = CampaignUIType.CampaignUITypeRegular;
			break;
		case 1:
			result = CampaignUIType.CampaignUITypeSabre;
			break;
		default:
			source.ThrowEnumException(typeof(CampaignUIType), value);
			result = default(CampaignUIType);
			break;
		}
		return result;
	}
	/// <summary>
	/// None is written as 3, after the real rarities, so wire value 0 means Common rather than
	/// None.
	/// </summary>
	private static void Write(CardRarity value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case CardRarity.Common:
			ProtoWriter.WriteInt32((int)0, dest);
			break;
		case CardRarity.Rare:
			ProtoWriter.WriteInt32((int)1, dest);
			break;
		case CardRarity.Legendary:
			ProtoWriter.WriteInt32((int)2, dest);
			break;
		case CardRarity.None:
			ProtoWriter.WriteInt32((int)3, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, (object)value);
			break;
		}
	}
	/// <summary>
	/// Reads 0–3 back into the same members the Write above assigns them to; any other number
	/// throws.
	/// </summary>
	private static CardRarity Read(CardRarity __pbn__value, ProtoReader source)
	{
		CardRarity result;
		int value = source.ReadInt32();
		switch (value)
		{
		case 0:
			result = CardRarity.Common;
			break;
		case 1:
			result = CardRarity.Rare;
			break;
		case 2:
			result = CardRarity.Legendary;
			break;
		case 3:
			result = CardRarity.None;
			break;
		default:
			source.ThrowEnumException(typeof(CardRarity), value);
			result = default(CardRarity);
			break;
		}
		return result;
	}
	/// <summary>
	/// The exact-type check rejects subclasses, because only CardState's own fields are written.
	/// Fields 1–3 are nested messages sent as length-delimited data (WireType.String), and each is
	/// skipped when null. Both money cards share the MoneyCard Write overload and are distinguished
	/// only by field number (2 for soft, 3 for hard).
	/// </summary>
	private static void Write(CardState obj, ProtoWriter dest)
	{
		CardState _ = obj;
		if(!object.ReferenceEquals(_.GetType(), typeof(CardState)))
			TypeModel.ThrowUnexpectedSubtype(typeof(CardState), _.GetType());
		// One token variable is reused for all three sub-items. This works because each
		// StartSubItem is closed by its EndSubItem before the next field header is written.
		SubItemToken token;
		ItemCardState s0 = _.itemCardState;
		if(s0 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			// StartSubItem opens the length-delimited block, and EndSubItem closes it once the
			// recursive Write has produced the nested body.
			token = ProtoWriter.StartSubItem(s0, dest);
			Write(s0, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		MoneyCard s1 = _.softMoneyCard;
		if(s1 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			token = ProtoWriter.StartSubItem(s1, dest);
			Write(s1, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		MoneyCard s2 = _.hardMoneyCard;
		if(s2 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			token = ProtoWriter.StartSubItem(s2, dest);
			Write(s2, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		bool IsBonus = _.IsBonus;
		// False is the protobuf default, so it is omitted. A reader that sees no field 4 leaves
		// IsBonus at whatever value its target object already has.
		if(IsBonus)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(IsBonus, dest);
		}
		// Extension data is written last, so unknown fields captured by Read are carried through a
		// read-then-write round trip.
		ProtoWriter.AppendExtensionData(_, dest);
	}
	/// <summary>
	/// A non-null obj is merged into; a null obj is replaced by a new CardState, which is
	/// registered with the reader through NoteObject. The loop ends when ReadFieldHeader returns 0,
	/// at the end of the message or of the current sub-item.
	/// </summary>
	private static CardState Read(CardState obj, ProtoReader source)
	{
		CardState _ = obj;
		if(_ == null)
		{
			_ = new CardState();
			ProtoReader.NoteObject(_, source);
		}
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch(num)
			{
			case 1:
				// The existing nested object is passed to the inner Read so incoming fields merge
				// into it. The property is only overwritten when that Read returns a non-null
				// result.
				ItemCardState s0 = _.itemCardState;
				SubItemToken t0 = ProtoReader.StartSubItem(source);
				ItemCardState s0V = Read(s0, source);
				ProtoReader.EndSubItem(t0, source);
				if(s0V != null)
					_.itemCardState = s0V;
				continue;
			case 2:
				MoneyCard s1 = _.softMoneyCard;
				SubItemToken t1 = ProtoReader.StartSubItem(source);
				MoneyCard s1V = Read(s1, source);
				ProtoReader.EndSubItem(t1, source);
				if(s1V != null)
					_.softMoneyCard = s1V;
				continue;
			case 3:
				MoneyCard s2 = _.hardMoneyCard;
				SubItemToken t2 = ProtoReader.StartSubItem(source);
				MoneyCard s2V = Read(s2, source);
				ProtoReader.EndSubItem(t2, source);
				if(s2V != null)
					_.hardMoneyCard = s2V;
				continue;
			case 4:
				bool val = source.ReadBoolean();
				_.IsBonus = val;
				continue;
			default:
				// Unrecognised field numbers are stored on the object rather than dropped, which
				// lets the matching Write emit them again.
				source.AppendExtensionData(_);
				continue;
		}
		return _;
	}
	/// <summary>
	/// Fields at their default value are left out: Id when null or empty, the three booleans when
	/// false, and Timestamp when 0. Friends is written unpacked, with one field-5 header per entry,
	/// so a null or empty list writes nothing.
	/// </summary>
	private static void Write(ClubMissionState obj, ProtoWriter dest)
	{
		ClubMissionState _ = obj;
		if(!object.ReferenceEquals(_.GetType(), typeof(ClubMissionState)))
			TypeModel.ThrowUnexpectedSubtype(typeof(ClubMissionState), _.GetType());
		string Id = _.Id;
		if(Id != null && Id != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(Id, dest);
		}
		bool WasStarted = _.WasStarted;
		if(WasStarted)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(WasStarted, dest);
		}
		bool Result = _.Result;
		if(Result)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(Result, dest);
		}
		// A Timestamp of 0 is indistinguishable on the wire from an absent field.
		long Timestamp = _.Timestamp;
		if(Timestamp != default(long))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt64(Timestamp, dest);
		}
		List<string> Friends = _.Friends;
		if(Friends != null)
			for(int i = 0, count = Friends.Count; i < count; i++)
			{
				string item = Friends[i];
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				ProtoWriter.WriteString(item, dest);
			}
		bool Completed = _.Completed;
		if(Completed)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(Completed, dest);
		}
		ProtoWriter.AppendExtensionData(_, dest);
	}
	/// <summary>
	/// Follows the same merge-or-create pattern as the CardState Read. Fields may arrive in any
	/// order, and a repeated scalar field simply overwrites the earlier value.
	/// </summary>
	private static ClubMissionState Read(ClubMissionState obj, ProtoReader source)
	{
		ClubMissionState _ = obj;
		if(_ == null)
		{
			_ = new ClubMissionState();
			ProtoReader.NoteObject(_, source);
		}
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch(num)
			{
			case 1:
				string IdV = source.ReadString();
				// A null read result leaves the existing Id in place.
				if(IdV != null)
					_.Id = IdV;
				continue;
			case 2:
				bool WasStartedV = source.ReadBoolean();
				_.WasStarted = WasStartedV;
				continue;
			case 3:
				bool ResultV = source.ReadBoolean();
				_.Result = ResultV;
				continue;
			case 4:
				long TimestampV = source.ReadInt64();
				_.Timestamp = TimestampV;
				continue;
			case 5:
				List<string> Friends = _.Friends;
				if(Friends == null)
					Friends = new List<string>();
				// Records the current field number (5) so the loop below keeps reading strings
				// only while the next header is also field 5. For example, headers 5,5,5,6 produce
				// three strings in one pass, and 6 is then read by the outer loop. Field-5 entries
				// separated by other fields re-enter this case each time.
				int FriendsfieldNumber1 = source.FieldNumber;
				do
					Friends.Add(source.ReadString());
				while(source.TryReadFieldHeader(FriendsfieldNumber1));
				continue;
			case 6:
				bool CompletedV = source.ReadBoolean();
				_.Completed = CompletedV;
				continue;
			default:
				source.AppendExtensionData(_);
				continue;
		}
		return _;
	}
	/// <summary>
	/// Numbering starts at 1, from PvpEnter through TutorialPackage at 4, so no member is written
	/// as 0.
	/// </summary>
	private static void Write(CoachQestionType value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case CoachQestionType.PvpEnter:
			ProtoWriter.WriteInt32((int)1, dest);
			break;
		case CoachQestionType.ClubEnter:
			ProtoWriter.WriteInt32((int)2, dest);
			break;
		case CoachQestionType.TowerEnter:
			ProtoWriter.WriteInt32((int)3, dest);
			break;
		case CoachQestionType.TutorialPackage:
			ProtoWriter.WriteInt32((int)4, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, (object)value);
			break;
		}
	}
	/// <summary>
	/// Wire values 1–4 map back to the four members, for example 3 to TowerEnter. Both 0 and
	/// anything above 4 reach the throwing default branch.
	/// </summary>
	private static CoachQestionType Read(CoachQestionType __pbn__value, ProtoReader source)
	{
		CoachQestionType result;
		int value = source.ReadInt32();
		switch (value)
		{
		case 1:
			result = CoachQestionType.PvpEnter;
			break;
		case 2:
			result = CoachQestionType.ClubEnter;
			break;
		case 3:
			result = CoachQestionType.TowerEnter;
			break;
		case 4:
			result = CoachQestionType.TutorialPackage;
			break;
		default:
			source.ThrowEnumException(typeof(CoachQestionType), value);
			result = default(CoachQestionType);
			break;
		}
		return result;
	}
}
