using System;
using ProtoBuf;
using ProtoBuf.Meta;
using S;

public sealed class UserProfileSerializer : TypeModel
{
	private static void Write(EnergyState value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(EnergyState))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(EnergyState), value.GetType());
		}
		int amount = value.Amount;
		if (amount != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(amount, writer);
		}
		long lastSpentTimestamp = value.LastSpentTimestamp;
		if (lastSpentTimestamp != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(lastSpentTimestamp, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static EnergyState Read(EnergyState value, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			if (reader.FieldNumber != 1)
			{
				if (reader.FieldNumber != 2)
				{
					if (value == null)
					{
						EnergyState energyState = new EnergyState();
						ProtoReader.NoteObject(energyState, reader);
						value = energyState;
					}
					reader.AppendExtensionData(value);
					continue;
				}
				if (value == null)
				{
					EnergyState energyState2 = new EnergyState();
					ProtoReader.NoteObject(energyState2, reader);
					value = energyState2;
				}
				long lastSpentTimestamp = reader.ReadInt64();
				value.LastSpentTimestamp = lastSpentTimestamp;
			}
			else
			{
				if (value == null)
				{
					EnergyState energyState3 = new EnergyState();
					ProtoReader.NoteObject(energyState3, reader);
					value = energyState3;
				}
				int amount = reader.ReadInt32();
				value.Amount = amount;
			}
		}
		if (value == null)
		{
			EnergyState energyState4 = new EnergyState();
			ProtoReader.NoteObject(energyState4, reader);
			value = energyState4;
		}
		return value;
	}

	private static void Write(EventState value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != EventState.ES_CLAIMED)
		{
			if (value != EventState.ES_BLOCKED)
			{
				if (value != EventState.ES_AVAILABLE)
				{
					ProtoWriter.ThrowEnumException(writer, value);
				}
				else
				{
					ProtoWriter.WriteInt32(3, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(2, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(1, writer);
		}
	}

	private static EventState Read(EventState value, ProtoReader reader)
	{
		EventState result = default(EventState);
		int num = reader.ReadInt32();
		if (num != 1)
		{
			if (num != 2)
			{
				if (num != 3)
				{
					reader.ThrowEnumException(typeof(EventState), num);
				}
				else
				{
					result = EventState.ES_AVAILABLE;
				}
			}
			else
			{
				result = EventState.ES_BLOCKED;
			}
		}
		else
		{
			result = EventState.ES_CLAIMED;
		}
		return result;
	}

	private static void Write(ItemCardState value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(ItemCardState))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ItemCardState), value.GetType());
		}
		string id = value.Id;
		if (id != null && !(id == ""))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(id, writer);
		}
		int quantity = value.Quantity;
		if (quantity != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(quantity, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static ItemCardState Read(ItemCardState value, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			if (reader.FieldNumber != 1)
			{
				if (reader.FieldNumber != 3)
				{
					if (value == null)
					{
						ItemCardState itemCardState = new ItemCardState();
						ProtoReader.NoteObject(itemCardState, reader);
						value = itemCardState;
					}
					reader.AppendExtensionData(value);
					continue;
				}
				if (value == null)
				{
					ItemCardState itemCardState2 = new ItemCardState();
					ProtoReader.NoteObject(itemCardState2, reader);
					value = itemCardState2;
				}
				int quantity = reader.ReadInt32();
				value.Quantity = quantity;
			}
			else
			{
				if (value == null)
				{
					ItemCardState itemCardState3 = new ItemCardState();
					ProtoReader.NoteObject(itemCardState3, reader);
					value = itemCardState3;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					value.Id = text;
				}
			}
		}
		if (value == null)
		{
			ItemCardState itemCardState4 = new ItemCardState();
			ProtoReader.NoteObject(itemCardState4, reader);
			value = itemCardState4;
		}
		return value;
	}

	private static void Write(ItemCardType value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != ItemCardType.ICT_GENERAL)
		{
			if (value != ItemCardType.ICT_CONSUMABLE)
			{
				if (value != ItemCardType.ICT_WEAPON)
				{
					if (value != ItemCardType.ICT_ARMOR)
					{
						if (value != ItemCardType.ICT_ADVANCED_ARMOR)
						{
							ProtoWriter.ThrowEnumException(writer, value);
						}
						else
						{
							ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, writer);
		}
	}

	private static ItemCardType Read(ItemCardType value, ProtoReader reader)
	{
		ItemCardType result = default(ItemCardType);
		int num = reader.ReadInt32();
		if (num != 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							reader.ThrowEnumException(typeof(ItemCardType), num);
						}
						else
						{
							result = ItemCardType.ICT_ADVANCED_ARMOR;
						}
					}
					else
					{
						result = ItemCardType.ICT_ARMOR;
					}
				}
				else
				{
					result = ItemCardType.ICT_WEAPON;
				}
			}
			else
			{
				result = ItemCardType.ICT_CONSUMABLE;
			}
		}
		else
		{
			result = ItemCardType.ICT_GENERAL;
		}
		return result;
	}

	private static void Write(ItemStyle value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(ItemStyle))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ItemStyle), value.GetType());
		}
		string id = value.Id;
		if (id != null && !(id == ""))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(id, writer);
		}
		ItemStyleState stateStyle = value.StateStyle;
		if (stateStyle != ItemStyleState.ISS_DEFAULT)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			if (stateStyle != ItemStyleState.ISS_DEFAULT)
			{
				if (stateStyle != ItemStyleState.ISS_UPGRADE)
				{
					if (stateStyle != ItemStyleState.ISS_COLLECTION)
					{
						ProtoWriter.ThrowEnumException(writer, stateStyle);
					}
					else
					{
						ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}
		StyleSchoolType schoolType = value.SchoolType;
		if (schoolType != StyleSchoolType.SST_NONE)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			if (schoolType != StyleSchoolType.SST_NONE)
			{
				if (schoolType != StyleSchoolType.SST_WIZARD)
				{
					if (schoolType != StyleSchoolType.SST_WARRIOR)
					{
						if (schoolType != StyleSchoolType.SST_NECROMANCER)
						{
							ProtoWriter.ThrowEnumException(writer, schoolType);
						}
						else
						{
							ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static ItemStyle Read(ItemStyle value, ProtoReader reader)
	{
		ItemStyleState stateStyle = default(ItemStyleState);
		StyleSchoolType schoolType = default(StyleSchoolType);
		while (reader.ReadFieldHeader() > 0)
		{
			if (reader.FieldNumber != 1)
			{
				int num;
				if (reader.FieldNumber != 2)
				{
					if (reader.FieldNumber != 3)
					{
						if (value == null)
						{
							ItemStyle itemStyle = new ItemStyle();
							ProtoReader.NoteObject(itemStyle, reader);
							value = itemStyle;
						}
						reader.AppendExtensionData(value);
						continue;
					}
					if (value == null)
					{
						ItemStyle itemStyle2 = new ItemStyle();
						ProtoReader.NoteObject(itemStyle2, reader);
						value = itemStyle2;
					}
					num = reader.ReadInt32();
					if (num != 1)
					{
						if (num != 2)
						{
							if (num != 3)
							{
								if (num != 4)
								{
									reader.ThrowEnumException(typeof(StyleSchoolType), num);
								}
								else
								{
									schoolType = StyleSchoolType.SST_NECROMANCER;
								}
							}
							else
							{
								schoolType = StyleSchoolType.SST_WARRIOR;
							}
						}
						else
						{
							schoolType = StyleSchoolType.SST_WIZARD;
						}
					}
					else
					{
						schoolType = StyleSchoolType.SST_NONE;
					}
					value.SchoolType = schoolType;
				}
				else
				{
					if (value == null)
					{
						ItemStyle itemStyle3 = new ItemStyle();
						ProtoReader.NoteObject(itemStyle3, reader);
						value = itemStyle3;
					}
					num = reader.ReadInt32();
					if (num != 1)
					{
						if (num != 2)
						{
							if (num != 3)
							{
								reader.ThrowEnumException(typeof(ItemStyleState), num);
							}
							else
							{
								stateStyle = ItemStyleState.ISS_COLLECTION;
							}
						}
						else
						{
							stateStyle = ItemStyleState.ISS_UPGRADE;
						}
					}
					else
					{
						stateStyle = ItemStyleState.ISS_DEFAULT;
					}
					value.StateStyle = stateStyle;
				}
			}
			else
			{
				if (value == null)
				{
					ItemStyle itemStyle4 = new ItemStyle();
					ProtoReader.NoteObject(itemStyle4, reader);
					value = itemStyle4;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					value.Id = text;
				}
			}
		}
		if (value == null)
		{
			ItemStyle itemStyle5 = new ItemStyle();
			ProtoReader.NoteObject(itemStyle5, reader);
			value = itemStyle5;
		}
		return value;
	}

	private static void Write(ItemStyleState value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != ItemStyleState.ISS_DEFAULT)
		{
			if (value != ItemStyleState.ISS_UPGRADE)
			{
				if (value != ItemStyleState.ISS_COLLECTION)
				{
					ProtoWriter.ThrowEnumException(writer, value);
				}
				else
				{
					ProtoWriter.WriteInt32(3, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(2, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(1, writer);
		}
	}

	private static ItemStyleState Read(ItemStyleState value, ProtoReader reader)
	{
		ItemStyleState result = default(ItemStyleState);
		int num = reader.ReadInt32();
		if (num != 1)
		{
			if (num != 2)
			{
				if (num != 3)
				{
					reader.ThrowEnumException(typeof(ItemStyleState), num);
				}
				else
				{
					result = ItemStyleState.ISS_COLLECTION;
				}
			}
			else
			{
				result = ItemStyleState.ISS_UPGRADE;
			}
		}
		else
		{
			result = ItemStyleState.ISS_DEFAULT;
		}
		return result;
	}

	private static void Write(LooseStatistics value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(LooseStatistics))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LooseStatistics), value.GetType());
		}
		int totalLoosesAllFights = value.TotalLoosesAllFights;
		if (totalLoosesAllFights != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalLoosesAllFights, writer);
		}
		int totalLoosesPastFights = value.TotalLoosesPastFights;
		if (totalLoosesPastFights != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalLoosesPastFights, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static LooseStatistics Read(LooseStatistics value, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			if (reader.FieldNumber != 1)
			{
				if (reader.FieldNumber != 2)
				{
					if (value == null)
					{
						LooseStatistics looseStatistics = new LooseStatistics();
						ProtoReader.NoteObject(looseStatistics, reader);
						value = looseStatistics;
					}
					reader.AppendExtensionData(value);
					continue;
				}
				if (value == null)
				{
					LooseStatistics looseStatistics2 = new LooseStatistics();
					ProtoReader.NoteObject(looseStatistics2, reader);
					value = looseStatistics2;
				}
				int totalLoosesPastFights = reader.ReadInt32();
				value.TotalLoosesPastFights = totalLoosesPastFights;
			}
			else
			{
				if (value == null)
				{
					LooseStatistics looseStatistics3 = new LooseStatistics();
					ProtoReader.NoteObject(looseStatistics3, reader);
					value = looseStatistics3;
				}
				int totalLoosesAllFights = reader.ReadInt32();
				value.TotalLoosesAllFights = totalLoosesAllFights;
			}
		}
		if (value == null)
		{
			LooseStatistics looseStatistics4 = new LooseStatistics();
			ProtoReader.NoteObject(looseStatistics4, reader);
			value = looseStatistics4;
		}
		return value;
	}

	private static void Write(MessageEventFormatVariableType value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != MessageEventFormatVariableType.MEFVT_NICK)
		{
			if (value != MessageEventFormatVariableType.MEFVT_CLAN_S)
			{
				if (value != MessageEventFormatVariableType.MEFVT_CLAN_P)
				{
					if (value != MessageEventFormatVariableType.MEFVT_CASE)
					{
						ProtoWriter.ThrowEnumException(writer, value);
					}
					else
					{
						ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, writer);
		}
	}

	private static MessageEventFormatVariableType Read(MessageEventFormatVariableType value, ProtoReader reader)
	{
		MessageEventFormatVariableType result = default(MessageEventFormatVariableType);
		int num = reader.ReadInt32();
		if (num != 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						reader.ThrowEnumException(typeof(MessageEventFormatVariableType), num);
					}
					else
					{
						result = MessageEventFormatVariableType.MEFVT_CASE;
					}
				}
				else
				{
					result = MessageEventFormatVariableType.MEFVT_CLAN_P;
				}
			}
			else
			{
				result = MessageEventFormatVariableType.MEFVT_CLAN_S;
			}
		}
		else
		{
			result = MessageEventFormatVariableType.MEFVT_NICK;
		}
		return result;
	}

	private static void Write(MessageEventMainMenuNotification value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(MessageEventMainMenuNotification))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MessageEventMainMenuNotification), value.GetType());
		}
		string messageId = value.MessageId;
		if (messageId != null && !(messageId == ""))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(messageId, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static MessageEventMainMenuNotification Read(MessageEventMainMenuNotification value, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			if (reader.FieldNumber != 1)
			{
				if (value == null)
				{
					MessageEventMainMenuNotification messageEventMainMenuNotification = new MessageEventMainMenuNotification();
					ProtoReader.NoteObject(messageEventMainMenuNotification, reader);
					value = messageEventMainMenuNotification;
				}
				reader.AppendExtensionData(value);
				continue;
			}
			if (value == null)
			{
				MessageEventMainMenuNotification messageEventMainMenuNotification2 = new MessageEventMainMenuNotification();
				ProtoReader.NoteObject(messageEventMainMenuNotification2, reader);
				value = messageEventMainMenuNotification2;
			}
			string text = reader.ReadString();
			if (text != null)
			{
				value.MessageId = text;
			}
		}
		if (value == null)
		{
			MessageEventMainMenuNotification messageEventMainMenuNotification3 = new MessageEventMainMenuNotification();
			ProtoReader.NoteObject(messageEventMainMenuNotification3, reader);
			value = messageEventMainMenuNotification3;
		}
		return value;
	}

	private static void Write(MessageEventSenderType value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != MessageEventSenderType.MEST_NPC)
		{
			if (value != MessageEventSenderType.MEST_PLAYER)
			{
				if (value != MessageEventSenderType.MEST_SYSTEM)
				{
					if (value != MessageEventSenderType.MEST_TREASURE_MESSAGE)
					{
						if (value != MessageEventSenderType.MEST_MESSAGE)
						{
							ProtoWriter.ThrowEnumException(writer, value);
						}
						else
						{
							ProtoWriter.WriteInt32(3, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(2, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(1, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(0, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(4, writer);
		}
	}

	private static MessageEventSenderType Read(MessageEventSenderType value, ProtoReader reader)
	{
		MessageEventSenderType result = default(MessageEventSenderType);
		int num = reader.ReadInt32();
		if (num != 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							reader.ThrowEnumException(typeof(MessageEventSenderType), num);
						}
						else
						{
							result = MessageEventSenderType.MEST_NPC;
						}
					}
					else
					{
						result = MessageEventSenderType.MEST_MESSAGE;
					}
				}
				else
				{
					result = MessageEventSenderType.MEST_TREASURE_MESSAGE;
				}
			}
			else
			{
				result = MessageEventSenderType.MEST_SYSTEM;
			}
		}
		else
		{
			result = MessageEventSenderType.MEST_PLAYER;
		}
		return result;
	}

	private static void Write(MessageEventTriggerType value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != MessageEventTriggerType.MET_ON_IDLE)
		{
			if (value != MessageEventTriggerType.MET_ON_LOGIN)
			{
				if (value != MessageEventTriggerType.MET_ON_LOGOUT)
				{
					if (value != MessageEventTriggerType.MET_ON_ACTION)
					{
						if (value != MessageEventTriggerType.MET_ON_PARAMS_CHANGED)
						{
							if (value != MessageEventTriggerType.MET_ON_EVENT)
							{
								ProtoWriter.ThrowEnumException(writer, value);
							}
							else
							{
								ProtoWriter.WriteInt32(5, writer);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, writer);
		}
	}

	private static MessageEventTriggerType Read(MessageEventTriggerType value, ProtoReader reader)
	{
		MessageEventTriggerType result = default(MessageEventTriggerType);
		int num = reader.ReadInt32();
		if (num != 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								reader.ThrowEnumException(typeof(MessageEventTriggerType), num);
							}
							else
							{
								result = MessageEventTriggerType.MET_ON_EVENT;
							}
						}
						else
						{
							result = MessageEventTriggerType.MET_ON_PARAMS_CHANGED;
						}
					}
					else
					{
						result = MessageEventTriggerType.MET_ON_ACTION;
					}
				}
				else
				{
					result = MessageEventTriggerType.MET_ON_LOGOUT;
				}
			}
			else
			{
				result = MessageEventTriggerType.MET_ON_LOGIN;
			}
		}
		else
		{
			result = MessageEventTriggerType.MET_ON_IDLE;
		}
		return result;
	}

	private static void Write(MetaTutorialCydaRioersFlags value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != MetaTutorialCydaRioersFlags.MTNPF_NOTIFY_COME_BACK)
		{
			if (value != MetaTutorialCydaRioersFlags.MTNPF_CAMP_PRESENTATION)
			{
				if (value != MetaTutorialCydaRioersFlags.MTNPF_CAMP_UPGRADE)
				{
					if (value != MetaTutorialCydaRioersFlags.MTNPF_PLAY_LEVEL)
					{
						if (value != MetaTutorialCydaRioersFlags.MTNPF_AFTER_PLAY_LEVEL_UPGRADE)
						{
							if (value != MetaTutorialCydaRioersFlags.MTNPF_OPEN_WIZARD_STYLE)
							{
								if (value != MetaTutorialCydaRioersFlags.MTNPF_OPEN_WARRIOR_STYLE)
								{
									if (value != MetaTutorialCydaRioersFlags.MTNPF_OPEN_NECROMANCER_STYLE)
									{
										if (value != MetaTutorialCydaRioersFlags.MTNPF_OPEN_MINER_STYLE)
										{
											if (value != MetaTutorialCydaRioersFlags.MTNPF_OPEN_SKI_STYLE)
											{
												if (value != MetaTutorialCydaRioersFlags.MTNPF_OPEN_SKI_STYLE2)
												{
													if (value != MetaTutorialCydaRioersFlags.MTNPF_OPEN_SKI_STYLE3)
													{
														if (value != MetaTutorialCydaRioersFlags.MTNPF_OPEN_SKI_STYLE4)
														{
															if (value != MetaTutorialCydaRioersFlags.MTNPF_OPEN_WORKER1_STYLE)
															{
																if (value != MetaTutorialCydaRioersFlags.MTNPF_OPEN_WORKER2_STYLE)
																{
																	if (value != MetaTutorialCydaRioersFlags.MTNPF_OPEN_WORKER3_STYLE)
																	{
																		ProtoWriter.ThrowEnumException(writer, value);
																	}
																	else
																	{
																		ProtoWriter.WriteInt32(32768, writer);
																	}
																}
																else
																{
																	ProtoWriter.WriteInt32(16384, writer);
																}
															}
															else
															{
																ProtoWriter.WriteInt32(8192, writer);
															}
														}
														else
														{
															ProtoWriter.WriteInt32(4096, writer);
														}
													}
													else
													{
														ProtoWriter.WriteInt32(2048, writer);
													}
												}
												else
												{
													ProtoWriter.WriteInt32(1024, writer);
												}
											}
											else
											{
												ProtoWriter.WriteInt32(512, writer);
											}
										}
										else
										{
											ProtoWriter.WriteInt32(256, writer);
										}
									}
									else
									{
										ProtoWriter.WriteInt32(128, writer);
									}
								}
								else
								{
									ProtoWriter.WriteInt32(64, writer);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(32, writer);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(16, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(8, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(4, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(2, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(1, writer);
		}
	}

	private static MetaTutorialCydaRioersFlags Read(MetaTutorialCydaRioersFlags value, ProtoReader reader)
	{
		MetaTutorialCydaRioersFlags result = default(MetaTutorialCydaRioersFlags);
		int num = reader.ReadInt32();
		if (num != 1)
		{
			if (num != 2)
			{
				if (num != 4)
				{
					if (num != 8)
					{
						if (num != 16)
						{
							if (num != 32)
							{
								if (num != 64)
								{
									if (num != 128)
									{
										if (num != 256)
										{
											if (num != 512)
											{
												if (num != 1024)
												{
													if (num != 2048)
													{
														if (num != 4096)
														{
															if (num != 8192)
															{
																if (num != 16384)
																{
																	if (num != 32768)
																	{
																		reader.ThrowEnumException(typeof(MetaTutorialCydaRioersFlags), num);
																	}
																	else
																	{
																		result = MetaTutorialCydaRioersFlags.MTNPF_OPEN_WORKER3_STYLE;
																	}
																}
																else
																{
																	result = MetaTutorialCydaRioersFlags.MTNPF_OPEN_WORKER2_STYLE;
																}
															}
															else
															{
																result = MetaTutorialCydaRioersFlags.MTNPF_OPEN_WORKER1_STYLE;
															}
														}
														else
														{
															result = MetaTutorialCydaRioersFlags.MTNPF_OPEN_SKI_STYLE4;
														}
													}
													else
													{
														result = MetaTutorialCydaRioersFlags.MTNPF_OPEN_SKI_STYLE3;
													}
												}
												else
												{
													result = MetaTutorialCydaRioersFlags.MTNPF_OPEN_SKI_STYLE2;
												}
											}
											else
											{
												result = MetaTutorialCydaRioersFlags.MTNPF_OPEN_SKI_STYLE;
											}
										}
										else
										{
											result = MetaTutorialCydaRioersFlags.MTNPF_OPEN_MINER_STYLE;
										}
									}
									else
									{
										result = MetaTutorialCydaRioersFlags.MTNPF_OPEN_NECROMANCER_STYLE;
									}
								}
								else
								{
									result = MetaTutorialCydaRioersFlags.MTNPF_OPEN_WARRIOR_STYLE;
								}
							}
							else
							{
								result = MetaTutorialCydaRioersFlags.MTNPF_OPEN_WIZARD_STYLE;
							}
						}
						else
						{
							result = MetaTutorialCydaRioersFlags.MTNPF_AFTER_PLAY_LEVEL_UPGRADE;
						}
					}
					else
					{
						result = MetaTutorialCydaRioersFlags.MTNPF_PLAY_LEVEL;
					}
				}
				else
				{
					result = MetaTutorialCydaRioersFlags.MTNPF_CAMP_UPGRADE;
				}
			}
			else
			{
				result = MetaTutorialCydaRioersFlags.MTNPF_CAMP_PRESENTATION;
			}
		}
		else
		{
			result = MetaTutorialCydaRioersFlags.MTNPF_NOTIFY_COME_BACK;
		}
		return result;
	}

	private static void Write(MetaTutorialOldPlayersFlags value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != MetaTutorialOldPlayersFlags.MTOPF_TASKS)
		{
			if (value != MetaTutorialOldPlayersFlags.MTOPF_RATING)
			{
				if (value != MetaTutorialOldPlayersFlags.MTOPF_WORKSHOP)
				{
					if (value != MetaTutorialOldPlayersFlags.MTOPF_FACEBOOK)
					{
						ProtoWriter.ThrowEnumException(writer, value);
					}
					else
					{
						ProtoWriter.WriteInt32(8, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(4, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(2, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(1, writer);
		}
	}

	private static MetaTutorialOldPlayersFlags Read(MetaTutorialOldPlayersFlags value, ProtoReader reader)
	{
		MetaTutorialOldPlayersFlags result = default(MetaTutorialOldPlayersFlags);
		int num = reader.ReadInt32();
		if (num != 1)
		{
			if (num != 2)
			{
				if (num != 4)
				{
					if (num != 8)
					{
						reader.ThrowEnumException(typeof(MetaTutorialOldPlayersFlags), num);
					}
					else
					{
						result = MetaTutorialOldPlayersFlags.MTOPF_FACEBOOK;
					}
				}
				else
				{
					result = MetaTutorialOldPlayersFlags.MTOPF_WORKSHOP;
				}
			}
			else
			{
				result = MetaTutorialOldPlayersFlags.MTOPF_RATING;
			}
		}
		else
		{
			result = MetaTutorialOldPlayersFlags.MTOPF_TASKS;
		}
		return result;
	}

	private static void Write(MkTowerMode value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != MkTowerMode.TOWER_MODE_CLASSIC)
		{
			if (value != MkTowerMode.TOWER_MODE_EXTREME)
			{
				ProtoWriter.ThrowEnumException(writer, value);
			}
			else
			{
				ProtoWriter.WriteInt32(2, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(1, writer);
		}
	}
}
