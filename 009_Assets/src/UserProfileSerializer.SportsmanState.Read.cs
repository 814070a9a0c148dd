/*
 * Decodes one SportsmanState message from a protobuf-net ProtoReader as one overload of the
 * serializer's family of Read methods. It loops over field headers until the reader reports none
 * are left and dispatches on each field number. For each number it stores a scalar, range-checks
 * an enum, appends the elements of a repeated field, or passes a nested message to the matching
 * Read overload between StartSubItem and EndSubItem. The target object is created only when the
 * first field arrives, or at the end if no field appeared. Field numbers without a case are kept
 * on that object as extension data.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class UserProfileSerializer : TypeModel
{
	/// <summary>
	/// Returns the instance passed in, or a new one when it was null, after applying every field up
	/// to the end of the current message or sub-item; the result is never null. A field that
	/// repeats overwrites a scalar, adds elements to the list the instance exposes, and merges into
	/// an existing nested object. So a later occurrence of a field either wins or adds to what is
	/// already there.
	/// </summary>
	private static S.SportsmanState Read(S.SportsmanState instance, ProtoReader source)
	{
		// These hold the most recently decoded value of each enum field. They are declared outside
		// the loop so the switch arms below can assign them before the value is copied onto the
		// instance.
		S.PlayerChar nextVal0 = default;
		S.CampaignEventType nextVal1 = default;
		S.ConcentrationTutorialPassedState nextVal2 = default;
		// Holds the field number of the header just read. Protobuf field numbers start at 1, so a
		// value of 0 means there are no more fields.
		int fieldNumber1;
		// ReadFieldHeader returns 0 once the current message or sub-item is used up, so the loop
		// stops at the limit set by the caller's StartSubItem or at the end of the stream. Every
		// case ends with continue, which sends control back here for the next header.
		while ((fieldNumber1 = source.ReadFieldHeader()) > 0)
		{
			// Each field number maps to one SportsmanState member. Numbers with no case, such as
			// 4, 6, 7, 12 or 14, go to the default arm rather than causing an error.
			switch (fieldNumber1)
			{
				// Field 1 is a repeated nested message. Each element is length-prefixed, so it is
				// decoded inside its own sub-item by the BattleActionState overload and then
				// appended.
				case 1:
				{
					// The object is created only once a field arrives, so a caller that passes
					// null gets a fresh SportsmanState. NoteObject registers it with the reader
					// right after construction, before any of its members are filled in. The same
					// guard opens every case because any field may be the first one in the stream.
					if (instance == null)
					{
						S.SportsmanState next0 = new S.SportsmanState();
						ProtoReader.NoteObject(next0, source);
						instance = next0;
					}
					List<S.BattleActionState> list3 = instance.OpenedActions;
					if (list3 == null) list3 = new List<S.BattleActionState>();
					// Saves the current field number so the do-while below can also consume the
					// headers of that same field that follow directly.
					int num = source.FieldNumber;
					do
					{
						List<S.BattleActionState> next1 = list3;
						// StartSubItem reads the element's length prefix and limits the reader to
						// that many bytes. This makes the nested Read stop at the element's end
						// instead of running into the next field. The token must be handed to
						// EndSubItem to restore the outer limit.
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Passing null makes the nested overload build a new BattleActionState for
						// each element instead of merging into an existing one.
						S.BattleActionState next3 = Read((S.BattleActionState)null, source);
						ProtoReader.EndSubItem(token, source);
						next1.Add(next3);
					} while (source.TryReadFieldHeader(num));
					continue;
				}
				// Field 2 is an enum sent as a varint. Only the wire values 0, 1 and 2 are
				// accepted.
				case 2:
				{
					if (instance == null)
					{
						S.SportsmanState next4 = new S.SportsmanState();
						ProtoReader.NoteObject(next4, source);
						instance = next4;
					}
					int next5 = source.ReadInt32();
					// Each accepted number maps to the enum member with the same numeric value;
					// for example, wire value 2 becomes (S.PlayerChar)2.
					switch (next5)
					{
						case 0:
						{
							nextVal0 = (S.PlayerChar)0; break;
						}
						case 1:
						{
							nextVal0 = (S.PlayerChar)1; break;
						}
						case 2:
						{
							nextVal0 = (S.PlayerChar)2; break;
						}
						default:
						{
							// Any other number, such as 3 or -1, goes to ThrowEnumException with
							// the enum type and the value, instead of being cast into an undefined
							// member.
							source.ThrowEnumException(typeof(S.PlayerChar), next5); break;
						}
					}
					var next6 = nextVal0;
					// The value is written only after the range check, so an out-of-range number
					// never reaches Character.
					instance.Character = next6;
					continue;
				}
				// Field 3 carries the campaign levels and is decoded the same way as field 1: one
				// sub-item per element, each built fresh and appended in stream order.
				case 3:
				{
					if (instance == null)
					{
						S.SportsmanState next7 = new S.SportsmanState();
						ProtoReader.NoteObject(next7, source);
						instance = next7;
					}
					List<S.CampaignLevelState> list9 = instance.Levels;
					if (list9 == null) list9 = new List<S.CampaignLevelState>();
					int num = source.FieldNumber;
					do
					{
						List<S.CampaignLevelState> next8 = list9;
						SubItemToken token = ProtoReader.StartSubItem(source);
						S.CampaignLevelState next10 = Read((S.CampaignLevelState)null, source);
						ProtoReader.EndSubItem(token, source);
						next8.Add(next10);
					} while (source.TryReadFieldHeader(num));
					continue;
				}
				// Field 5 is a plain int32 varint. If it appears more than once, the last
				// occurrence wins because each read overwrites RandomSeed.
				case 5:
				{
					if (instance == null)
					{
						S.SportsmanState next11 = new S.SportsmanState();
						ProtoReader.NoteObject(next11, source);
						instance = next11;
					}
					int next12 = source.ReadInt32();
					instance.RandomSeed = next12;
					continue;
				}
				// Fields 8 to 11 follow the same scalar pattern. A negative int32 is written as a
				// ten-byte varint on the wire but decodes back to the same value here.
				case 8:
				{
					if (instance == null)
					{
						S.SportsmanState next13 = new S.SportsmanState();
						ProtoReader.NoteObject(next13, source);
						instance = next13;
					}
					int next14 = source.ReadInt32();
					instance.UserId = next14;
					continue;
				}
				case 9:
				{
					if (instance == null)
					{
						S.SportsmanState next15 = new S.SportsmanState();
						ProtoReader.NoteObject(next15, source);
						instance = next15;
					}
					int next16 = source.ReadInt32();
					instance.Ingame = next16;
					continue;
				}
				case 10:
				{
					if (instance == null)
					{
						S.SportsmanState next17 = new S.SportsmanState();
						ProtoReader.NoteObject(next17, source);
						instance = next17;
					}
					int next18 = source.ReadInt32();
					instance.Real = next18;
					continue;
				}
				case 11:
				{
					if (instance == null)
					{
						S.SportsmanState next19 = new S.SportsmanState();
						ProtoReader.NoteObject(next19, source);
						instance = next19;
					}
					int next20 = source.ReadInt32();
					instance.Experience = next20;
					continue;
				}
				// Field 13 is a repeated string. Strings are length-delimited and have no packed
				// form, so every element has its own header and is read directly, without a
				// sub-item.
				case 13:
				{
					if (instance == null)
					{
						S.SportsmanState next21 = new S.SportsmanState();
						ProtoReader.NoteObject(next21, source);
						instance = next21;
					}
					List<string> list22 = instance.OwnedProperty;
					if (list22 == null) list22 = new List<string>();
					int num = source.FieldNumber;
					do
					{
						list22.Add(source.ReadString());
					} while (source.TryReadFieldHeader(num));
					continue;
				}
				// Field 15 decodes each NotificationContainer element in its own sub-item, so one
				// element's bytes can never spill into the next.
				case 15:
				{
					if (instance == null)
					{
						S.SportsmanState next26 = new S.SportsmanState();
						ProtoReader.NoteObject(next26, source);
						instance = next26;
					}
					List<S.NotificationContainer> list28 = instance.ActiveNotifications;
					if (list28 == null) list28 = new List<S.NotificationContainer>();
					int num = source.FieldNumber;
					do
					{
						List<S.NotificationContainer> next27 = list28;
						SubItemToken token = ProtoReader.StartSubItem(source);
						S.NotificationContainer next29 = Read((S.NotificationContainer)null, source);
						ProtoReader.EndSubItem(token, source);
						next27.Add(next29);
					} while (source.TryReadFieldHeader(num));
					continue;
				}
				case 16:
				{
					if (instance == null)
					{
						S.SportsmanState next30 = new S.SportsmanState();
						ProtoReader.NoteObject(next30, source);
						instance = next30;
					}
					// The null check keeps the current Name when ReadString yields null. Any
					// decoded text, an empty string included, replaces the current value.
					string next31 = source.ReadString();
					if (next31 != null)
						instance.Name = next31;
					continue;
				}
				case 17:
				{
					if (instance == null)
					{
						S.SportsmanState next32 = new S.SportsmanState();
						ProtoReader.NoteObject(next32, source);
						instance = next32;
					}
					// Country, like the other string scalars below, is assigned only for a
					// non-null result and otherwise keeps its previous value.
					string next33 = source.ReadString();
					if (next33 != null)
						instance.Country = next33;
					continue;
				}
				// Field 19 collects QuestState entries, and duplicates are kept. Two identical
				// elements in the stream become two list entries.
				case 19:
				{
					if (instance == null)
					{
						S.SportsmanState next34 = new S.SportsmanState();
						ProtoReader.NoteObject(next34, source);
						instance = next34;
					}
					List<S.QuestState> list36 = instance.QuestState;
					if (list36 == null) list36 = new List<S.QuestState>();
					int num = source.FieldNumber;
					do
					{
						List<S.QuestState> next35 = list36;
						SubItemToken token = ProtoReader.StartSubItem(source);
						S.QuestState next37 = Read((S.QuestState)null, source);
						ProtoReader.EndSubItem(token, source);
						next35.Add(next37);
					} while (source.TryReadFieldHeader(num));
					continue;
				}
				// Field 20 is a single nested message, not a list.
				case 20:
				{
					if (instance == null)
					{
						S.SportsmanState next38 = new S.SportsmanState();
						ProtoReader.NoteObject(next38, source);
						instance = next38;
					}
					// The current QuestLogicData is passed in so its Read overload merges the new
					// fields into it, or creates one when it is null. This is why a second
					// occurrence of field 20 adds to the first instead of replacing it.
					S.QuestLogicData read40 = instance.QuestLogicData;
					SubItemToken token = ProtoReader.StartSubItem(source);
					S.QuestLogicData next39 = Read(read40, source);
					ProtoReader.EndSubItem(token, source);
					S.QuestLogicData reffedVal2 = next39;
					// The result is stored back only when it is non-null. This also installs an
					// object the nested overload had to create.
					if (reffedVal2 != null)
						instance.QuestLogicData = reffedVal2;
					continue;
				}
				case 28:
				{
					if (instance == null)
					{
						S.SportsmanState next41 = new S.SportsmanState();
						ProtoReader.NoteObject(next41, source);
						instance = next41;
					}
					// Field 28 is another repeated string, handled like field 13. Element order
					// follows the order in the stream.
					List<string> list43 = instance.UnlockedLockers;
					if (list43 == null) list43 = new List<string>();
					int num = source.FieldNumber;
					do
					{
						list43.Add(source.ReadString());
					} while (source.TryReadFieldHeader(num));
					continue;
				}
				case 30:
				{
					if (instance == null)
					{
						S.SportsmanState next45 = new S.SportsmanState();
						ProtoReader.NoteObject(next45, source);
						instance = next45;
					}
					// TutorialSteps and LearnedActions in field 31 are plain int32 values. The
					// reader puts no range limit on them.
					int next46 = source.ReadInt32();
					instance.TutorialSteps = next46;
					continue;
				}
				case 31:
				{
					if (instance == null)
					{
						S.SportsmanState next47 = new S.SportsmanState();
						ProtoReader.NoteObject(next47, source);
						instance = next47;
					}
					int next48 = source.ReadInt32();
					instance.LearnedActions = next48;
					continue;
				}
				case 33:
				{
					if (instance == null)
					{
						S.SportsmanState next50 = new S.SportsmanState();
						ProtoReader.NoteObject(next50, source);
						instance = next50;
					}
					// As with field 20, a repeated field 33 merges into the existing WinStatistics
					// instead of starting over.
					S.WinStatistics read52 = instance.WinStatistics;
					SubItemToken token = ProtoReader.StartSubItem(source);
					S.WinStatistics next49 = Read(read52, source);
					ProtoReader.EndSubItem(token, source);
					S.WinStatistics reffedVal4 = next49;
					if (reffedVal4 != null)
						instance.WinStatistics = reffedVal4;
					continue;
				}
				case 34:
				{
					if (instance == null)
					{
						S.SportsmanState next53 = new S.SportsmanState();
						ProtoReader.NoteObject(next53, source);
						instance = next53;
					}
					// Field 34 repeats the sub-item pattern for ClubMissionState elements. Each
					// element is decoded on its own, with no reference to the list built so far.
					List<S.ClubMissionState> list55 = instance.ClubMissionStates;
					if (list55 == null) list55 = new List<S.ClubMissionState>();
					int num = source.FieldNumber;
					do
					{
						List<S.ClubMissionState> next54 = list55;
						SubItemToken token = ProtoReader.StartSubItem(source);
						S.ClubMissionState next56 = Read((S.ClubMissionState)null, source);
						ProtoReader.EndSubItem(token, source);
						next54.Add(next56);
					} while (source.TryReadFieldHeader(num));
					continue;
				}
				case 35:
				{
					if (instance == null)
					{
						S.SportsmanState next57 = new S.SportsmanState();
						ProtoReader.NoteObject(next57, source);
						instance = next57;
					}
					// Field 35 holds strings, so the packed and unpacked check used for the
					// numeric lists is not needed here.
					List<string> list58 = instance.ClubCompletedMisttions;
					if (list58 == null) list58 = new List<string>();
					int num = source.FieldNumber;
					do
					{
						list58.Add(source.ReadString());
					} while (source.TryReadFieldHeader(num));
					continue;
				}
				case 36:
				{
					if (instance == null)
					{
						S.SportsmanState next60 = new S.SportsmanState();
						ProtoReader.NoteObject(next60, source);
						instance = next60;
					}
					// FacebookId keeps its earlier value when the read yields null; a non-null
					// read replaces it, just as for Name.
					string next61 = source.ReadString();
					if (next61 != null)
						instance.FacebookId = next61;
					continue;
				}
				case 37:
				{
					if (instance == null)
					{
						S.SportsmanState next62 = new S.SportsmanState();
						ProtoReader.NoteObject(next62, source);
						instance = next62;
					}
					// Fields 37 and 38 are int32 scalars with the same last-value-wins rule as
					// field 5.
					int next63 = source.ReadInt32();
					instance.IngameInapp = next63;
					continue;
				}
				case 38:
				{
					if (instance == null)
					{
						S.SportsmanState next64 = new S.SportsmanState();
						ProtoReader.NoteObject(next64, source);
						instance = next64;
					}
					int next65 = source.ReadInt32();
					instance.RealInapp = next65;
					continue;
				}
				case 39:
				{
					if (instance == null)
					{
						S.SportsmanState next66 = new S.SportsmanState();
						ProtoReader.NoteObject(next66, source);
						instance = next66;
					}
					// Field 39 is a repeated enum, which can arrive in two encodings: one varint
					// per header, or many varints packed into a single length-delimited block.
					List<S.CampaignEventType> list67 = instance.EventTypes;
					if (list67 == null) list67 = new List<S.CampaignEventType>();
					// WireType.String marks the packed form; any other wire type means there is
					// one value per header.
					if (source.WireType != WireType.String)
					{
						int num = source.FieldNumber;
						do
						{
							List<S.CampaignEventType> next68 = list67;
							// Accepted values run from 0 to 23 with no gaps. Listing case 6 before
							// case 5 makes no difference because each arm maps to its own number.
							int next69 = source.ReadInt32();
							switch (next69)
							{
								case 0:
								{
									nextVal1 = (S.CampaignEventType)0; break;
								}
								case 1:
								{
									nextVal1 = (S.CampaignEventType)1; break;
								}
								case 2:
								{
									nextVal1 = (S.CampaignEventType)2; break;
								}
								case 3:
								{
									nextVal1 = (S.CampaignEventType)3; break;
								}
								case 4:
								{
									nextVal1 = (S.CampaignEventType)4; break;
								}
								case 6:
								{
									nextVal1 = (S.CampaignEventType)6; break;
								}
								case 5:
								{
									nextVal1 = (S.CampaignEventType)5; break;
								}
								case 7:
								{
									nextVal1 = (S.CampaignEventType)7; break;
								}
								case 8:
								{
									nextVal1 = (S.CampaignEventType)8; break;
								}
								case 9:
								{
									nextVal1 = (S.CampaignEventType)9; break;
								}
								case 10:
								{
									nextVal1 = (S.CampaignEventType)10; break;
								}
								case 11:
								{
									nextVal1 = (S.CampaignEventType)11; break;
								}
								case 12:
								{
									nextVal1 = (S.CampaignEventType)12; break;
								}
								case 13:
								{
									nextVal1 = (S.CampaignEventType)13; break;
								}
								case 14:
								{
									nextVal1 = (S.CampaignEventType)14; break;
								}
								case 15:
								{
									nextVal1 = (S.CampaignEventType)15; break;
								}
								case 16:
								{
									nextVal1 = (S.CampaignEventType)16; break;
								}
								case 17:
								{
									nextVal1 = (S.CampaignEventType)17; break;
								}
								case 18:
								{
									nextVal1 = (S.CampaignEventType)18; break;
								}
								case 19:
								{
									nextVal1 = (S.CampaignEventType)19; break;
								}
								case 20:
								{
									nextVal1 = (S.CampaignEventType)20; break;
								}
								case 21:
								{
									nextVal1 = (S.CampaignEventType)21; break;
								}
								case 22:
								{
									nextVal1 = (S.CampaignEventType)22; break;
								}
								case 23:
								{
									nextVal1 = (S.CampaignEventType)23; break;
								}
								default:
								{
									// A value of 24 or more, or any negative number, stops this
									// field through ThrowEnumException. It does not add a
									// placeholder element.
									source.ThrowEnumException(typeof(S.CampaignEventType), next69); break;
								}
							}
							// An accepted value has just been assigned to nextVal1, so the list
							// receives exactly the member that was decoded.
							next68.Add(nextVal1);
						} while (source.TryReadFieldHeader(num));
					}
					else
					{
						// In the packed form, one sub-item spans the whole block. HasSubValue
						// returns true while varints remain before the block's end; for a block
						// holding 3 and 7, the loop runs twice and adds both.
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
						{
							List<S.CampaignEventType> next70 = list67;
							int next71 = source.ReadInt32();
							switch (next71)
							{
								case 0:
								{
									nextVal1 = (S.CampaignEventType)0; break;
								}
								case 1:
								{
									nextVal1 = (S.CampaignEventType)1; break;
								}
								case 2:
								{
									nextVal1 = (S.CampaignEventType)2; break;
								}
								case 3:
								{
									nextVal1 = (S.CampaignEventType)3; break;
								}
								case 4:
								{
									nextVal1 = (S.CampaignEventType)4; break;
								}
								case 6:
								{
									nextVal1 = (S.CampaignEventType)6; break;
								}
								case 5:
								{
									nextVal1 = (S.CampaignEventType)5; break;
								}
								case 7:
								{
									nextVal1 = (S.CampaignEventType)7; break;
								}
								case 8:
								{
									nextVal1 = (S.CampaignEventType)8; break;
								}
								case 9:
								{
									nextVal1 = (S.CampaignEventType)9; break;
								}
								case 10:
								{
									nextVal1 = (S.CampaignEventType)10; break;
								}
								case 11:
								{
									nextVal1 = (S.CampaignEventType)11; break;
								}
								case 12:
								{
									nextVal1 = (S.CampaignEventType)12; break;
								}
								case 13:
								{
									nextVal1 = (S.CampaignEventType)13; break;
								}
								case 14:
								{
									nextVal1 = (S.CampaignEventType)14; break;
								}
								case 15:
								{
									nextVal1 = (S.CampaignEventType)15; break;
								}
								case 16:
								{
									nextVal1 = (S.CampaignEventType)16; break;
								}
								case 17:
								{
									nextVal1 = (S.CampaignEventType)17; break;
								}
								case 18:
								{
									nextVal1 = (S.CampaignEventType)18; break;
								}
								case 19:
								{
									nextVal1 = (S.CampaignEventType)19; break;
								}
								case 20:
								{
									nextVal1 = (S.CampaignEventType)20; break;
								}
								case 21:
								{
									nextVal1 = (S.CampaignEventType)21; break;
								}
								case 22:
								{
									nextVal1 = (S.CampaignEventType)22; break;
								}
								case 23:
								{
									nextVal1 = (S.CampaignEventType)23; break;
								}
								default:
								{
									// Packed values go through the same range check as unpacked
									// ones, so both encodings accept and reject exactly the same
									// numbers.
									source.ThrowEnumException(typeof(S.CampaignEventType), next71); break;
								}
							}
							next70.Add(nextVal1);
						}
						// Closes the packed block so the outer loop continues with the header that
						// follows it.
						ProtoReader.EndSubItem(token, source);
					}
					continue;
				}
				case 40:
				{
					if (instance == null)
					{
						S.SportsmanState next72 = new S.SportsmanState();
						ProtoReader.NoteObject(next72, source);
						instance = next72;
					}
					// CommandSerialNumber is overwritten by each occurrence of field 40, so only
					// the last value survives.
					int next73 = source.ReadInt32();
					instance.CommandSerialNumber = next73;
					continue;
				}
				case 41:
				{
					if (instance == null)
					{
						S.SportsmanState next74 = new S.SportsmanState();
						ProtoReader.NoteObject(next74, source);
						instance = next74;
					}
					// Field 41 decodes CampaignEventWeight elements one sub-item at a time and
					// appends them in stream order.
					List<S.CampaignEventWeight> list76 = instance.CampaignEventWeights;
					if (list76 == null) list76 = new List<S.CampaignEventWeight>();
					int num = source.FieldNumber;
					do
					{
						List<S.CampaignEventWeight> next75 = list76;
						SubItemToken token = ProtoReader.StartSubItem(source);
						S.CampaignEventWeight next77 = Read((S.CampaignEventWeight)null, source);
						ProtoReader.EndSubItem(token, source);
						next75.Add(next77);
					} while (source.TryReadFieldHeader(num));
					continue;
				}
				case 42:
				{
					if (instance == null)
					{
						S.SportsmanState next78 = new S.SportsmanState();
						ProtoReader.NoteObject(next78, source);
						instance = next78;
					}
					// VisitedMenus in field 42 follows the repeated-string pattern, reading each
					// element straight from its own header.
					List<string> list79 = instance.VisitedMenus;
					if (list79 == null) list79 = new List<string>();
					int num = source.FieldNumber;
					do
					{
						list79.Add(source.ReadString());
					} while (source.TryReadFieldHeader(num));
					continue;
				}
				case 43:
				{
					if (instance == null)
					{
						S.SportsmanState next81 = new S.SportsmanState();
						ProtoReader.NoteObject(next81, source);
						instance = next81;
					}
					// Field 43 is a repeated int32 with the same two encodings as field 39, but
					// with no range check. Any int, negative included, is added as read.
					List<int> list82 = instance.StatisticFlags;
					if (list82 == null) list82 = new List<int>();
					if (source.WireType != WireType.String)
					{
						int num = source.FieldNumber;
						do
						{
							list82.Add(source.ReadInt32());
						} while (source.TryReadFieldHeader(num));
					}
					else
					{
						// Packed form: for example, a block holding 1, 0 and 5 adds three entries
						// in that order before EndSubItem closes the block.
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
						{
							list82.Add(source.ReadInt32());
						}
						ProtoReader.EndSubItem(token, source);
					}
					continue;
				}
				case 44:
				{
					if (instance == null)
					{
						S.SportsmanState next83 = new S.SportsmanState();
						ProtoReader.NoteObject(next83, source);
						instance = next83;
					}
					// Field 44 is read with ReadBoolean from a varint and replaces any earlier
					// value.
					bool next84 = source.ReadBoolean();
					instance.IsUnlockTierSequenceActive = next84;
					continue;
				}
				case 45:
				{
					if (instance == null)
					{
						S.SportsmanState next85 = new S.SportsmanState();
						ProtoReader.NoteObject(next85, source);
						instance = next85;
					}
					// AchievementPoints uses the plain int32 path, so repeated occurrences do not
					// add together; the last value replaces the earlier ones.
					int next86 = source.ReadInt32();
					instance.AchievementPoints = next86;
					continue;
				}
				case 46:
				{
					if (instance == null)
					{
						S.SportsmanState next87 = new S.SportsmanState();
						ProtoReader.NoteObject(next87, source);
						instance = next87;
					}
					// Field 46 is read as a 64-bit varint, so values outside the int32 range are
					// kept intact. The same holds for fields 95, 98 and 100.
					long next88 = source.ReadInt64();
					instance.DailyRewardTimestamp = next88;
					continue;
				}
				case 47:
				{
					if (instance == null)
					{
						S.SportsmanState next89 = new S.SportsmanState();
						ProtoReader.NoteObject(next89, source);
						instance = next89;
					}
					// DailyRewardIdx is read as a plain int32 with no check against any bound.
					int next90 = source.ReadInt32();
					instance.DailyRewardIdx = next90;
					continue;
				}
				case 48:
				{
					if (instance == null)
					{
						S.SportsmanState next91 = new S.SportsmanState();
						ProtoReader.NoteObject(next91, source);
						instance = next91;
					}
					// ReadSingle decodes a fixed-width float rather than a varint. Fields 48 and
					// 51 both take this path.
					float next92 = source.ReadSingle();
					instance.DifficultySkillPoints = next92;
					continue;
				}
				case 51:
				{
					if (instance == null)
					{
						S.SportsmanState next93 = new S.SportsmanState();
						ProtoReader.NoteObject(next93, source);
						instance = next93;
					}
					float next94 = source.ReadSingle();
					instance.PvpSkillPoints = next94;
					continue;
				}
				case 53:
				{
					if (instance == null)
					{
						S.SportsmanState next95 = new S.SportsmanState();
						ProtoReader.NoteObject(next95, source);
						instance = next95;
					}
					// Version comes from field 53 as an int32. Nothing in this method depends on
					// its value, so fields are decoded the same way whatever it holds.
					int next96 = source.ReadInt32();
					instance.Version = next96;
					continue;
				}
				case 54:
				{
					if (instance == null)
					{
						S.SportsmanState next97 = new S.SportsmanState();
						ProtoReader.NoteObject(next97, source);
						instance = next97;
					}
					// Field 54 merges into the existing PlayerStatistics in the same way as field
					// 20.
					S.PlayerStatistics read99 = instance.PlayerStatistics;
					SubItemToken token = ProtoReader.StartSubItem(source);
					S.PlayerStatistics next98 = Read(read99, source);
					ProtoReader.EndSubItem(token, source);
					S.PlayerStatistics reffedVal8 = next98;
					if (reffedVal8 != null)
						instance.PlayerStatistics = reffedVal8;
					continue;
				}
				case 57:
				{
					if (instance == null)
					{
						S.SportsmanState next100 = new S.SportsmanState();
						ProtoReader.NoteObject(next100, source);
						instance = next100;
					}
					// Fields 57 and 58 are separate int32 scalars, each with last-value-wins
					// behaviour.
					int next101 = source.ReadInt32();
					instance.TowerMoney = next101;
					continue;
				}
				case 58:
				{
					if (instance == null)
					{
						S.SportsmanState next102 = new S.SportsmanState();
						ProtoReader.NoteObject(next102, source);
						instance = next102;
					}
					int next103 = source.ReadInt32();
					instance.TowerMoneInapp = next103;
					continue;
				}
				case 60:
				{
					if (instance == null)
					{
						S.SportsmanState next104 = new S.SportsmanState();
						ProtoReader.NoteObject(next104, source);
						instance = next104;
					}
					// Field 60 collects reception strings; fields 72, 79 and 96 below use the same
					// repeated-string handling.
					List<string> list106 = instance.Receptions;
					if (list106 == null) list106 = new List<string>();
					int num = source.FieldNumber;
					do
					{
						list106.Add(source.ReadString());
					} while (source.TryReadFieldHeader(num));
					continue;
				}
				case 72:
				{
					if (instance == null)
					{
						S.SportsmanState next109 = new S.SportsmanState();
						ProtoReader.NoteObject(next109, source);
						instance = next109;
					}
					List<string> list111 = instance.ReceivedMessageEvents;
					if (list111 == null) list111 = new List<string>();
					int num = source.FieldNumber;
					do
					{
						list111.Add(source.ReadString());
					} while (source.TryReadFieldHeader(num));
					continue;
				}
				case 73:
				{
					if (instance == null)
					{
						S.SportsmanState next114 = new S.SportsmanState();
						ProtoReader.NoteObject(next114, source);
						instance = next114;
					}
					// The platform identifiers in fields 73 and 74 and HomeCountry in field 75 are
					// string scalars that keep their earlier value when a read yields null.
					string next115 = source.ReadString();
					if (next115 != null)
						instance.PlayGamesId = next115;
					continue;
				}
				case 74:
				{
					if (instance == null)
					{
						S.SportsmanState next116 = new S.SportsmanState();
						ProtoReader.NoteObject(next116, source);
						instance = next116;
					}
					string next117 = source.ReadString();
					if (next117 != null)
						instance.GameCenterId = next117;
					continue;
				}
				case 75:
				{
					if (instance == null)
					{
						S.SportsmanState next118 = new S.SportsmanState();
						ProtoReader.NoteObject(next118, source);
						instance = next118;
					}
					string next119 = source.ReadString();
					if (next119 != null)
						instance.HomeCountry = next119;
					continue;
				}
				case 76:
				{
					if (instance == null)
					{
						S.SportsmanState next120 = new S.SportsmanState();
						ProtoReader.NoteObject(next120, source);
						instance = next120;
					}
					// Field 76 is a boolean scalar, so a repeated occurrence overwrites the
					// earlier value.
					bool next121 = source.ReadBoolean();
					instance.NewLevelUnlocked = next121;
					continue;
				}
				case 77:
				{
					if (instance == null)
					{
						S.SportsmanState next122 = new S.SportsmanState();
						ProtoReader.NoteObject(next122, source);
						instance = next122;
					}
					// Fields 77 and 78 both carry ItemCardState elements but fill different lists.
					// The same card type appearing in both is decoded independently each time.
					List<S.ItemCardState> list124 = instance.OwnedCards;
					if (list124 == null) list124 = new List<S.ItemCardState>();
					int num = source.FieldNumber;
					do
					{
						List<S.ItemCardState> next123 = list124;
						SubItemToken token = ProtoReader.StartSubItem(source);
						S.ItemCardState next125 = Read((S.ItemCardState)null, source);
						ProtoReader.EndSubItem(token, source);
						next123.Add(next125);
					} while (source.TryReadFieldHeader(num));
					continue;
				}
				case 78:
				{
					if (instance == null)
					{
						S.SportsmanState next126 = new S.SportsmanState();
						ProtoReader.NoteObject(next126, source);
						instance = next126;
					}
					List<S.ItemCardState> list128 = instance.EquippedCards;
					if (list128 == null) list128 = new List<S.ItemCardState>();
					int num = source.FieldNumber;
					do
					{
						List<S.ItemCardState> next127 = list128;
						SubItemToken token = ProtoReader.StartSubItem(source);
						S.ItemCardState next129 = Read((S.ItemCardState)null, source);
						ProtoReader.EndSubItem(token, source);
						next127.Add(next129);
					} while (source.TryReadFieldHeader(num));
					continue;
				}
				case 79:
				{
					if (instance == null)
					{
						S.SportsmanState next130 = new S.SportsmanState();
						ProtoReader.NoteObject(next130, source);
						instance = next130;
					}
					List<string> list131 = instance.SpottedItems;
					if (list131 == null) list131 = new List<string>();
					int num = source.FieldNumber;
					do
					{
						list131.Add(source.ReadString());
					} while (source.TryReadFieldHeader(num));
					continue;
				}
				case 80:
				{
					if (instance == null)
					{
						S.SportsmanState next134 = new S.SportsmanState();
						ProtoReader.NoteObject(next134, source);
						instance = next134;
					}
					// Field 80 builds ItemStyle elements through their own overload, one sub-item
					// each.
					List<S.ItemStyle> list136 = instance.StateStyles;
					if (list136 == null) list136 = new List<S.ItemStyle>();
					int num = source.FieldNumber;
					do
					{
						List<S.ItemStyle> next135 = list136;
						SubItemToken token = ProtoReader.StartSubItem(source);
						S.ItemStyle next137 = Read((S.ItemStyle)null, source);
						ProtoReader.EndSubItem(token, source);
						next135.Add(next137);
					} while (source.TryReadFieldHeader(num));
					continue;
				}
				case 81:
				{
					if (instance == null)
					{
						S.SportsmanState next138 = new S.SportsmanState();
						ProtoReader.NoteObject(next138, source);
						instance = next138;
					}
					// CurrentStyleId is stored as given; this method does not check it against the
					// styles read from field 80.
					string next139 = source.ReadString();
					if (next139 != null)
						instance.CurrentStyleId = next139;
					continue;
				}
				case 82:
				{
					if (instance == null)
					{
						S.SportsmanState next142 = new S.SportsmanState();
						ProtoReader.NoteObject(next142, source);
						instance = next142;
					}
					// Fields 82 and 83 are int32 flag values that are copied as they are; no
					// individual bits are interpreted here.
					int next143 = source.ReadInt32();
					instance.MetaTutorialCydaRioersFlags = next143;
					continue;
				}
				case 83:
				{
					if (instance == null)
					{
						S.SportsmanState next144 = new S.SportsmanState();
						ProtoReader.NoteObject(next144, source);
						instance = next144;
					}
					int next145 = source.ReadInt32();
					instance.MetaTutorialOldPlayersFlags = next145;
					continue;
				}
				case 84:
				{
					if (instance == null)
					{
						S.SportsmanState next146 = new S.SportsmanState();
						ProtoReader.NoteObject(next146, source);
						instance = next146;
					}
					// Field 84 accepts only 1 and 2, and a 0 on the wire is rejected like any
					// other unlisted number. This path therefore never produces the enum's zero
					// value.
					int next147 = source.ReadInt32();
					switch (next147)
					{
						case 1:
						{
							nextVal2 = (S.ConcentrationTutorialPassedState)1; break;
						}
						case 2:
						{
							nextVal2 = (S.ConcentrationTutorialPassedState)2; break;
						}
						default:
						{
							source.ThrowEnumException(typeof(S.ConcentrationTutorialPassedState), next147); break;
						}
					}
					var next148 = nextVal2;
					instance.ConcentrationTutorialPassedState = next148;
					continue;
				}
				case 85:
				{
					if (instance == null)
					{
						S.SportsmanState next149 = new S.SportsmanState();
						ProtoReader.NoteObject(next149, source);
						instance = next149;
					}
					// Field 85 decodes SlotState elements in their own sub-items and appends them
					// in stream order.
					List<S.SlotState> list151 = instance.SlotStates;
					if (list151 == null) list151 = new List<S.SlotState>();
					int num = source.FieldNumber;
					do
					{
						List<S.SlotState> next150 = list151;
						SubItemToken token = ProtoReader.StartSubItem(source);
						S.SlotState next152 = Read((S.SlotState)null, source);
						ProtoReader.EndSubItem(token, source);
						next150.Add(next152);
					} while (source.TryReadFieldHeader(num));
					continue;
				}
				case 86:
				{
					if (instance == null)
					{
						S.SportsmanState next153 = new S.SportsmanState();
						ProtoReader.NoteObject(next153, source);
						instance = next153;
					}
					// Fields 86 to 90 are single nested messages. Each one passes its current
					// value in for merging and stores the result back only when it is non-null.
					S.ShopCardsState read155 = instance.ShopCardsState;
					SubItemToken token = ProtoReader.StartSubItem(source);
					S.ShopCardsState next154 = Read(read155, source);
					ProtoReader.EndSubItem(token, source);
					S.ShopCardsState reffedVal14 = next154;
					if (reffedVal14 != null)
						instance.ShopCardsState = reffedVal14;
					continue;
				}
				case 87:
				{
					if (instance == null)
					{
						S.SportsmanState next156 = new S.SportsmanState();
						ProtoReader.NoteObject(next156, source);
						instance = next156;
					}
					S.LooseStatistics read158 = instance.LooseStatistics;
					SubItemToken token = ProtoReader.StartSubItem(source);
					S.LooseStatistics next157 = Read(read158, source);
					ProtoReader.EndSubItem(token, source);
					S.LooseStatistics reffedVal15 = next157;
					if (reffedVal15 != null)
						instance.LooseStatistics = reffedVal15;
					continue;
				}
				case 88:
				{
					if (instance == null)
					{
						S.SportsmanState next159 = new S.SportsmanState();
						ProtoReader.NoteObject(next159, source);
						instance = next159;
					}
					S.WipeInfo read161 = instance.WipeInfo;
					SubItemToken token = ProtoReader.StartSubItem(source);
					S.WipeInfo next160 = Read(read161, source);
					ProtoReader.EndSubItem(token, source);
					S.WipeInfo reffedVal16 = next160;
					if (reffedVal16 != null)
						instance.WipeInfo = reffedVal16;
					continue;
				}
				case 89:
				{
					if (instance == null)
					{
						S.SportsmanState next162 = new S.SportsmanState();
						ProtoReader.NoteObject(next162, source);
						instance = next162;
					}
					// The property MkEnergy holds an S.EnergyState, so the EnergyState overload is
					// the one called here.
					S.EnergyState read164 = instance.MkEnergy;
					SubItemToken token = ProtoReader.StartSubItem(source);
					S.EnergyState next163 = Read(read164, source);
					ProtoReader.EndSubItem(token, source);
					S.EnergyState reffedVal17 = next163;
					if (reffedVal17 != null)
						instance.MkEnergy = reffedVal17;
					continue;
				}
				case 90:
				{
					if (instance == null)
					{
						S.SportsmanState next165 = new S.SportsmanState();
						ProtoReader.NoteObject(next165, source);
						instance = next165;
					}
					S.MkTowerStates read167 = instance.MkTowerStates;
					SubItemToken token = ProtoReader.StartSubItem(source);
					S.MkTowerStates next166 = Read(read167, source);
					ProtoReader.EndSubItem(token, source);
					S.MkTowerStates reffedVal18 = next166;
					if (reffedVal18 != null)
						instance.MkTowerStates = reffedVal18;
					continue;
				}
				case 91:
				{
					if (instance == null)
					{
						S.SportsmanState next168 = new S.SportsmanState();
						ProtoReader.NoteObject(next168, source);
						instance = next168;
					}
					// Fields 91, 92, 93, 99, 101 and 103 are booleans read the same way as field
					// 44.
					bool next169 = source.ReadBoolean();
					instance.IsNewCardsInShop = next169;
					continue;
				}
				case 92:
				{
					if (instance == null)
					{
						S.SportsmanState next170 = new S.SportsmanState();
						ProtoReader.NoteObject(next170, source);
						instance = next170;
					}
					bool next171 = source.ReadBoolean();
					instance.TowerStarted = next171;
					continue;
				}
				case 93:
				{
					if (instance == null)
					{
						S.SportsmanState next172 = new S.SportsmanState();
						ProtoReader.NoteObject(next172, source);
						instance = next172;
					}
					bool next173 = source.ReadBoolean();
					instance.WasSpentTockens = next173;
					continue;
				}
				case 94:
				{
					if (instance == null)
					{
						S.SportsmanState next174 = new S.SportsmanState();
						ProtoReader.NoteObject(next174, source);
						instance = next174;
					}
					// LastTowerAgainPrice is stored as a string and is not parsed here.
					string next175 = source.ReadString();
					if (next175 != null)
						instance.LastTowerAgainPrice = next175;
					continue;
				}
				case 95:
				{
					if (instance == null)
					{
						S.SportsmanState next176 = new S.SportsmanState();
						ProtoReader.NoteObject(next176, source);
						instance = next176;
					}
					long next177 = source.ReadInt64();
					instance.MkTowerLastAdWatch = next177;
					continue;
				}
				case 96:
				{
					if (instance == null)
					{
						S.SportsmanState next178 = new S.SportsmanState();
						ProtoReader.NoteObject(next178, source);
						instance = next178;
					}
					List<string> list179 = instance.NewCards;
					if (list179 == null) list179 = new List<string>();
					int num = source.FieldNumber;
					do
					{
						list179.Add(source.ReadString());
					} while (source.TryReadFieldHeader(num));
					continue;
				}
				case 97:
				{
					if (instance == null)
					{
						S.SportsmanState next181 = new S.SportsmanState();
						ProtoReader.NoteObject(next181, source);
						instance = next181;
					}
					// Field 97 merges into the existing MoneyState, or creates one when none is
					// present, then stores the result back if it is non-null.
					S.MoneyState read183 = instance.MoneyState;
					SubItemToken token = ProtoReader.StartSubItem(source);
					S.MoneyState next182 = Read(read183, source);
					ProtoReader.EndSubItem(token, source);
					S.MoneyState reffedVal19 = next182;
					if (reffedVal19 != null)
						instance.MoneyState = reffedVal19;
					continue;
				}
				case 98:
				{
					if (instance == null)
					{
						S.SportsmanState next184 = new S.SportsmanState();
						ProtoReader.NoteObject(next184, source);
						instance = next184;
					}
					long next185 = source.ReadInt64();
					instance.TicketActivateTimestamp = next185;
					continue;
				}
				case 99:
				{
					if (instance == null)
					{
						S.SportsmanState next186 = new S.SportsmanState();
						ProtoReader.NoteObject(next186, source);
						instance = next186;
					}
					bool next187 = source.ReadBoolean();
					instance.TicketLastChanceUsed = next187;
					continue;
				}
				case 100:
				{
					if (instance == null)
					{
						S.SportsmanState next188 = new S.SportsmanState();
						ProtoReader.NoteObject(next188, source);
						instance = next188;
					}
					long next189 = source.ReadInt64();
					instance.BonusCardBooostLastTimeStamp = next189;
					continue;
				}
				case 101:
				{
					if (instance == null)
					{
						S.SportsmanState next190 = new S.SportsmanState();
						ProtoReader.NoteObject(next190, source);
						instance = next190;
					}
					bool next191 = source.ReadBoolean();
					instance.TowerFailNotificationShowed = next191;
					continue;
				}
				case 103:
				{
					if (instance == null)
					{
						S.SportsmanState next192 = new S.SportsmanState();
						ProtoReader.NoteObject(next192, source);
						instance = next192;
					}
					bool next193 = source.ReadBoolean();
					instance.IsTicketBought = next193;
					continue;
				}
				case 106:
				{
					if (instance == null)
					{
						S.SportsmanState next194 = new S.SportsmanState();
						ProtoReader.NoteObject(next194, source);
						instance = next194;
					}
					// Fields 106 and 107 use the same merge pattern as the other single nested
					// messages.
					S.DailyQuestState read196 = instance.DailyQuestState;
					SubItemToken token = ProtoReader.StartSubItem(source);
					S.DailyQuestState next195 = Read(read196, source);
					ProtoReader.EndSubItem(token, source);
					S.DailyQuestState reffedVal20 = next195;
					if (reffedVal20 != null)
						instance.DailyQuestState = reffedVal20;
					continue;
				}
				case 107:
				{
					if (instance == null)
					{
						S.SportsmanState next197 = new S.SportsmanState();
						ProtoReader.NoteObject(next197, source);
						instance = next197;
					}
					S.AnalyticsState read199 = instance.AnalyticsState;
					SubItemToken token = ProtoReader.StartSubItem(source);
					S.AnalyticsState next198 = Read(read199, source);
					ProtoReader.EndSubItem(token, source);
					S.AnalyticsState reffedVal21 = next198;
					if (reffedVal21 != null)
						instance.AnalyticsState = reffedVal21;
					continue;
				}
				case 109:
				{
					if (instance == null)
					{
						S.SportsmanState next200 = new S.SportsmanState();
						ProtoReader.NoteObject(next200, source);
						instance = next200;
					}
					// Field 109 appends one BlockerState for each element and keeps any
					// duplicates.
					List<S.BlockerState> list202 = instance.BlockersStates;
					if (list202 == null) list202 = new List<S.BlockerState>();
					int num = source.FieldNumber;
					do
					{
						List<S.BlockerState> next201 = list202;
						SubItemToken token = ProtoReader.StartSubItem(source);
						S.BlockerState next203 = Read((S.BlockerState)null, source);
						ProtoReader.EndSubItem(token, source);
						next201.Add(next203);
					} while (source.TryReadFieldHeader(num));
					continue;
				}
				case 110:
				{
					if (instance == null)
					{
						S.SportsmanState next204 = new S.SportsmanState();
						ProtoReader.NoteObject(next204, source);
						instance = next204;
					}
					// Field 110 merges into DuelState like the other single nested messages.
					S.DuelState read206 = instance.DuelState;
					SubItemToken token = ProtoReader.StartSubItem(source);
					S.DuelState next205 = Read(read206, source);
					ProtoReader.EndSubItem(token, source);
					S.DuelState reffedVal24 = next205;
					if (reffedVal24 != null)
						instance.DuelState = reffedVal24;
					continue;
				}
				case 111:
				{
					if (instance == null)
					{
						S.SportsmanState next207 = new S.SportsmanState();
						ProtoReader.NoteObject(next207, source);
						instance = next207;
					}
					// InitialVersion is a separate int32 from Version in field 53; each overwrites
					// only its own member.
					int next208 = source.ReadInt32();
					instance.InitialVersion = next208;
					continue;
				}
				case 112:
				{
					if (instance == null)
					{
						S.SportsmanState next209 = new S.SportsmanState();
						ProtoReader.NoteObject(next209, source);
						instance = next209;
					}
					// Field 112 is the last known field number. Its UsedActionInWin elements are
					// decoded one sub-item at a time.
					List<S.UsedActionInWin> list210 = instance.UsedActionsInWin;
					if (list210 == null) list210 = new List<S.UsedActionInWin>();
					int num = source.FieldNumber;
					do
					{
						List<S.UsedActionInWin> next211 = list210;
						SubItemToken token = ProtoReader.StartSubItem(source);
						S.UsedActionInWin next212 = Read((S.UsedActionInWin)null, source);
						ProtoReader.EndSubItem(token, source);
						next211.Add(next212);
					} while (source.TryReadFieldHeader(num));
					continue;
				}
				default:
				{
					// Unknown numbers can also be the first field, so the instance may need to be
					// created here as well.
					if (instance == null)
					{
						S.SportsmanState next213 = new S.SportsmanState();
						ProtoReader.NoteObject(next213, source);
						instance = next213;
					}
					// Fields without a case are not dropped: AppendExtensionData keeps their
					// encoded bytes on the instance instead of skipping them. For example, a field
					// 4 in the stream ends up here.
					source.AppendExtensionData(instance);
					continue;
				}
			}
		}
		// Reached with a null instance only when the message had no fields at all, such as a
		// zero-length sub-item. The caller still gets a new, registered SportsmanState with
		// default values.
		if (instance == null)
		{
			S.SportsmanState next214 = new S.SportsmanState();
			ProtoReader.NoteObject(next214, source);
			instance = next214;
		}
		// When the caller passed a non-null instance, this returns that same reference with the
		// decoded fields applied.
		return instance;
	}
}
