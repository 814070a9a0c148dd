using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using S;
public sealed partial class UserProfileSerializer : TypeModel {
	private static void Write(CampaignSection value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case CampaignSection.Xp:
			ProtoWriter.WriteInt32((int)0, dest);
			break;
		case CampaignSection.Span:
			ProtoWriter.WriteInt32((int)1, dest);
			break;
		case CampaignSection.Callout:
			ProtoWriter.WriteInt32((int)2, dest);
			break;
		case CampaignSection.Card:
			ProtoWriter.WriteInt32((int)3, dest);
			break;
		case CampaignSection.Bonus:
			ProtoWriter.WriteInt32((int)4, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, (object)value);
			break;
		}
	}
	private static CampaignSection Read(CampaignSection __pbn__value, ProtoReader source)
	{
		CampaignSection result;
		int value = source.ReadInt32();
		switch (value)
		{
		case 0:
			result = CampaignSection.Xp;
			break;
		case 1:
			result = CampaignSection.Span;
			break;
		case 2:
			result = CampaignSection.Callout;
			break;
		case 3:
			result = CampaignSection.Card;
			break;
		case 4:
			result = CampaignSection.Bonus;
			break;
		default:
			source.ThrowEnumException(typeof(CampaignSection), value);
			result = default(CampaignSection);
			break;
		}
		return result;
	}
	private static void Write(CampaignTier value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case CampaignTier.DOUBLE_FRONTIER:
			ProtoWriter.WriteInt32((int)0, dest);
			break;
		case CampaignTier.DOUBLE_SIX_OUT:
			ProtoWriter.WriteInt32((int)1, dest);
			break;
		case CampaignTier.KADET_KLUB:
			ProtoWriter.WriteInt32((int)2, dest);
			break;
		case CampaignTier.SKYCAP_STAKE_OUT:
			ProtoWriter.WriteInt32((int)3, dest);
			break;
		case CampaignTier.CONTINENTAL_COLLECTION:
			ProtoWriter.WriteInt32((int)4, dest);
			break;
		case CampaignTier.CRACKED_DICKEY:
			ProtoWriter.WriteInt32((int)5, dest);
			break;
		case CampaignTier.SLEEPER_CARBON:
			ProtoWriter.WriteInt32((int)6, dest);
			break;
		case CampaignTier.CORNER_CASUALS:
			ProtoWriter.WriteInt32((int)7, dest);
			break;
		case CampaignTier.AIRPORT_ASSASSINATION:
			ProtoWriter.WriteInt32((int)8, dest);
			break;
		case CampaignTier.REBATE_RACKET:
			ProtoWriter.WriteInt32((int)9, dest);
			break;
		case CampaignTier.TWIXMAS_CRACKER:
			ProtoWriter.WriteInt32((int)10, dest);
			break;
		case CampaignTier.ALL_NIGHT_BORDER_RUN:
			ProtoWriter.WriteInt32((int)11, dest);
			break;
		case CampaignTier.SKYSTREET_SLAM:
			ProtoWriter.WriteInt32((int)12, dest);
			break;
		case CampaignTier.JOURNEYS_END:
			ProtoWriter.WriteInt32((int)13, dest);
			break;
		case CampaignTier.IN_CROWD_OUT:
			ProtoWriter.WriteInt32((int)14, dest);
			break;
		case CampaignTier.CLEAN_SWEEP:
			ProtoWriter.WriteInt32((int)15, dest);
			break;
		case CampaignTier.LUCKY_DIP:
			ProtoWriter.WriteInt32((int)16, dest);
			break;
		case CampaignTier.ICE_RAID:
			ProtoWriter.WriteInt32((int)17, dest);
			break;
		case CampaignTier.THAWED:
			ProtoWriter.WriteInt32((int)18, dest);
			break;
		case CampaignTier.COLD_STORAGE:
			ProtoWriter.WriteInt32((int)19, dest);
			break;
		case CampaignTier.SKIN_DEEP:
			ProtoWriter.WriteInt32((int)20, dest);
			break;
		case CampaignTier.GUARDED_INSTRUCTION:
			ProtoWriter.WriteInt32((int)21, dest);
			break;
		case CampaignTier.HIDDEN_ASSETS:
			ProtoWriter.WriteInt32((int)22, dest);
			break;
		case CampaignTier.FUMBLED:
			ProtoWriter.WriteInt32((int)23, dest);
			break;
		case CampaignTier.FUMBLE_CRUMBLE:
			ProtoWriter.WriteInt32((int)24, dest);
			break;
		case CampaignTier.LOCKBOX:
			ProtoWriter.WriteInt32((int)25, dest);
			break;
		case CampaignTier.PLAYERCONTROL:
			ProtoWriter.WriteInt32((int)26, dest);
			break;
		case CampaignTier.ASIAN_INVADERS:
			ProtoWriter.WriteInt32((int)27, dest);
			break;
		case CampaignTier.GOLDEN_BOOT:
			ProtoWriter.WriteInt32((int)28, dest);
			break;
		case CampaignTier.ALL_IN:
			ProtoWriter.WriteInt32((int)29, dest);
			break;
		case CampaignTier.XMAS_CLAUS:
			ProtoWriter.WriteInt32((int)30, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, (object)value);
			break;
		}
	}
	private static CampaignTier Read(CampaignTier __pbn__value, ProtoReader source)
	{
		CampaignTier result;
		int value = source.ReadInt32();
		switch (value)
		{
		case 0:
			result = CampaignTier.DOUBLE_FRONTIER;
			break;
		case 1:
			result = CampaignTier.DOUBLE_SIX_OUT;
			break;
		case 2:
			result = CampaignTier.KADET_KLUB;
			break;
		case 3:
			result = CampaignTier.SKYCAP_STAKE_OUT;
			break;
		case 4:
			result = CampaignTier.CONTINENTAL_COLLECTION;
			break;
		case 5:
			result = CampaignTier.CRACKED_DICKEY;
			break;
		case 6:
			result = CampaignTier.SLEEPER_CARBON;
			break;
		case 7:
			result = CampaignTier.CORNER_CASUALS;
			break;
		case 8:
			result = CampaignTier.AIRPORT_ASSASSINATION;
			break;
		case 9:
			result = CampaignTier.REBATE_RACKET;
			break;
		case 10:
			result = CampaignTier.TWIXMAS_CRACKER;
			break;
		case 11:
			result = CampaignTier.ALL_NIGHT_BORDER_RUN;
			break;
		case 12:
			result = CampaignTier.SKYSTREET_SLAM;
			break;
		case 13:
			result = CampaignTier.JOURNEYS_END;
			break;
		case 14:
			result = CampaignTier.IN_CROWD_OUT;
			break;
		case 15:
			result = CampaignTier.CLEAN_SWEEP;
			break;
		case 16:
			result = CampaignTier.LUCKY_DIP;
			break;
		case 17:
			result = CampaignTier.ICE_RAID;
			break;
		case 18:
			result = CampaignTier.THAWED;
			break;
		case 19:
			result = CampaignTier.COLD_STORAGE;
			break;
		case 20:
			result = CampaignTier.SKIN_DEEP;
			break;
		case 21:
			result = CampaignTier.GUARDED_INSTRUCTION;
			break;
		case 22:
			result = CampaignTier.HIDDEN_ASSETS;
			break;
		case 23:
			result = CampaignTier.FUMBLED;
			break;
		case 24:
			result = CampaignTier.FUMBLE_CRUMBLE;
			break;
		case 25:
			result = CampaignTier.LOCKBOX;
			break;
		case 26:
			result = CampaignTier.PLAYERCONTROL;
			break;
		case 27:
			result = CampaignTier.ASIAN_INVADERS;
			break;
		case 28:
			result = CampaignTier.GOLDEN_BOOT;
			break;
		case 29:
			result = CampaignTier.ALL_IN;
			break;
		case 30:
			result = CampaignTier.XMAS_CLAUS;
			break;
		default:
			source.ThrowEnumException(typeof(CampaignTier), value);
			result = default(CampaignTier);
			break;
		}
		return result;
	}
	private static void Write(CampaignUIType value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case CampaignUIType.Weekly:
			ProtoWriter.WriteInt32((int)0, dest);
			break;
		case CampaignUIType.Launch:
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
			result = CampaignUIType.Weekly;
			break;
		case 1:
			result = CampaignUIType.Launch;
			break;
		default:
			source.ThrowEnumException(typeof(CampaignUIType), value);
			result = default(CampaignUIType);
			break;
		}
		return result;
	}
	private static void Write(CardRarity value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case CardRarity.None:
			ProtoWriter.WriteInt32((int)0, dest);
			break;
		case CardRarity.Standard:
			ProtoWriter.WriteInt32((int)1, dest);
			break;
		case CardRarity.Bronze:
			ProtoWriter.WriteInt32((int)2, dest);
			break;
		case CardRarity.Silver:
			ProtoWriter.WriteInt32((int)3, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, (object)value);
			break;
		}
	}
	private static CardRarity Read(CardRarity __pbn__value, ProtoReader source)
	{
		CardRarity result;
		int value = source.ReadInt32();
		switch (value)
		{
		case 0:
			result = CardRarity.None;
			break;
		case 1:
			result = CardRarity.Standard;
			break;
		case 2:
			result = CardRarity.Bronze;
			break;
		case 3:
			result = CardRarity.Silver;
			break;
		default:
			source.ThrowEnumException(typeof(CardRarity), value);
			result = default(CardRarity);
			break;
		}
		return result;
	}
	private static void Write(CardState obj, ProtoWriter dest)
	{
		CardState _ = obj;
		if(!object.ReferenceEquals(_.GetType(), typeof(CardState)))
			TypeModel.ThrowUnexpectedSubtype(typeof(CardState), _.GetType());
		SubItemToken token;
		ItemCardState s0 = _.itemCardState;
		if(s0 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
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
		if(IsBonus)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(IsBonus, dest);
		}
		ProtoWriter.AppendExtensionData(_, dest);
	}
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
				source.AppendExtensionData(_);
				continue;
		}
		return _;
	}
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
	private static void Write(CoachQestionType value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case CoachQestionType.Strategy:
			ProtoWriter.WriteInt32((int)1, dest);
			break;
		case CoachQestionType.Review:
			ProtoWriter.WriteInt32((int)2, dest);
			break;
		case CoachQestionType.Action:
			ProtoWriter.WriteInt32((int)3, dest);
			break;
		case CoachQestionType.Quiz:
			ProtoWriter.WriteInt32((int)4, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, (object)value);
			break;
		}
	}
	private static CoachQestionType Read(CoachQestionType __pbn__value, ProtoReader source)
	{
		CoachQestionType result;
		int value = source.ReadInt32();
		switch (value)
		{
		case 1:
			result = CoachQestionType.Strategy;
			break;
		case 2:
			result = CoachQestionType.Review;
			break;
		case 3:
			result = CoachQestionType.Action;
			break;
		case 4:
			result = CoachQestionType.Quiz;
			break;
		default:
			source.ThrowEnumException(typeof(CoachQestionType), value);
			result = default(CoachQestionType);
			break;
		}
		return result;
	}
}
