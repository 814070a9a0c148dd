/*
 * Encodes a SportsmanState as protocol buffer wire data through a protobuf-net ProtoWriter,
 * emitting its fields in ascending field-number order from 1 to 112. Scalars and single strings
 * are left out when they hold their default, while each list element gets its own field header. A
 * nested object is framed by StartSubItem and EndSubItem around a call to the matching Write
 * overload of this partial class, so the walk recurses into child objects. Enum values go through
 * comparison chains that pick an explicit wire number or throw, and stored extension data is
 * appended after every known field.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using S;

public sealed partial class UserProfileSerializer : TypeModel {

/// <summary>
/// Writes the body of one SportsmanState into writer, which must already be positioned where the
/// message content belongs. A caller nesting this message supplies the field header and sub-item
/// framing itself, as this method does for its own children. A null state fails at the first
/// GetType call, before anything is written.
/// </summary>
private static void Write(SportsmanState state, global::ProtoBuf.ProtoWriter writer) {
			// The comparison is on the exact runtime type, so a subclass fails it even though it
			// would pass an "is" test. This matters because only the fields of SportsmanState
			// itself are written, and a subclass's extra data would be silently dropped.
			if (object.ReferenceEquals(state.GetType(), typeof(SportsmanState))
			) {
			} else {
				// This throws before any field is written, so a rejected object leaves no partial
				// output in the writer.
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SportsmanState), state.GetType());
			}
			// A null list and an empty list both emit nothing, so they look the same on the wire,
			// and a reader cannot tell them apart.
			if (state.OpenedActions != null) {
			System.Collections.Generic.List<BattleActionState> OpenedActions = state.OpenedActions;
				foreach (BattleActionState subItem in OpenedActions) {
					// The list is written unpacked: each element repeats the field-1 header. For
					// example, three actions produce three separate field-1 entries, each with its
					// own length prefix.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					// StartSubItem opens a length-delimited frame and returns a token. The same
					// token must be passed to the matching EndSubItem after the child is written,
					// because that call completes the frame. Calls must nest strictly, one End for
					// each Start, in reverse order, or the framing of everything that follows
					// breaks.
					SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) subItem, writer);
					// Overload resolution on the static element type picks the BattleActionState
					// writer. That writer adds only the element's own fields inside the frame
					// opened above.
					UserProfileSerializer.Write(subItem, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			PlayerChar character = state.Character;
			// Undefined is never written, so an absent field 2 is what a reader sees for
			// Undefined.
			if (character != PlayerChar.Undefined) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				PlayerChar character2 = character;
				// Each wire number comes from the literal on its branch, not from a cast of the
				// enum. Man is sent as 0 and Woman as 1. Renumbering the C# enum therefore leaves
				// the wire format alone, unless these literals are changed too.
				if (character2 == PlayerChar.Man) {
					global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				} else {
					if (character2 == PlayerChar.Woman) {
						global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					} else {
						if (character2 == PlayerChar.Undefined) {
							global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
						} else {
							// By this point the field-2 header has already been written, so the
							// exception leaves a half-written field in the output.
							global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, character);
						}
					}
				}
			}
			if (state.Levels != null) {
			// Levels use the same unpacked, per-element framing under field 3. The element order
			// in the list is the order on the wire.
			System.Collections.Generic.List<CampaignLevelState> Levels = state.Levels;
				foreach (CampaignLevelState subItem2 in Levels) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
					SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem((object) subItem2, writer);
					UserProfileSerializer.Write(subItem2, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
				}
			}
			int randomSeed = state.RandomSeed;
			// Zero is omitted, so a reader gets 0 for an absent field. A negative value is still
			// written as an Int32 varint, which sign-extends to ten bytes. For example, RandomSeed
			// = -1 costs a one-byte header plus ten bytes.
			if (randomSeed != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(randomSeed, writer);
			}
			int userId = state.UserId;
			if (userId != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(userId, writer);
			}
			// Ingame, Real and Experience follow the same rule, with zero left out and any other
			// value written as a varint. A value of 300, for instance, takes two varint bytes.
			int ingame = state.Ingame;
			if (ingame != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(ingame, writer);
			}
			int real = state.Real;
			if (real != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(real, writer);
			}
			int experience = state.Experience;
			if (experience != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(experience, writer);
			}
			// The elements of a string list are written as they are, empty strings included. This
			// differs from the single string fields further down, which skip "". A list holding ""
			// and "a" yields two field-13 entries, the first with length 0.
			if (state.OwnedProperty != null) {
			System.Collections.Generic.List<string> OwnedProperty = state.OwnedProperty;
				foreach (string text in OwnedProperty) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(text, writer);
				}
			}
			if (state.ActiveNotifications != null) {
			// Each notification is framed as its own sub-message under field 15 and written
			// through the NotificationContainer overload.
			System.Collections.Generic.List<NotificationContainer> ActiveNotifications = state.ActiveNotifications;
				foreach (NotificationContainer subItem3 in ActiveNotifications) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
					SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem((object) subItem3, writer);
					UserProfileSerializer.Write(subItem3, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
				}
			}
			string name = state.Name;
			// Name is left out when it is null or exactly "", so both come back as a missing
			// field. A name made of a single space is not equal to "", so it is still written.
			if (name != null) {
				if (name != "") {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(name, writer);
				}
			}
			string country = state.Country;
			if (country != null) {
				if (country != "") {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(country, writer);
				}
			}
			if (state.QuestState != null) {
			// Each quest entry is framed under field 19 and handed to the QuestState overload. The
			// local list takes its name from the property.
			System.Collections.Generic.List<QuestState> QuestState = state.QuestState;
				foreach (QuestState subItem4 in QuestState) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, writer);
					SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem((object) subItem4, writer);
					UserProfileSerializer.Write(subItem4, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
				}
			}
			// A single nested object, unlike a list, produces at most one field-20 entry. A null
			// reference produces none.
			QuestLogicData questLogicData = state.QuestLogicData;
			if (questLogicData != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer);
				SubItemToken token5 = global::ProtoBuf.ProtoWriter.StartSubItem((object) questLogicData, writer);
				UserProfileSerializer.Write(questLogicData, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token5, writer);
			}
			// UnlockedLockers, like the other string lists, writes every element under field 28,
			// even duplicates. A locker listed twice appears twice in the output.
			if (state.UnlockedLockers != null) {
			System.Collections.Generic.List<string> UnlockedLockers = state.UnlockedLockers;
				foreach (string text2 in UnlockedLockers) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(text2, writer);
				}
			}
			int tutorialSteps = state.TutorialSteps;
			// Fields 30 and 31 carry plain ints under the same zero-omission rule. LearnedActions
			// goes out as a single number, not as a list.
			if (tutorialSteps != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tutorialSteps, writer);
			}
			int learnedActions = state.LearnedActions;
			if (learnedActions != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(learnedActions, writer);
			}
			WinStatistics winStatistics = state.WinStatistics;
			// WinStatistics is written as a single sub-message under field 33, and only when the
			// reference is non-null.
			if (winStatistics != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.String, writer);
				SubItemToken token6 = global::ProtoBuf.ProtoWriter.StartSubItem((object) winStatistics, writer);
				UserProfileSerializer.Write(winStatistics, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token6, writer);
			}
			// Each club mission state becomes its own field-34 sub-message. The separate list of
			// completed missions that follows holds only strings.
			if (state.ClubMissionStates != null) {
			System.Collections.Generic.List<ClubMissionState> ClubMissionStates = state.ClubMissionStates;
				foreach (ClubMissionState subItem5 in ClubMissionStates) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.String, writer);
					SubItemToken token7 = global::ProtoBuf.ProtoWriter.StartSubItem((object) subItem5, writer);
					UserProfileSerializer.Write(subItem5, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token7, writer);
				}
			}
			// Each string in ClubCompletedMisttions is written under field 35, with no check for
			// empty strings or duplicates.
			if (state.ClubCompletedMisttions != null) {
			System.Collections.Generic.List<string> ClubCompletedMisttions = state.ClubCompletedMisttions;
				foreach (string text3 in ClubCompletedMisttions) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(text3, writer);
				}
			}
			string facebookId = state.FacebookId;
			// Like Name, this id is skipped for both null and "". On the wire, no id and an empty
			// id look the same.
			if (facebookId != null) {
				if (facebookId != "") {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(facebookId, writer);
				}
			}
			int ingameInapp = state.IngameInapp;
			// IngameInapp and RealInapp are independent of Ingame and Real. Each has its own field
			// number, 37 and 38, and its own zero check.
			if (ingameInapp != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(ingameInapp, writer);
			}
			int realInapp = state.RealInapp;
			if (realInapp != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(realInapp, writer);
			}
			// Every element of EventTypes is written, including CampaignEventTypeRegular, whose
			// wire value is 0. The zero-skipping used for single fields does not apply inside
			// lists.
			if (state.EventTypes != null) {
			System.Collections.Generic.List<CampaignEventType> EventTypes = state.EventTypes;
				foreach (CampaignEventType campaignEventType in EventTypes) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Variant, writer);
					CampaignEventType campaignEventType2 = campaignEventType;
					// The first matching comparison wins, and the number written is the literal on
					// that branch. The chain is not in numeric order: Debug is checked before
					// SlideTap but writes 6, while SlideTap writes 5. SlideTap is found only after
					// six failed comparisons. Duel is last and writes 23.
					if (campaignEventType2 == CampaignEventType.CampaignEventTypeRegular) {
						global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
					} else {
						if (campaignEventType2 == CampaignEventType.CampaignEventTypeSabre) {
							global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
						} else {
							if (campaignEventType2 == CampaignEventType.CampaignEventTypeOneTouch) {
								global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
							} else {
								if (campaignEventType2 == CampaignEventType.CampaignEventTypeNonStop) {
									global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
								} else {
									if (campaignEventType2 == CampaignEventType.CampaignEventTypeInfiniteHits) {
										global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
									} else {
										if (campaignEventType2 == CampaignEventType.CampaignEventTypeDebug) {
											global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
										} else {
											if (campaignEventType2 == CampaignEventType.CampaignEventTypeSlideTap) {
												global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
											} else {
												if (campaignEventType2 == CampaignEventType.CampaignEventTypeTutorialDoublet) {
													global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
												} else {
													if (campaignEventType2 == CampaignEventType.CampaignEventTypeTutorialFeint) {
														global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
													} else {
														if (campaignEventType2 == CampaignEventType.CampaignEventTypeTutorialVolt) {
															global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
														} else {
															if (campaignEventType2 == CampaignEventType.CampaignEventTypeTutorialBeat) {
																global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
															} else {
																if (campaignEventType2 == CampaignEventType.CampaignEventTypeTutorialRiposte) {
																	global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
																} else {
																	if (campaignEventType2 == CampaignEventType.CampaignEventTypeTutorialCounterTemp) {
																		global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
																	} else {
																		if (campaignEventType2 == CampaignEventType.CampaignEventTypeCup) {
																			global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
																		} else {
																			if (campaignEventType2 == CampaignEventType.CampaignEventTypeTutorialFirstBattle) {
																				global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
																			} else {
																				if (campaignEventType2 == CampaignEventType.CampaignEventTypeTutorialBasics) {
																					global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
																				} else {
																					if (campaignEventType2 == CampaignEventType.CampaignEventTypeTryCustomization) {
																						global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
																					} else {
																						if (campaignEventType2 == CampaignEventType.CampaignEventTypeTutorialJab) {
																							global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
																						} else {
																							if (campaignEventType2 == CampaignEventType.CampaignEventTypeTutorialLunge) {
																								global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
																							} else {
																								if (campaignEventType2 == CampaignEventType.CampaignEventTypeTutorialParry) {
																									global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
																								} else {
																									if (campaignEventType2 == CampaignEventType.CampaignEventTypeTutorialFocus) {
																										global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
																									} else {
																										if (campaignEventType2 == CampaignEventType.CampaignEventTypeMultiStage) {
																											global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
																										} else {
																											if (campaignEventType2 == CampaignEventType.CampaignEventTypeTutorialIntro) {
																												global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
																											} else {
																												if (campaignEventType2 == CampaignEventType.CampaignEventTypeDuel) {
																													global::ProtoBuf.ProtoWriter.WriteInt32(23, writer);
																												} else {
																													// Any CampaignEventType value without a branch
																													// throws after its field-39 header is already out. A
																													// new member added to the enum needs a branch here,
																													// or any profile holding it fails to serialize.
																													global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, campaignEventType);
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			int commandSerialNumber = state.CommandSerialNumber;
			if (commandSerialNumber != 0) {
				// The serial number is written only when it is nonzero. A counter starting at 0
				// therefore has no field 40 until it first changes.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(commandSerialNumber, writer);
			}
			if (state.CampaignEventWeights != null) {
			System.Collections.Generic.List<CampaignEventWeight> CampaignEventWeights = state.CampaignEventWeights;
				foreach (CampaignEventWeight subItem6 in CampaignEventWeights) {
					// Each weight entry is framed under field 41 and written through the
					// CampaignEventWeight overload.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.String, writer);
					SubItemToken token8 = global::ProtoBuf.ProtoWriter.StartSubItem((object) subItem6, writer);
					UserProfileSerializer.Write(subItem6, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token8, writer);
				}
			}
			if (state.VisitedMenus != null) {
			System.Collections.Generic.List<string> VisitedMenus = state.VisitedMenus;
				foreach (string text4 in VisitedMenus) {
					// Every visited menu string is written as is under field 42. Order and
					// duplicates are kept exactly as they are in the list.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(text4, writer);
				}
			}
			if (state.StatisticFlags != null) {
			System.Collections.Generic.List<int> StatisticFlags = state.StatisticFlags;
				// Unlike the single int fields, list elements of value 0 are written. A list of 0
				// and 7 produces two field-43 varints, 0 and 7, each with its own header, not a
				// packed block.
				foreach (int num in StatisticFlags) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.Variant, writer);
					global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
				}
			}
			bool isUnlockTierSequenceActive = state.IsUnlockTierSequenceActive;
			// A bool is written only when it is true, and WriteBoolean then emits the varint 1.
			// False is simply absent.
			if (isUnlockTierSequenceActive) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(isUnlockTierSequenceActive, writer);
			}
			int achievementPoints = state.AchievementPoints;
			if (achievementPoints != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(45, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(achievementPoints, writer);
			}
			long dailyRewardTimestamp = state.DailyRewardTimestamp;
			// Longs use the same varint wire type as ints, through WriteInt64. Zero is skipped,
			// and a negative timestamp would take ten bytes.
			if (dailyRewardTimestamp != 0L) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(46, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(dailyRewardTimestamp, writer);
			}
			// The index is skipped when it is 0, so index 0 and a missing field are
			// indistinguishable to a reader.
			int dailyRewardIdx = state.DailyRewardIdx;
			if (dailyRewardIdx != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(47, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(dailyRewardIdx, writer);
			}
			float difficultySkillPoints = state.DifficultySkillPoints;
			// Floats use Fixed32, so every nonzero value costs exactly four bytes after the
			// header. Negative zero compares equal to 0f and is skipped. NaN is not equal to 0f,
			// so it is written.
			if (difficultySkillPoints != 0f) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(48, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(difficultySkillPoints, writer);
			}
			float pvpSkillPoints = state.PvpSkillPoints;
			// PvpSkillPoints follows the same Fixed32 rule as field 48. A value of 1.5f, for
			// example, becomes header 51 plus four bytes.
			if (pvpSkillPoints != 0f) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(51, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(pvpSkillPoints, writer);
			}
			int version = state.Version;
			// Version, field 53, and InitialVersion, field 111, are separate ints, each omitted on
			// its own when it is zero.
			if (version != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(53, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(version, writer);
			}
			PlayerStatistics playerStatistics = state.PlayerStatistics;
			// PlayerStatistics is nested under field 54 through its own overload, and only when
			// the reference is non-null.
			if (playerStatistics != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(54, global::ProtoBuf.WireType.String, writer);
				SubItemToken token9 = global::ProtoBuf.ProtoWriter.StartSubItem((object) playerStatistics, writer);
				UserProfileSerializer.Write(playerStatistics, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token9, writer);
			}
			int towerMoney = state.TowerMoney;
			// TowerMoney and TowerMoneInapp are written independently as fields 57 and 58, each
			// skipped at zero.
			if (towerMoney != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(57, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(towerMoney, writer);
			}
			int towerMoneInapp = state.TowerMoneInapp;
			if (towerMoneInapp != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(58, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(towerMoneInapp, writer);
			}
			if (state.Receptions != null) {
			System.Collections.Generic.List<string> Receptions = state.Receptions;
				foreach (string text5 in Receptions) {
					// Receptions strings go out one per field-60 entry. Field numbers jump from 60
					// to 72 here, and no field in that range is written by this method.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(60, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(text5, writer);
				}
			}
			if (state.ReceivedMessageEvents != null) {
			System.Collections.Generic.List<string> ReceivedMessageEvents = state.ReceivedMessageEvents;
				foreach (string text6 in ReceivedMessageEvents) {
					// Received message events are written one string per field-72 entry, with no
					// filtering of empty values.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(72, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(text6, writer);
				}
			}
			string playGamesId = state.PlayGamesId;
			// The two platform account ids, fields 73 and 74, and HomeCountry, field 75, all use
			// the null-or-empty skip. An empty id produces no bytes at all.
			if (playGamesId != null) {
				if (playGamesId != "") {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(73, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(playGamesId, writer);
				}
			}
			string gameCenterId = state.GameCenterId;
			if (gameCenterId != null) {
				if (gameCenterId != "") {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(74, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(gameCenterId, writer);
				}
			}
			string homeCountry = state.HomeCountry;
			if (homeCountry != null) {
				if (homeCountry != "") {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(75, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(homeCountry, writer);
				}
			}
			bool newLevelUnlocked = state.NewLevelUnlocked;
			// The flag is written under field 76 only when true. Clearing it removes the field
			// from the next write.
			if (newLevelUnlocked) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(76, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(newLevelUnlocked, writer);
			}
			if (state.OwnedCards != null) {
			// OwnedCards and EquippedCards share the ItemCardState overload. Only the field
			// number, 77 or 78, tells a reader which list a card belongs to. A card in both lists
			// is written twice, once under each number.
			System.Collections.Generic.List<ItemCardState> OwnedCards = state.OwnedCards;
				foreach (ItemCardState subItem7 in OwnedCards) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(77, global::ProtoBuf.WireType.String, writer);
					SubItemToken token10 = global::ProtoBuf.ProtoWriter.StartSubItem((object) subItem7, writer);
					UserProfileSerializer.Write(subItem7, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token10, writer);
				}
			}
			if (state.EquippedCards != null) {
			System.Collections.Generic.List<ItemCardState> EquippedCards = state.EquippedCards;
				foreach (ItemCardState subItem8 in EquippedCards) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(78, global::ProtoBuf.WireType.String, writer);
					SubItemToken token11 = global::ProtoBuf.ProtoWriter.StartSubItem((object) subItem8, writer);
					UserProfileSerializer.Write(subItem8, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token11, writer);
				}
			}
			if (state.SpottedItems != null) {
			System.Collections.Generic.List<string> SpottedItems = state.SpottedItems;
				foreach (string text7 in SpottedItems) {
					// Spotted item strings are written per element under field 79, in list order.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(79, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(text7, writer);
				}
			}
			if (state.StateStyles != null) {
			System.Collections.Generic.List<ItemStyle> StateStyles = state.StateStyles;
				// Each style is framed under field 80 through the ItemStyle overload. The selected
				// style id is stored separately as a string in field 81.
				foreach (ItemStyle subItem9 in StateStyles) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(80, global::ProtoBuf.WireType.String, writer);
					SubItemToken token12 = global::ProtoBuf.ProtoWriter.StartSubItem((object) subItem9, writer);
					UserProfileSerializer.Write(subItem9, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token12, writer);
				}
			}
			string currentStyleId = state.CurrentStyleId;
			if (currentStyleId != null) {
				if (currentStyleId != "") {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(81, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(currentStyleId, writer);
				}
			}
			int metaTutorialCydaRioersFlags = state.MetaTutorialCydaRioersFlags;
			// These two flag words are ordinary Int32 varints. A value with the high bit set is
			// negative and therefore takes ten bytes.
			if (metaTutorialCydaRioersFlags != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(82, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(metaTutorialCydaRioersFlags, writer);
			}
			int metaTutorialOldPlayersFlags = state.MetaTutorialOldPlayersFlags;
			if (metaTutorialOldPlayersFlags != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(83, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(metaTutorialOldPlayersFlags, writer);
			}
			ConcentrationTutorialPassedState concentrationTutorialPassedState = state.ConcentrationTutorialPassedState;
			// NotPassed_ is treated as the default and is never written. The only value reaching
			// the wire here is Passed_, encoded as 2.
			if (concentrationTutorialPassedState != ConcentrationTutorialPassedState.NotPassed_) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(84, global::ProtoBuf.WireType.Variant, writer);
				ConcentrationTutorialPassedState concentrationTutorialPassedState2 = concentrationTutorialPassedState;
				if (concentrationTutorialPassedState2 == ConcentrationTutorialPassedState.NotPassed_) {
					global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				} else {
					if (concentrationTutorialPassedState2 == ConcentrationTutorialPassedState.Passed_) {
						global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					} else {
						// Any other value of the enum throws after the field-84 header is written.
						global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, concentrationTutorialPassedState);
					}
				}
			}
			if (state.SlotStates != null) {
			System.Collections.Generic.List<SlotState> SlotStates = state.SlotStates;
				foreach (SlotState subItem10 in SlotStates) {
					// Each slot state is framed as a sub-message under field 85, in list order.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(85, global::ProtoBuf.WireType.String, writer);
					SubItemToken token13 = global::ProtoBuf.ProtoWriter.StartSubItem((object) subItem10, writer);
					UserProfileSerializer.Write(subItem10, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token13, writer);
				}
			}
			ShopCardsState shopCardsState = state.ShopCardsState;
			if (shopCardsState != null) {
				// The single nested objects from field 86 to field 90 each follow the same
				// pattern. A non-null reference gets a header, a frame and the matching overload,
				// while null writes nothing.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(86, global::ProtoBuf.WireType.String, writer);
				SubItemToken token14 = global::ProtoBuf.ProtoWriter.StartSubItem((object) shopCardsState, writer);
				UserProfileSerializer.Write(shopCardsState, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token14, writer);
			}
			LooseStatistics looseStatistics = state.LooseStatistics;
			if (looseStatistics != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(87, global::ProtoBuf.WireType.String, writer);
				SubItemToken token15 = global::ProtoBuf.ProtoWriter.StartSubItem((object) looseStatistics, writer);
				UserProfileSerializer.Write(looseStatistics, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token15, writer);
			}
			WipeInfo wipeInfo = state.WipeInfo;
			if (wipeInfo != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(88, global::ProtoBuf.WireType.String, writer);
				SubItemToken token16 = global::ProtoBuf.ProtoWriter.StartSubItem((object) wipeInfo, writer);
				UserProfileSerializer.Write(wipeInfo, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token16, writer);
			}
			// The overload is picked by the static type EnergyState, not by the property name
			// MkEnergy.
			EnergyState mkEnergy = state.MkEnergy;
			if (mkEnergy != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(89, global::ProtoBuf.WireType.String, writer);
				SubItemToken token17 = global::ProtoBuf.ProtoWriter.StartSubItem((object) mkEnergy, writer);
				UserProfileSerializer.Write(mkEnergy, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token17, writer);
			}
			MkTowerStates mkTowerStates = state.MkTowerStates;
			if (mkTowerStates != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(90, global::ProtoBuf.WireType.String, writer);
				SubItemToken token18 = global::ProtoBuf.ProtoWriter.StartSubItem((object) mkTowerStates, writer);
				UserProfileSerializer.Write(mkTowerStates, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token18, writer);
			}
			bool isNewCardsInShop = state.IsNewCardsInShop;
			// Fields 91 to 93 are plain flags, written only when true.
			if (isNewCardsInShop) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(91, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(isNewCardsInShop, writer);
			}
			bool towerStarted = state.TowerStarted;
			if (towerStarted) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(92, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(towerStarted, writer);
			}
			bool wasSpentTockens = state.WasSpentTockens;
			if (wasSpentTockens) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(93, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(wasSpentTockens, writer);
			}
			string lastTowerAgainPrice = state.LastTowerAgainPrice;
			if (lastTowerAgainPrice != null) {
				// The skip here is for null or the exact string "None", not for the empty string.
				// The comparison is ordinal, so "none" or "" is still written, and "" gives a
				// zero-length field 94.
				if (lastTowerAgainPrice != "None") {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(94, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(lastTowerAgainPrice, writer);
				}
			}
			long mkTowerLastAdWatch = state.MkTowerLastAdWatch;
			// The ad-watch timestamp is a long, skipped when it is 0L.
			if (mkTowerLastAdWatch != 0L) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(95, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(mkTowerLastAdWatch, writer);
			}
			if (state.NewCards != null) {
			System.Collections.Generic.List<string> NewCards = state.NewCards;
				// Each new card id is written under field 96, duplicates included.
				foreach (string text8 in NewCards) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(96, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(text8, writer);
				}
			}
			MoneyState moneyState = state.MoneyState;
			if (moneyState != null) {
				// MoneyState is nested under field 97 through its own overload.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(97, global::ProtoBuf.WireType.String, writer);
				SubItemToken token19 = global::ProtoBuf.ProtoWriter.StartSubItem((object) moneyState, writer);
				UserProfileSerializer.Write(moneyState, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token19, writer);
			}
			long ticketActivateTimestamp = state.TicketActivateTimestamp;
			// The activation timestamp follows the same zero-skip rule for longs.
			if (ticketActivateTimestamp != 0L) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(98, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(ticketActivateTimestamp, writer);
			}
			bool ticketLastChanceUsed = state.TicketLastChanceUsed;
			// This flag is inverted compared with the other bools: it is written only when false,
			// and true produces no bytes. A false value emits header 99 followed by the single
			// varint byte 0.
			if (!ticketLastChanceUsed) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(99, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(ticketLastChanceUsed, writer);
			}
			long bonusCardBooostLastTimeStamp = state.BonusCardBooostLastTimeStamp;
			// The timestamp goes out under field 100 when it is nonzero.
			if (bonusCardBooostLastTimeStamp != 0L) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(bonusCardBooostLastTimeStamp, writer);
			}
			bool towerFailNotificationShowed = state.TowerFailNotificationShowed;
			// Fields 101 and 103 are written only when true. Field 102 is never written.
			if (towerFailNotificationShowed) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(101, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(towerFailNotificationShowed, writer);
			}
			bool isTicketBought = state.IsTicketBought;
			if (isTicketBought) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(103, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(isTicketBought, writer);
			}
			DailyQuestState dailyQuestState = state.DailyQuestState;
			if (dailyQuestState != null) {
				// DailyQuestState, field 106, and AnalyticsState, field 107, are each nested only
				// when the reference is non-null.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(106, global::ProtoBuf.WireType.String, writer);
				SubItemToken token20 = global::ProtoBuf.ProtoWriter.StartSubItem((object) dailyQuestState, writer);
				UserProfileSerializer.Write(dailyQuestState, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token20, writer);
			}
			AnalyticsState analyticsState = state.AnalyticsState;
			if (analyticsState != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(107, global::ProtoBuf.WireType.String, writer);
				SubItemToken token21 = global::ProtoBuf.ProtoWriter.StartSubItem((object) analyticsState, writer);
				UserProfileSerializer.Write(analyticsState, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token21, writer);
			}
			if (state.BlockersStates != null) {
			// Each blocker state is framed under field 109 in list order.
			System.Collections.Generic.List<BlockerState> BlockersStates = state.BlockersStates;
				foreach (BlockerState subItem11 in BlockersStates) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(109, global::ProtoBuf.WireType.String, writer);
					SubItemToken token22 = global::ProtoBuf.ProtoWriter.StartSubItem((object) subItem11, writer);
					UserProfileSerializer.Write(subItem11, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token22, writer);
				}
			}
			DuelState duelState = state.DuelState;
			// DuelState is nested under field 110, and only when it is present.
			if (duelState != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(110, global::ProtoBuf.WireType.String, writer);
				SubItemToken token23 = global::ProtoBuf.ProtoWriter.StartSubItem((object) duelState, writer);
				UserProfileSerializer.Write(duelState, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token23, writer);
			}
			int initialVersion = state.InitialVersion;
			if (initialVersion != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(111, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(initialVersion, writer);
			}
			if (state.UsedActionsInWin != null) {
			// Field 112 is the highest known field, and each used action is framed separately
			// through its overload.
			System.Collections.Generic.List<UsedActionInWin> UsedActionsInWin = state.UsedActionsInWin;
				foreach (UsedActionInWin subItem12 in UsedActionsInWin) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(112, global::ProtoBuf.WireType.String, writer);
					SubItemToken token24 = global::ProtoBuf.ProtoWriter.StartSubItem((object) subItem12, writer);
					UserProfileSerializer.Write(subItem12, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token24, writer);
				}
			}
			// The explicit cast requires SportsmanState to implement IExtensible, or it throws
			// InvalidCastException. Any extension data stored on the object is written only after
			// every known field, so data this method does not model can still be carried through a
			// round trip.
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) state, writer);
}
}
