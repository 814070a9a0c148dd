using ProtoBuf.Meta;

#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable CS3021
#pragma warning disable IDE1006

public sealed partial class UserProfileSerializer : TypeModel
{
	private static void Write(S.CommandSetActionActive a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(S.CommandSetActionActive))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandSetActionActive), a.GetType());
		}
		S.BattleActionType actionType = a.ActionType;
		if (actionType != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			switch (actionType)
			{
			case S.BattleActionType.CardLeader:
				ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			case S.BattleActionType.Card:
				ProtoBuf.ProtoWriter.WriteInt32(1, b);
				break;
			case S.BattleActionType.Skill:
				ProtoBuf.ProtoWriter.WriteInt32(2, b);
				break;
			case S.BattleActionType.ItemBattle:
				ProtoBuf.ProtoWriter.WriteInt32(3, b);
				break;
			case S.BattleActionType.NextFloor:
				ProtoBuf.ProtoWriter.WriteInt32(4, b);
				break;
			case S.BattleActionType.MemoryCard:
				ProtoBuf.ProtoWriter.WriteInt32(5, b);
				break;
			case S.BattleActionType.RunAway:
				ProtoBuf.ProtoWriter.WriteInt32(6, b);
				break;
			case S.BattleActionType.AddCards:
				ProtoBuf.ProtoWriter.WriteInt32(7, b);
				break;
			case S.BattleActionType.Weather:
				ProtoBuf.ProtoWriter.WriteInt32(8, b);
				break;
			case S.BattleActionType.GetMessageEvent:
				ProtoBuf.ProtoWriter.WriteInt32(9, b);
				break;
			case S.BattleActionType.ForceChangeWeather:
				ProtoBuf.ProtoWriter.WriteInt32(10, b);
				break;
			case S.BattleActionType.ChangedPanelColor:
				ProtoBuf.ProtoWriter.WriteInt32(11, b);
				break;
			case S.BattleActionType.ChangedPanelTurn:
				ProtoBuf.ProtoWriter.WriteInt32(12, b);
				break;
			case S.BattleActionType.LivingPanel:
				ProtoBuf.ProtoWriter.WriteInt32(13, b);
				break;
			case S.BattleActionType.FieldCard:
				ProtoBuf.ProtoWriter.WriteInt32(14, b);
				break;
			case S.BattleActionType.DecreasedCardCost:
				ProtoBuf.ProtoWriter.WriteInt32(17, b);
				break;
			case S.BattleActionType.Voltage:
				ProtoBuf.ProtoWriter.WriteInt32(18, b);
				break;
			case S.BattleActionType.StockedSkillCardDrawn:
				ProtoBuf.ProtoWriter.WriteInt32(19, b);
				break;
			case S.BattleActionType.ChangedParameterByCard:
				ProtoBuf.ProtoWriter.WriteInt32(20, b);
				break;
			case S.BattleActionType.ForcedRestParameterByCard:
				ProtoBuf.ProtoWriter.WriteInt32(21, b);
				break;
			case S.BattleActionType.DiceActivation:
				ProtoBuf.ProtoWriter.WriteInt32(22, b);
				break;
			case S.BattleActionType.DriftChangedParameter:
				ProtoBuf.ProtoWriter.WriteInt32(23, b);
				break;
			case S.BattleActionType.ChangedSkillCost:
				ProtoBuf.ProtoWriter.WriteInt32(24, b);
				break;
			case S.BattleActionType.SetLoopZone:
				ProtoBuf.ProtoWriter.WriteInt32(25, b);
				break;
			case S.BattleActionType.SwapLoopZone:
				ProtoBuf.ProtoWriter.WriteInt32(26, b);
				break;
			case S.BattleActionType.RemoveLoopZone:
				ProtoBuf.ProtoWriter.WriteInt32(27, b);
				break;
			case S.BattleActionType.EnemyOverlapParamGauge:
				ProtoBuf.ProtoWriter.WriteInt32(28, b);
				break;
			case S.BattleActionType.MemoryAbility:
				ProtoBuf.ProtoWriter.WriteInt32(29, b);
				break;
			case S.BattleActionType.CardSkillEscapedForced:
				ProtoBuf.ProtoWriter.WriteInt32(30, b);
				break;
			case S.BattleActionType.CardSkillUnlockedForced:
				ProtoBuf.ProtoWriter.WriteInt32(31, b);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(b, actionType);
				break;
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static S.CommandSetActionActive Read(S.CommandSetActionActive a, ProtoBuf.ProtoReader b)
	{
		S.BattleActionType actionType = default(S.BattleActionType);
		while (b.ReadFieldHeader() > 0)
		{
			if (b.FieldNumber == 1)
			{
				if (a == null)
				{
					a = new S.CommandSetActionActive();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				int value = b.ReadInt32();
				switch (value)
				{
				case 0:
					actionType = S.BattleActionType.CardLeader;
					break;
				case 1:
					actionType = S.BattleActionType.Card;
					break;
				case 2:
					actionType = S.BattleActionType.Skill;
					break;
				case 3:
					actionType = S.BattleActionType.ItemBattle;
					break;
				case 4:
					actionType = S.BattleActionType.NextFloor;
					break;
				case 5:
					actionType = S.BattleActionType.MemoryCard;
					break;
				case 6:
					actionType = S.BattleActionType.RunAway;
					break;
				case 7:
					actionType = S.BattleActionType.AddCards;
					break;
				case 8:
					actionType = S.BattleActionType.Weather;
					break;
				case 9:
					actionType = S.BattleActionType.GetMessageEvent;
					break;
				case 10:
					actionType = S.BattleActionType.ForceChangeWeather;
					break;
				case 11:
					actionType = S.BattleActionType.ChangedPanelColor;
					break;
				case 12:
					actionType = S.BattleActionType.ChangedPanelTurn;
					break;
				case 13:
					actionType = S.BattleActionType.LivingPanel;
					break;
				case 14:
					actionType = S.BattleActionType.FieldCard;
					break;
				case 17:
					actionType = S.BattleActionType.DecreasedCardCost;
					break;
				case 18:
					actionType = S.BattleActionType.Voltage;
					break;
				case 19:
					actionType = S.BattleActionType.StockedSkillCardDrawn;
					break;
				case 20:
					actionType = S.BattleActionType.ChangedParameterByCard;
					break;
				case 21:
					actionType = S.BattleActionType.ForcedRestParameterByCard;
					break;
				case 22:
					actionType = S.BattleActionType.DiceActivation;
					break;
				case 23:
					actionType = S.BattleActionType.DriftChangedParameter;
					break;
				case 24:
					actionType = S.BattleActionType.ChangedSkillCost;
					break;
				case 25:
					actionType = S.BattleActionType.SetLoopZone;
					break;
				case 26:
					actionType = S.BattleActionType.SwapLoopZone;
					break;
				case 27:
					actionType = S.BattleActionType.RemoveLoopZone;
					break;
				case 28:
					actionType = S.BattleActionType.EnemyOverlapParamGauge;
					break;
				case 29:
					actionType = S.BattleActionType.MemoryAbility;
					break;
				case 30:
					actionType = S.BattleActionType.CardSkillEscapedForced;
					break;
				case 31:
					actionType = S.BattleActionType.CardSkillUnlockedForced;
					break;
				default:
					b.ThrowEnumException(typeof(S.BattleActionType), value);
					break;
				}
				a.ActionType = actionType;
			}
			else
			{
				if (a == null)
				{
					a = new S.CommandSetActionActive();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new S.CommandSetActionActive();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	private static void Write(S.CommandSetBonusCardShowState a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(S.CommandSetBonusCardShowState))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandSetBonusCardShowState), a.GetType());
		}
		bool isShowed = a.IsShowed;
		if (isShowed)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteBoolean(isShowed, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static S.CommandSetBonusCardShowState Read(S.CommandSetBonusCardShowState a, ProtoBuf.ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (b.FieldNumber == 1)
			{
				if (a == null)
				{
					a = new S.CommandSetBonusCardShowState();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				bool isShowed = b.ReadBoolean();
				a.IsShowed = isShowed;
			}
			else
			{
				if (a == null)
				{
					a = new S.CommandSetBonusCardShowState();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new S.CommandSetBonusCardShowState();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	private static void Write(S.CommandSetCardAsNotNew a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(S.CommandSetCardAsNotNew))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandSetCardAsNotNew), a.GetType());
		}
		string text = a.cardId;
		if (text != null && text != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteString(text, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static S.CommandSetCardAsNotNew Read(S.CommandSetCardAsNotNew a, ProtoBuf.ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (b.FieldNumber == 1)
			{
				if (a == null)
				{
					a = new S.CommandSetCardAsNotNew();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				string text = b.ReadString();
				if (text != null)
				{
					a.cardId = text;
				}
			}
			else
			{
				if (a == null)
				{
					a = new S.CommandSetCardAsNotNew();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new S.CommandSetCardAsNotNew();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	private static void Write(S.CommandSetColor a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(S.CommandSetColor))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandSetColor), a.GetType());
		}
		string colorPropertyId = a.ColorPropertyId;
		if (colorPropertyId != null && colorPropertyId != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteString(colorPropertyId, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static S.CommandSetColor Read(S.CommandSetColor a, ProtoBuf.ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (b.FieldNumber == 1)
			{
				if (a == null)
				{
					a = new S.CommandSetColor();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				string colorPropertyId = b.ReadString();
				if (colorPropertyId != null)
				{
					a.ColorPropertyId = colorPropertyId;
				}
			}
			else
			{
				if (a == null)
				{
					a = new S.CommandSetColor();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new S.CommandSetColor();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	private static void Write(S.CommandSetEventTypePlayed a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(S.CommandSetEventTypePlayed))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandSetEventTypePlayed), a.GetType());
		}
		string currentLevel = a.CurrentLevel;
		if (currentLevel != null && currentLevel != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteString(currentLevel, b);
		}
		S.CampaignEventType eventType = a.EventType;
		if (eventType != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
			switch (eventType)
			{
			case S.CampaignEventType.LoadbearingWall:
				ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			case S.CampaignEventType.Footlight:
				ProtoBuf.ProtoWriter.WriteInt32(1, b);
				break;
			case S.CampaignEventType.Chair:
				ProtoBuf.ProtoWriter.WriteInt32(2, b);
				break;
			case S.CampaignEventType.Spectator:
				ProtoBuf.ProtoWriter.WriteInt32(3, b);
				break;
			case S.CampaignEventType.PartnerChair:
				ProtoBuf.ProtoWriter.WriteInt32(4, b);
				break;
			case S.CampaignEventType.LivingRoom:
				ProtoBuf.ProtoWriter.WriteInt32(6, b);
				break;
			case S.CampaignEventType.Ashtray:
				ProtoBuf.ProtoWriter.WriteInt32(5, b);
				break;
			case S.CampaignEventType.PoolBilliard:
				ProtoBuf.ProtoWriter.WriteInt32(7, b);
				break;
			case S.CampaignEventType.Battle:
				ProtoBuf.ProtoWriter.WriteInt32(8, b);
				break;
			case S.CampaignEventType.BossBattle:
				ProtoBuf.ProtoWriter.WriteInt32(9, b);
				break;
			case S.CampaignEventType.Elevator:
				ProtoBuf.ProtoWriter.WriteInt32(10, b);
				break;
			case S.CampaignEventType.Trash:
				ProtoBuf.ProtoWriter.WriteInt32(11, b);
				break;
			case S.CampaignEventType.InnerPond:
				ProtoBuf.ProtoWriter.WriteInt32(12, b);
				break;
			case S.CampaignEventType.Entrance:
				ProtoBuf.ProtoWriter.WriteInt32(13, b);
				break;
			case S.CampaignEventType.SeniorSchoolBoy:
				ProtoBuf.ProtoWriter.WriteInt32(14, b);
				break;
			case S.CampaignEventType.OldWoman:
				ProtoBuf.ProtoWriter.WriteInt32(15, b);
				break;
			case S.CampaignEventType.Grandfather:
				ProtoBuf.ProtoWriter.WriteInt32(16, b);
				break;
			case S.CampaignEventType.ShopStairs:
				ProtoBuf.ProtoWriter.WriteInt32(17, b);
				break;
			case S.CampaignEventType.FurnitureStore:
				ProtoBuf.ProtoWriter.WriteInt32(18, b);
				break;
			case S.CampaignEventType.BookStore:
				ProtoBuf.ProtoWriter.WriteInt32(19, b);
				break;
			case S.CampaignEventType.ToyStore:
				ProtoBuf.ProtoWriter.WriteInt32(20, b);
				break;
			case S.CampaignEventType.Restaurant:
				ProtoBuf.ProtoWriter.WriteInt32(21, b);
				break;
			case S.CampaignEventType.RestaurantStool:
				ProtoBuf.ProtoWriter.WriteInt32(22, b);
				break;
			case S.CampaignEventType.SL:
				ProtoBuf.ProtoWriter.WriteInt32(23, b);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(b, eventType);
				break;
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static S.CommandSetEventTypePlayed Read(S.CommandSetEventTypePlayed a, ProtoBuf.ProtoReader b)
	{
		S.CampaignEventType eventType = default(S.CampaignEventType);
		while (b.ReadFieldHeader() > 0)
		{
			if (b.FieldNumber == 1)
			{
				if (a == null)
				{
					a = new S.CommandSetEventTypePlayed();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				string currentLevel = b.ReadString();
				if (currentLevel != null)
				{
					a.CurrentLevel = currentLevel;
				}
			}
			else if (b.FieldNumber == 2)
			{
				if (a == null)
				{
					a = new S.CommandSetEventTypePlayed();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				int value = b.ReadInt32();
				switch (value)
				{
				case 0:
					eventType = S.CampaignEventType.LoadbearingWall;
					break;
				case 1:
					eventType = S.CampaignEventType.Footlight;
					break;
				case 2:
					eventType = S.CampaignEventType.Chair;
					break;
				case 3:
					eventType = S.CampaignEventType.Spectator;
					break;
				case 4:
					eventType = S.CampaignEventType.PartnerChair;
					break;
				case 5:
					eventType = S.CampaignEventType.Ashtray;
					break;
				case 6:
					eventType = S.CampaignEventType.LivingRoom;
					break;
				case 7:
					eventType = S.CampaignEventType.PoolBilliard;
					break;
				case 8:
					eventType = S.CampaignEventType.Battle;
					break;
				case 9:
					eventType = S.CampaignEventType.BossBattle;
					break;
				case 10:
					eventType = S.CampaignEventType.Elevator;
					break;
				case 11:
					eventType = S.CampaignEventType.Trash;
					break;
				case 12:
					eventType = S.CampaignEventType.InnerPond;
					break;
				case 13:
					eventType = S.CampaignEventType.Entrance;
					break;
				case 14:
					eventType = S.CampaignEventType.SeniorSchoolBoy;
					break;
				case 15:
					eventType = S.CampaignEventType.OldWoman;
					break;
				case 16:
					eventType = S.CampaignEventType.Grandfather;
					break;
				case 17:
					eventType = S.CampaignEventType.ShopStairs;
					break;
				case 18:
					eventType = S.CampaignEventType.FurnitureStore;
					break;
				case 19:
					eventType = S.CampaignEventType.BookStore;
					break;
				case 20:
					eventType = S.CampaignEventType.ToyStore;
					break;
				case 21:
					eventType = S.CampaignEventType.Restaurant;
					break;
				case 22:
					eventType = S.CampaignEventType.RestaurantStool;
					break;
				case 23:
					eventType = S.CampaignEventType.SL;
					break;
				default:
					b.ThrowEnumException(typeof(S.CampaignEventType), value);
					break;
				}
				a.EventType = eventType;
			}
			else
			{
				if (a == null)
				{
					a = new S.CommandSetEventTypePlayed();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new S.CommandSetEventTypePlayed();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	private static void Write(S.CommandSetGender a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(S.CommandSetGender))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandSetGender), a.GetType());
		}
		S.PlayerChar gender = a.Gender;
		if (gender != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			switch (gender)
			{
			case S.PlayerChar.Cloud:
				ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			case S.PlayerChar.Tifa:
				ProtoBuf.ProtoWriter.WriteInt32(1, b);
				break;
			case S.PlayerChar.Both:
				ProtoBuf.ProtoWriter.WriteInt32(2, b);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(b, gender);
				break;
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static S.CommandSetGender Read(S.CommandSetGender a, ProtoBuf.ProtoReader b)
	{
		S.PlayerChar gender = default(S.PlayerChar);
		while (b.ReadFieldHeader() > 0)
		{
			if (b.FieldNumber == 1)
			{
				if (a == null)
				{
					a = new S.CommandSetGender();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				int value = b.ReadInt32();
				switch (value)
				{
				case 0:
					gender = S.PlayerChar.Cloud;
					break;
				case 1:
					gender = S.PlayerChar.Tifa;
					break;
				case 2:
					gender = S.PlayerChar.Both;
					break;
				default:
					b.ThrowEnumException(typeof(S.PlayerChar), value);
					break;
				}
				a.Gender = gender;
			}
			else
			{
				if (a == null)
				{
					a = new S.CommandSetGender();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new S.CommandSetGender();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	private static void Write(S.CommandSetItemSpotted a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(S.CommandSetItemSpotted))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandSetItemSpotted), a.GetType());
		}
		string itemId = a.ItemId;
		if (itemId != null && itemId != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteString(itemId, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static S.CommandSetItemSpotted Read(S.CommandSetItemSpotted a, ProtoBuf.ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (b.FieldNumber == 1)
			{
				if (a == null)
				{
					a = new S.CommandSetItemSpotted();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				string itemId = b.ReadString();
				if (itemId != null)
				{
					a.ItemId = itemId;
				}
			}
			else
			{
				if (a == null)
				{
					a = new S.CommandSetItemSpotted();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new S.CommandSetItemSpotted();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	private static void Write(S.CommandSetMenuVisited a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(S.CommandSetMenuVisited))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandSetMenuVisited), a.GetType());
		}
		string menuId = a.MenuId;
		if (menuId != null && menuId != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteString(menuId, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static S.CommandSetMenuVisited Read(S.CommandSetMenuVisited a, ProtoBuf.ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (b.FieldNumber == 1)
			{
				if (a == null)
				{
					a = new S.CommandSetMenuVisited();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				string menuId = b.ReadString();
				if (menuId != null)
				{
					a.MenuId = menuId;
				}
			}
			else
			{
				if (a == null)
				{
					a = new S.CommandSetMenuVisited();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new S.CommandSetMenuVisited();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	private static void Write(S.CommandSetMessageEventUnreceived a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(S.CommandSetMessageEventUnreceived))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandSetMessageEventUnreceived), a.GetType());
		}
		string messageEventId = a.MessageEventId;
		if (messageEventId != null && messageEventId != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteString(messageEventId, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static S.CommandSetMessageEventUnreceived Read(S.CommandSetMessageEventUnreceived a, ProtoBuf.ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (b.FieldNumber == 1)
			{
				if (a == null)
				{
					a = new S.CommandSetMessageEventUnreceived();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				string messageEventId = b.ReadString();
				if (messageEventId != null)
				{
					a.MessageEventId = messageEventId;
				}
			}
			else
			{
				if (a == null)
				{
					a = new S.CommandSetMessageEventUnreceived();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new S.CommandSetMessageEventUnreceived();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}
}
