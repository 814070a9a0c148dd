/*
 * Converts notification containers, notification state, fight statistics, player statistics and
 * three enums to and from the protobuf wire format, using protobuf-net's ProtoReader and
 * ProtoWriter. Each message reader loops over field headers until the reader reports none are
 * left. It creates the target object only when needed, registers it with NoteObject, and keeps
 * unknown fields as extension data. Each message writer first rejects subtypes, then writes only
 * non-default scalars and every list element, and finally appends the stored extension data.
 * Nested messages are wrapped in StartSubItem/EndSubItem and handed to the matching Read or Write
 * overload of this class, while each enum overload maps its members to fixed integers.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using S;
public sealed partial class UserProfileSerializer : TypeModel
{
	/// <summary>
	/// Rebuilds a NotificationContainer from the reader, merging into the given instance or into a
	/// new one when null is passed. Twenty field numbers map to one nested notification property
	/// each: 3 move unlock, 4 quest, 5 CommanOpenNewStyle, 8 style level-up, 9 club mission
	/// completed, 10 menu unlock, 11 club revenue, 13 MkTower, 14 message box, 17 message box
	/// event, 18 money receive, 19 reward cards, 20 coach question, 21 bonus card, 22 ticket popup,
	/// 23 PvP prize, 24 rating screen, 25 blocker, 26 league popup, 27 main-menu event. Any other
	/// number, such as 1, 2, 6, 7, 12, 15, 16 or 28, is kept as extension data.
	/// </summary>
	private static NotificationContainer Read(NotificationContainer instance, ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 once the current message or sub-item is used up, which ends
		// the loop. Fields may arrive in any order.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// The nested tests form a dispatch on the field number: the innermost branch handles
			// unrecognised numbers, and each else branch handles the number tested at its level.
			if (num != 3)
			{
				if (num != 4)
				{
					if (num != 5)
					{
						if (num != 8)
						{
							if (num != 9)
							{
								if (num != 10)
								{
									if (num != 11)
									{
										if (num != 13)
										{
											if (num != 14)
											{
												if (num != 17)
												{
													if (num != 18)
													{
														if (num != 19)
														{
															if (num != 20)
															{
																if (num != 21)
																{
																	if (num != 22)
																	{
																		if (num != 23)
																		{
																			if (num != 24)
																			{
																				if (num != 25)
																				{
																					if (num != 26)
																					{
																						if (num != 27)
																						{
																							// Every branch creates the instance lazily, so a
																							// stream that holds only unknown fields still
																							// produces a container to attach them to.
																							if (instance == null)
																							{
																								instance = new NotificationContainer();
																								// The new object is registered with the reader right
																								// after construction, before any of its fields are
																								// filled.
																								ProtoBuf.ProtoReader.NoteObject(instance, source);
																							}
																							// The raw bytes of the unrecognised field are stored
																							// on the instance so that a later write of this
																							// object can emit them again and no data is lost in
																							// a round trip.
																							source.AppendExtensionData(instance);
																						}
																						else
																						{
																							if (instance == null)
																							{
																								instance = new NotificationContainer();
																								ProtoBuf.ProtoReader.NoteObject(instance, source);
																							}
																							// The current value is passed into the nested read,
																							// so if field 27 appears twice, the second
																							// occurrence merges into the first object rather
																							// than replacing it. This follows protobuf's rule
																							// for repeated singular message fields.
																							MessageEventMainMenuNotification messageEventMainMenuNotification = instance.MessageEventMainMenuNotification;
																							// StartSubItem reads the length prefix and limits
																							// the nested Read to that many bytes. EndSubItem
																							// then checks that the nested message ended exactly
																							// there and restores the outer limit, so the two
																							// calls must always be paired.
																							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
																							MessageEventMainMenuNotification messageEventMainMenuNotification2 = UserProfileSerializer.Read(messageEventMainMenuNotification, source);
																							ProtoBuf.ProtoReader.EndSubItem(token, source);
																							MessageEventMainMenuNotification messageEventMainMenuNotification3 = messageEventMainMenuNotification2;
																							// The property is assigned only when the nested read
																							// gives a non-null object; otherwise whatever the
																							// container already held is left in place.
																							if (messageEventMainMenuNotification3 != null)
																							{
																								instance.MessageEventMainMenuNotification = messageEventMainMenuNotification3;
																							}
																						}
																					}
																					else
																					{
																						if (instance == null)
																						{
																							instance = new NotificationContainer();
																							ProtoBuf.ProtoReader.NoteObject(instance, source);
																						}
																						// Field 26 follows the same merge, bounded-read and
																						// assign-if-non-null pattern as field 27; the
																						// branches below repeat it for each remaining
																						// property.
																						CommandShowLeaguePopupNotification commandShowLeaguePopupNotification = instance.CommandShowLeaguePopupNotification;
																						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
																						CommandShowLeaguePopupNotification commandShowLeaguePopupNotification2 = UserProfileSerializer.Read(commandShowLeaguePopupNotification, source);
																						ProtoBuf.ProtoReader.EndSubItem(token, source);
																						CommandShowLeaguePopupNotification commandShowLeaguePopupNotification3 = commandShowLeaguePopupNotification2;
																						if (commandShowLeaguePopupNotification3 != null)
																						{
																							instance.CommandShowLeaguePopupNotification = commandShowLeaguePopupNotification3;
																						}
																					}
																				}
																				else
																				{
																					if (instance == null)
																					{
																						instance = new NotificationContainer();
																						ProtoBuf.ProtoReader.NoteObject(instance, source);
																					}
																					CommandGetBlockerNotification commandGetBlockerNotification = instance.CommandGetBlockerNotification;
																					// The token is local to each branch, so every nested
																					// read is closed before the loop moves to the next
																					// field header.
																					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
																					CommandGetBlockerNotification commandGetBlockerNotification2 = UserProfileSerializer.Read(commandGetBlockerNotification, source);
																					ProtoBuf.ProtoReader.EndSubItem(token, source);
																					CommandGetBlockerNotification commandGetBlockerNotification3 = commandGetBlockerNotification2;
																					if (commandGetBlockerNotification3 != null)
																					{
																						instance.CommandGetBlockerNotification = commandGetBlockerNotification3;
																					}
																				}
																			}
																			else
																			{
																				if (instance == null)
																				{
																					instance = new NotificationContainer();
																					ProtoBuf.ProtoReader.NoteObject(instance, source);
																				}
																				CommandShowRatingScreenNotification commandShowRatingScreenNotification = instance.CommandShowRatingScreenNotification;
																				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
																				CommandShowRatingScreenNotification commandShowRatingScreenNotification2 = UserProfileSerializer.Read(commandShowRatingScreenNotification, source);
																				ProtoBuf.ProtoReader.EndSubItem(token, source);
																				CommandShowRatingScreenNotification commandShowRatingScreenNotification3 = commandShowRatingScreenNotification2;
																				if (commandShowRatingScreenNotification3 != null)
																				{
																					instance.CommandShowRatingScreenNotification = commandShowRatingScreenNotification3;
																				}
																			}
																		}
																		else
																		{
																			if (instance == null)
																			{
																				instance = new NotificationContainer();
																				ProtoBuf.ProtoReader.NoteObject(instance, source);
																			}
																			// Field 23 is merged into any existing
																			// CommandGetPvpPrizeNotification, so partial data
																			// for it spread across two occurrences ends up in
																			// one object.
																			CommandGetPvpPrizeNotification commandGetPvpPrizeNotification = instance.CommandGetPvpPrizeNotification;
																			ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
																			CommandGetPvpPrizeNotification commandGetPvpPrizeNotification2 = UserProfileSerializer.Read(commandGetPvpPrizeNotification, source);
																			ProtoBuf.ProtoReader.EndSubItem(token, source);
																			CommandGetPvpPrizeNotification commandGetPvpPrizeNotification3 = commandGetPvpPrizeNotification2;
																			if (commandGetPvpPrizeNotification3 != null)
																			{
																				instance.CommandGetPvpPrizeNotification = commandGetPvpPrizeNotification3;
																			}
																		}
																	}
																	else
																	{
																		if (instance == null)
																		{
																			instance = new NotificationContainer();
																			ProtoBuf.ProtoReader.NoteObject(instance, source);
																		}
																		CommandTicketPopupExecute commandTicketPopupExecute = instance.CommandTicketPopupExecute;
																		ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
																		CommandTicketPopupExecute commandTicketPopupExecute2 = UserProfileSerializer.Read(commandTicketPopupExecute, source);
																		ProtoBuf.ProtoReader.EndSubItem(token, source);
																		CommandTicketPopupExecute commandTicketPopupExecute3 = commandTicketPopupExecute2;
																		if (commandTicketPopupExecute3 != null)
																		{
																			instance.CommandTicketPopupExecute = commandTicketPopupExecute3;
																		}
																	}
																}
																else
																{
																	if (instance == null)
																	{
																		instance = new NotificationContainer();
																		ProtoBuf.ProtoReader.NoteObject(instance, source);
																	}
																	CommandGetBonusCardNotification commandGetBonusCardNotification = instance.CommandGetBonusCardNotification;
																	ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
																	CommandGetBonusCardNotification commandGetBonusCardNotification2 = UserProfileSerializer.Read(commandGetBonusCardNotification, source);
																	ProtoBuf.ProtoReader.EndSubItem(token, source);
																	CommandGetBonusCardNotification commandGetBonusCardNotification3 = commandGetBonusCardNotification2;
																	if (commandGetBonusCardNotification3 != null)
																	{
																		instance.CommandGetBonusCardNotification = commandGetBonusCardNotification3;
																	}
																}
															}
															else
															{
																if (instance == null)
																{
																	instance = new NotificationContainer();
																	ProtoBuf.ProtoReader.NoteObject(instance, source);
																}
																// Field 20: a coach-question notification already on
																// the container is read into in place and then
																// stored back.
																CommandCoachQuestionNotification commandCoachQuestionNotification = instance.CommandCoachQuestionNotification;
																ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
																CommandCoachQuestionNotification commandCoachQuestionNotification2 = UserProfileSerializer.Read(commandCoachQuestionNotification, source);
																ProtoBuf.ProtoReader.EndSubItem(token, source);
																CommandCoachQuestionNotification commandCoachQuestionNotification3 = commandCoachQuestionNotification2;
																if (commandCoachQuestionNotification3 != null)
																{
																	instance.CommandCoachQuestionNotification = commandCoachQuestionNotification3;
																}
															}
														}
														else
														{
															if (instance == null)
															{
																instance = new NotificationContainer();
																ProtoBuf.ProtoReader.NoteObject(instance, source);
															}
															CommandGetRewardCardsNotification commandGetRewardCardsNotification = instance.CommandGetRewardCardsNotification;
															ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
															CommandGetRewardCardsNotification commandGetRewardCardsNotification2 = UserProfileSerializer.Read(commandGetRewardCardsNotification, source);
															ProtoBuf.ProtoReader.EndSubItem(token, source);
															CommandGetRewardCardsNotification commandGetRewardCardsNotification3 = commandGetRewardCardsNotification2;
															if (commandGetRewardCardsNotification3 != null)
															{
																instance.CommandGetRewardCardsNotification = commandGetRewardCardsNotification3;
															}
														}
													}
													else
													{
														if (instance == null)
														{
															instance = new NotificationContainer();
															ProtoBuf.ProtoReader.NoteObject(instance, source);
														}
														CommandMoneyReceiveNotification commandMoneyReceiveNotification = instance.CommandMoneyReceiveNotification;
														ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
														CommandMoneyReceiveNotification commandMoneyReceiveNotification2 = UserProfileSerializer.Read(commandMoneyReceiveNotification, source);
														ProtoBuf.ProtoReader.EndSubItem(token, source);
														CommandMoneyReceiveNotification commandMoneyReceiveNotification3 = commandMoneyReceiveNotification2;
														if (commandMoneyReceiveNotification3 != null)
														{
															instance.CommandMoneyReceiveNotification = commandMoneyReceiveNotification3;
														}
													}
												}
												else
												{
													if (instance == null)
													{
														instance = new NotificationContainer();
														ProtoBuf.ProtoReader.NoteObject(instance, source);
													}
													// Field 17 is kept apart from field 14; the
													// message-box event and the plain message box each
													// use their own property and their own Read
													// overload.
													CommandMessageBoxEventNotification commandMessageBoxEventNotification = instance.CommandMessageBoxEventNotification;
													ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
													CommandMessageBoxEventNotification commandMessageBoxEventNotification2 = UserProfileSerializer.Read(commandMessageBoxEventNotification, source);
													ProtoBuf.ProtoReader.EndSubItem(token, source);
													CommandMessageBoxEventNotification commandMessageBoxEventNotification3 = commandMessageBoxEventNotification2;
													if (commandMessageBoxEventNotification3 != null)
													{
														instance.CommandMessageBoxEventNotification = commandMessageBoxEventNotification3;
													}
												}
											}
											else
											{
												if (instance == null)
												{
													instance = new NotificationContainer();
													ProtoBuf.ProtoReader.NoteObject(instance, source);
												}
												CommandMessageBoxNotification commandMessageBoxNotification = instance.CommandMessageBoxNotification;
												ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
												CommandMessageBoxNotification commandMessageBoxNotification2 = UserProfileSerializer.Read(commandMessageBoxNotification, source);
												ProtoBuf.ProtoReader.EndSubItem(token, source);
												CommandMessageBoxNotification commandMessageBoxNotification3 = commandMessageBoxNotification2;
												if (commandMessageBoxNotification3 != null)
												{
													instance.CommandMessageBoxNotification = commandMessageBoxNotification3;
												}
											}
										}
										else
										{
											if (instance == null)
											{
												instance = new NotificationContainer();
												ProtoBuf.ProtoReader.NoteObject(instance, source);
											}
											CommandMkTowerNotification commandMkTowerNotification = instance.CommandMkTowerNotification;
											ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
											CommandMkTowerNotification commandMkTowerNotification2 = UserProfileSerializer.Read(commandMkTowerNotification, source);
											ProtoBuf.ProtoReader.EndSubItem(token, source);
											CommandMkTowerNotification commandMkTowerNotification3 = commandMkTowerNotification2;
											if (commandMkTowerNotification3 != null)
											{
												instance.CommandMkTowerNotification = commandMkTowerNotification3;
											}
										}
									}
									else
									{
										if (instance == null)
										{
											instance = new NotificationContainer();
											ProtoBuf.ProtoReader.NoteObject(instance, source);
										}
										// Field 11 is the only branch here whose type name has no
										// Notification suffix; it is read with the same sub-item
										// pattern.
										CommandClubGiveRevenue commandClubGiveRevenue = instance.CommandClubGiveRevenue;
										ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
										CommandClubGiveRevenue commandClubGiveRevenue2 = UserProfileSerializer.Read(commandClubGiveRevenue, source);
										ProtoBuf.ProtoReader.EndSubItem(token, source);
										CommandClubGiveRevenue commandClubGiveRevenue3 = commandClubGiveRevenue2;
										if (commandClubGiveRevenue3 != null)
										{
											instance.CommandClubGiveRevenue = commandClubGiveRevenue3;
										}
									}
								}
								else
								{
									if (instance == null)
									{
										instance = new NotificationContainer();
										ProtoBuf.ProtoReader.NoteObject(instance, source);
									}
									CommandMenuUnlockNotification commandMenuUnlockNotification = instance.CommandMenuUnlockNotification;
									ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
									CommandMenuUnlockNotification commandMenuUnlockNotification2 = UserProfileSerializer.Read(commandMenuUnlockNotification, source);
									ProtoBuf.ProtoReader.EndSubItem(token, source);
									CommandMenuUnlockNotification commandMenuUnlockNotification3 = commandMenuUnlockNotification2;
									if (commandMenuUnlockNotification3 != null)
									{
										instance.CommandMenuUnlockNotification = commandMenuUnlockNotification3;
									}
								}
							}
							else
							{
								if (instance == null)
								{
									instance = new NotificationContainer();
									ProtoBuf.ProtoReader.NoteObject(instance, source);
								}
								CommandClubMissionCompletedNotification commandClubMissionCompletedNotification = instance.CommandClubMissionCompletedNotification;
								ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
								CommandClubMissionCompletedNotification commandClubMissionCompletedNotification2 = UserProfileSerializer.Read(commandClubMissionCompletedNotification, source);
								ProtoBuf.ProtoReader.EndSubItem(token, source);
								CommandClubMissionCompletedNotification commandClubMissionCompletedNotification3 = commandClubMissionCompletedNotification2;
								if (commandClubMissionCompletedNotification3 != null)
								{
									instance.CommandClubMissionCompletedNotification = commandClubMissionCompletedNotification3;
								}
							}
						}
						else
						{
							if (instance == null)
							{
								instance = new NotificationContainer();
								ProtoBuf.ProtoReader.NoteObject(instance, source);
							}
							CommandStyleLevelUpNotification commandStyleLevelUpNotification = instance.CommandStyleLevelUpNotification;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							CommandStyleLevelUpNotification commandStyleLevelUpNotification2 = UserProfileSerializer.Read(commandStyleLevelUpNotification, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							CommandStyleLevelUpNotification commandStyleLevelUpNotification3 = commandStyleLevelUpNotification2;
							if (commandStyleLevelUpNotification3 != null)
							{
								instance.CommandStyleLevelUpNotification = commandStyleLevelUpNotification3;
							}
						}
					}
					else
					{
						if (instance == null)
						{
							instance = new NotificationContainer();
							ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						// Field 5 uses the property name CommanOpenNewStyle exactly as declared on
						// the container.
						CommanOpenNewStyle commanOpenNewStyle = instance.CommanOpenNewStyle;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						CommanOpenNewStyle commanOpenNewStyle2 = UserProfileSerializer.Read(commanOpenNewStyle, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						CommanOpenNewStyle commanOpenNewStyle3 = commanOpenNewStyle2;
						if (commanOpenNewStyle3 != null)
						{
							instance.CommanOpenNewStyle = commanOpenNewStyle3;
						}
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new NotificationContainer();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					CommandQuestNotification commandQuestNotification = instance.CommandQuestNotification;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					CommandQuestNotification commandQuestNotification2 = UserProfileSerializer.Read(commandQuestNotification, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					CommandQuestNotification commandQuestNotification3 = commandQuestNotification2;
					if (commandQuestNotification3 != null)
					{
						instance.CommandQuestNotification = commandQuestNotification3;
					}
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new NotificationContainer();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// Field 3, the lowest handled number, is tested first in the chain but handled by
				// the outermost else branch.
				CommandMoveUnlockNotification commandMoveUnlockNotification = instance.CommandMoveUnlockNotification;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				CommandMoveUnlockNotification commandMoveUnlockNotification2 = UserProfileSerializer.Read(commandMoveUnlockNotification, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				CommandMoveUnlockNotification commandMoveUnlockNotification3 = commandMoveUnlockNotification2;
				if (commandMoveUnlockNotification3 != null)
				{
					instance.CommandMoveUnlockNotification = commandMoveUnlockNotification3;
				}
			}
		}
		// An empty message never enters the loop. This fallback then creates the container, so
		// this method never returns null, even when called with null.
		if (instance == null)
		{
			instance = new NotificationContainer();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// Writes a bare NotificationMessageType as a one-field message: field 1 as a varint holding
	/// the mapped number. Default maps to 0, AfterBattle to 1, PreBattle to 2 and PreRound to 3.
	/// </summary>
	private static void Write(NotificationMessageType value, ProtoBuf.ProtoWriter dest)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		// The numbers are mapped explicitly instead of cast, so the wire values stay fixed
		// whatever underlying values the enum members have. Any other value makes
		// ThrowEnumException fail the write.
		switch (value)
		{
		case NotificationMessageType.Default:
			ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case NotificationMessageType.AfterBattle:
			ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case NotificationMessageType.PreBattle:
			ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case NotificationMessageType.PreRound:
			ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}
	/// <summary>
	/// Reverse of the writer above: the wire integer alone decides the result, so for example 2
	/// gives PreBattle. Numbers outside 0 to 3 go to ThrowEnumException rather than being turned
	/// into undefined enum values.
	/// </summary>
	private static NotificationMessageType Read(NotificationMessageType value, ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		NotificationMessageType result = default(NotificationMessageType);
		switch (num)
		{
		case 0:
			result = NotificationMessageType.Default;
			break;
		case 1:
			result = NotificationMessageType.AfterBattle;
			break;
		case 2:
			result = NotificationMessageType.PreBattle;
			break;
		case 3:
			result = NotificationMessageType.PreRound;
			break;
		default:
			source.ThrowEnumException(typeof(NotificationMessageType), num);
			break;
		}
		return result;
	}
	/// <summary>
	/// Serializes NotificationsState as repeated field 1, each entry a length-delimited
	/// ScheduledNotification, followed by any preserved unknown fields.
	/// </summary>
	private static void Write(NotificationsState instance, ProtoBuf.ProtoWriter dest)
	{
		// GetType is called on the argument, so a null instance fails here with a
		// NullReferenceException. Callers must pass an object.
		Type type = instance.GetType();
		// Only the exact type is accepted. A derived instance is rejected because this writer
		// knows only the base type's fields and would silently drop the rest.
		if (type != typeof(NotificationsState))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(NotificationsState), type);
		}
		List<ScheduledNotification> scheduledNotifications = instance.ScheduledNotifications;
		// A null list writes no entries, and so does an empty one. After a round trip, the reader
		// cannot tell the two apart.
		if (scheduledNotifications != null)
		{
			foreach (ScheduledNotification scheduledNotification in scheduledNotifications)
			{
				// WireType.String is protobuf's length-delimited wire type, used for nested
				// messages as well as strings.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				// StartSubItem opens a length-prefixed region for this element and EndSubItem
				// closes it. The element must be written completely between the two calls.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(scheduledNotification, dest);
				UserProfileSerializer.Write(scheduledNotification, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Unknown fields captured by an earlier read are written after the known ones, so they
		// survive a read-modify-write cycle.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads NotificationsState, collecting every field-1 entry as a ScheduledNotification and
	/// keeping all other fields as extension data. A null argument yields a newly created instance.
	/// </summary>
	private static NotificationsState Read(NotificationsState instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (instance == null)
				{
					instance = new NotificationsState();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					instance = new NotificationsState();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// The existing list is used as the target, so entries decoded here are appended
				// after any items it already holds.
				List<ScheduledNotification> list = instance.ScheduledNotifications;
				if (list == null)
				{
					list = new List<ScheduledNotification>();
				}
				// The field number is saved so the loop below can keep reading entries that share
				// the same header.
				int fieldNumber = source.FieldNumber;
				// The do-while consumes a run of consecutive field-1 entries in one pass.
				// TryReadFieldHeader moves past the next header only when it matches, otherwise it
				// leaves the header for the outer loop. Three back-to-back entries, for example,
				// produce three Add calls without going back to the outer dispatch.
				do
				{
					List<ScheduledNotification> target = list;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// Passing null makes the nested reader build a fresh ScheduledNotification for
					// each entry instead of merging into a shared one.
					ScheduledNotification item = UserProfileSerializer.Read((ScheduledNotification)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					target.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
		}
		// With no fields in the stream, the method still returns a newly created
		// NotificationsState rather than null.
		if (instance == null)
		{
			instance = new NotificationsState();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// Serializes OnTierFightStatistics as four optional int32 fields: 1 TotalFight, 2 WinFight, 3
	/// LoseFight, 4 TryBossWin. A field is skipped when its value is 0.
	/// </summary>
	private static void Write(OnTierFightStatistics instance, ProtoBuf.ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(OnTierFightStatistics))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(OnTierFightStatistics), type);
		}
		// Zero is treated as the protobuf default and not written. For example, TotalFight 5,
		// WinFight 0, LoseFight 5 and TryBossWin 0 emit only fields 1 and 3, and a reader leaves
		// the other two properties untouched.
		if (instance.TotalFight != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			// WriteInt32 emits a plain varint, so a negative count takes the full ten-byte varint
			// form.
			ProtoBuf.ProtoWriter.WriteInt32(instance.TotalFight, dest);
		}
		if (instance.WinFight != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(instance.WinFight, dest);
		}
		if (instance.LoseFight != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(instance.LoseFight, dest);
		}
		if (instance.TryBossWin != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(instance.TryBossWin, dest);
		}
		// Extension data goes last, after the four known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads OnTierFightStatistics from fields 1 to 4 into the matching properties. If a field
	/// number repeats, each occurrence overwrites the property, so the last one wins. Unknown
	/// numbers are stored as extension data.
	/// </summary>
	private static OnTierFightStatistics Read(OnTierFightStatistics instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (instance == null)
							{
								instance = new OnTierFightStatistics();
								ProtoBuf.ProtoReader.NoteObject(instance, source);
							}
							source.AppendExtensionData(instance);
						}
						else
						{
							if (instance == null)
							{
								instance = new OnTierFightStatistics();
								ProtoBuf.ProtoReader.NoteObject(instance, source);
							}
							// Field 4 fills TryBossWin; a property that never appears in the
							// stream is left as it was on the passed instance or on the new
							// object.
							instance.TryBossWin = source.ReadInt32();
						}
					}
					else
					{
						if (instance == null)
						{
							instance = new OnTierFightStatistics();
							ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.LoseFight = source.ReadInt32();
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new OnTierFightStatistics();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.WinFight = source.ReadInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new OnTierFightStatistics();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.TotalFight = source.ReadInt32();
			}
		}
		// An empty stream still yields a new OnTierFightStatistics, so callers always get an
		// object back.
		if (instance == null)
		{
			instance = new OnTierFightStatistics();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// Writes a bare PerkType as field 1 holding a fixed number from 0 for PerkNone to 16 for
	/// PerkWeaponTrail, in the order of the cases below. Any other value makes ThrowEnumException
	/// fail the write.
	/// </summary>
	private static void Write(PerkType value, ProtoBuf.ProtoWriter dest)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		// Each member has a hard-coded wire number, so adding a perk requires a new case here and
		// in the reader. Otherwise the new perk fails on write.
		switch (value)
		{
		case PerkType.PerkNone:
			ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case PerkType.PerkFocusBonus:
			ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case PerkType.PerkExtraEnergy:
			ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case PerkType.PerkStyleBoost:
			ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case PerkType.PerkPvpQuestCooldownBoost:
			ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case PerkType.PerkRefreshEvents:
			ProtoBuf.ProtoWriter.WriteInt32(5, dest);
			break;
		case PerkType.PerkBoostFocusAfterBlock:
			ProtoBuf.ProtoWriter.WriteInt32(6, dest);
			break;
		case PerkType.PerkTrainerCloth:
			ProtoBuf.ProtoWriter.WriteInt32(7, dest);
			break;
		case PerkType.PerkClubMissionsSpeed:
			ProtoBuf.ProtoWriter.WriteInt32(8, dest);
			break;
		case PerkType.PerkFocusDoubleSpeed:
			ProtoBuf.ProtoWriter.WriteInt32(9, dest);
			break;
		case PerkType.PerkMoneyForEveryHit:
			ProtoBuf.ProtoWriter.WriteInt32(10, dest);
			break;
		case PerkType.PerkDoubleFlawlessVictory:
			ProtoBuf.ProtoWriter.WriteInt32(11, dest);
			break;
		case PerkType.PerkAdditionalExpFromPvpQuests:
			ProtoBuf.ProtoWriter.WriteInt32(12, dest);
			break;
		case PerkType.PerkMoneyForPvpFight:
			ProtoBuf.ProtoWriter.WriteInt32(13, dest);
			break;
		case PerkType.PerkFacebookFriendsGiveMoreChances:
			ProtoBuf.ProtoWriter.WriteInt32(14, dest);
			break;
		case PerkType.PerkBoostRatingInPvp:
			ProtoBuf.ProtoWriter.WriteInt32(15, dest);
			break;
		case PerkType.PerkWeaponTrail:
			ProtoBuf.ProtoWriter.WriteInt32(16, dest);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}
	/// <summary>
	/// Maps the wire integer back to a PerkType using the same 0 to 16 table as the writer; for
	/// instance, 10 becomes PerkMoneyForEveryHit. Any number outside that range goes to
	/// ThrowEnumException.
	/// </summary>
	private static PerkType Read(PerkType value, ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		PerkType result = default(PerkType);
		switch (num)
		{
		case 0:
			result = PerkType.PerkNone;
			break;
		case 1:
			result = PerkType.PerkFocusBonus;
			break;
		case 2:
			result = PerkType.PerkExtraEnergy;
			break;
		case 3:
			result = PerkType.PerkStyleBoost;
			break;
		case 4:
			result = PerkType.PerkPvpQuestCooldownBoost;
			break;
		case 5:
			result = PerkType.PerkRefreshEvents;
			break;
		case 6:
			result = PerkType.PerkBoostFocusAfterBlock;
			break;
		case 7:
			result = PerkType.PerkTrainerCloth;
			break;
		case 8:
			result = PerkType.PerkClubMissionsSpeed;
			break;
		case 9:
			result = PerkType.PerkFocusDoubleSpeed;
			break;
		case 10:
			result = PerkType.PerkMoneyForEveryHit;
			break;
		case 11:
			result = PerkType.PerkDoubleFlawlessVictory;
			break;
		case 12:
			result = PerkType.PerkAdditionalExpFromPvpQuests;
			break;
		case 13:
			result = PerkType.PerkMoneyForPvpFight;
			break;
		case 14:
			result = PerkType.PerkFacebookFriendsGiveMoreChances;
			break;
		case 15:
			result = PerkType.PerkBoostRatingInPvp;
			break;
		case 16:
			result = PerkType.PerkWeaponTrail;
			break;
		default:
			source.ThrowEnumException(typeof(PerkType), num);
			break;
		}
		return result;
	}
	/// <summary>
	/// Writes a bare PlayerChar as field 1: Man is written as 0, Woman as 1 and Undefined as 2. Any
	/// other value makes ThrowEnumException fail the write.
	/// </summary>
	private static void Write(PlayerChar value, ProtoBuf.ProtoWriter dest)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
		case PlayerChar.Man:
			ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case PlayerChar.Woman:
			ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case PlayerChar.Undefined:
			ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}
	/// <summary>
	/// Reverse of the PlayerChar writer. 0, 1 and 2 map to Man, Woman and Undefined, and any other
	/// number goes to ThrowEnumException.
	/// </summary>
	private static PlayerChar Read(PlayerChar value, ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		PlayerChar result = default(PlayerChar);
		switch (num)
		{
		case 0:
			result = PlayerChar.Man;
			break;
		case 1:
			result = PlayerChar.Woman;
			break;
		case 2:
			result = PlayerChar.Undefined;
			break;
		default:
			source.ThrowEnumException(typeof(PlayerChar), num);
			break;
		}
		return result;
	}
	/// <summary>
	/// Serializes PlayerStatistics: TotalMoney as varint field 1 when non-zero, then each Styles
	/// entry as field 3 and each Weapons entry as field 4, followed by preserved extension data.
	/// </summary>
	private static void Write(PlayerStatistics instance, ProtoBuf.ProtoWriter dest)
	{
		Type type = instance.GetType();
		// The exact-type check makes a derived PlayerStatistics fail the write instead of being
		// saved without its extra fields.
		if (type != typeof(PlayerStatistics))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PlayerStatistics), type);
		}
		// TotalMoney of 0 is omitted as the default value, so it costs no bytes on the wire.
		if (instance.TotalMoney != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(instance.TotalMoney, dest);
		}
		List<NameCountStruct> styles = instance.Styles;
		// The Styles entries are written in list order, each as its own length-delimited field-3
		// item. A null or empty list writes nothing.
		if (styles != null)
		{
			// Each NameCountStruct is serialized by the NameCountStruct overload of Write inside
			// its own sub-item bracket.
			foreach (NameCountStruct style in styles)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(style, dest);
				UserProfileSerializer.Write(style, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		List<NameCountStruct> weapons = instance.Weapons;
		// Weapons uses the same element type and encoding as Styles but a different field number,
		// 4, which is the only thing that tells the two lists apart on the wire.
		if (weapons != null)
		{
			foreach (NameCountStruct weapon in weapons)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(weapon, dest);
				UserProfileSerializer.Write(weapon, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Unknown fields captured when this object was read are appended after the known fields,
		// so they are kept when the object is saved again.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
