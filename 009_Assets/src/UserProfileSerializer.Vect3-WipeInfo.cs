/*
 * Reads Vect3 and reads and writes WinStatistics, WinWithStyleGroup and WipeInfo in protobuf
 * format, as part of a TypeModel subclass that holds one static Write or Read overload per type.
 * Each Write rejects subclasses, emits only fields whose value differs from zero, false, null or
 * empty, and writes each list element as its own length-delimited sub-item through the matching
 * overload. Each Read loops over field headers, creates and registers its target object when the
 * first field arrives, and stores unknown field numbers as extension data so a later Write can
 * emit them again. GetKeyImpl maps a runtime type to its key in knownTypes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using S;

public sealed partial class UserProfileSerializer : TypeModel
{
	/// <summary>
	/// Fills the given Vect3 or builds a new one from fields 1, 2 and 3 as X, Y and Z. For example,
	/// a message with only field 1 = 1.5 and field 3 = 2.0 sets X and Z and leaves Y at whatever
	/// the Vect3 constructor gives it.
	/// </summary>
	private static Vect3 Read(Vect3 vector3, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns zero once the current message or sub-item is used up, which ends
		// the loop.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					{
						// The object is only created when a field actually arrives, so a caller
						// passing an existing instance has it updated in place rather than
						// replaced.
						if (vector3 == null)
						{
							Vect3 vect = new Vect3();
							// Registering the new object with the reader before filling it lets
							// the reader track it while the rest of the message is still being
							// read.
							ProtoReader.NoteObject(vect, reader);
							vector3 = vect;
						}
						float x = reader.ReadSingle();
						vector3.X = x;
						continue;
					}
				case 2:
					{
						if (vector3 == null)
						{
							Vect3 vect2 = new Vect3();
							ProtoReader.NoteObject(vect2, reader);
							vector3 = vect2;
						}
						float y = reader.ReadSingle();
						vector3.Y = y;
						continue;
					}
				case 3:
					{
						if (vector3 == null)
						{
							Vect3 vect3 = new Vect3();
							ProtoReader.NoteObject(vect3, reader);
							vector3 = vect3;
						}
						float z = reader.ReadSingle();
						vector3.Z = z;
						continue;
					}
				default:
					{
						if (vector3 == null)
						{
							Vect3 vect4 = new Vect3();
							ProtoReader.NoteObject(vect4, reader);
							vector3 = vect4;
						}
						// Unrecognised field numbers are kept on the object instead of being
						// dropped, so round-tripping preserves data this code does not know.
						reader.AppendExtensionData(vector3);
						continue;
					}
			}
		}
		Vect3 result;
		// An empty message still yields a registered, default-constructed object rather than null.
		if (vector3 == null)
		{
			Vect3 vect5 = new Vect3();
			ProtoReader.NoteObject(vect5, reader);
			result = vect5;
		}
		else
		{
			result = vector3;
		}
		return result;
	}

	private static void Write(WinStatistics writeStatistics, ProtoWriter writer)
	{
		// Only the exact type is handled; a derived instance would lose its extra fields, so the
		// call throws instead.
		if (writeStatistics.GetType() != typeof(WinStatistics))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(WinStatistics), writeStatistics.GetType());
		}
		int winsInTournament = writeStatistics.WinsInTournament;
		// Zero is not written, so on reading a missing field 3 leaves WinsInTournament at the
		// object's default, which matches only if that default is zero.
		if (winsInTournament != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(winsInTournament, writer);
		}
		List<WinWithStyleGroup> winsWithStyleGroup = writeStatistics.WinsWithStyleGroup;
		List<WinWithStyleGroup> list;
		SubItemToken token;
		if (winsWithStyleGroup != null)
		{
			list = winsWithStyleGroup;
			foreach (WinWithStyleGroup value in list)
			{
				// Every element gets its own field-4 header; WireType.String marks it as
				// length-delimited so the nested message can be skipped or bounded by the reader.
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				// StartSubItem and EndSubItem bracket the nested write so its length prefix
				// matches the bytes the element produces.
				token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		int maxWinStreak = writeStatistics.MaxWinStreak;
		if (maxWinStreak != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(maxWinStreak, writer);
		}
		int currentWinStreak = writeStatistics.CurrentWinStreak;
		if (currentWinStreak != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(currentWinStreak, writer);
		}
		int winsInPVP = writeStatistics.WinsInPVP;
		if (winsInPVP != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(winsInPVP, writer);
		}
		int winsInPVE = writeStatistics.WinsInPVE;
		if (winsInPVE != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(winsInPVE, writer);
		}
		int totalPVPBattles = writeStatistics.TotalPVPBattles;
		if (totalPVPBattles != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalPVPBattles, writer);
		}
		int totalPVEBattles = writeStatistics.TotalPVEBattles;
		if (totalPVEBattles != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalPVEBattles, writer);
		}
		bool statisticsResetShowed = writeStatistics.StatisticsResetShowed;
		// False is the default and is not written, in the same way zero counts are skipped.
		if (statisticsResetShowed)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(statisticsResetShowed, writer);
		}
		// Extension data collected during an earlier Read is written back after the known fields.
		ProtoWriter.AppendExtensionData(writeStatistics, writer);
	}

	private static WinStatistics Read(WinStatistics instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 3:
					{
						if (instance == null)
						{
							WinStatistics winStatistics = new WinStatistics();
							ProtoReader.NoteObject(winStatistics, reader);
							instance = winStatistics;
						}
						int winsInTournament = reader.ReadInt32();
						instance.WinsInTournament = winsInTournament;
						continue;
					}
				case 4:
					{
						if (instance == null)
						{
							WinStatistics winStatistics2 = new WinStatistics();
							ProtoReader.NoteObject(winStatistics2, reader);
							instance = winStatistics2;
						}
						List<WinWithStyleGroup> list = instance.WinsWithStyleGroup;
						if (list == null)
						{
							list = new List<WinWithStyleGroup>();
						}
						// Remembering the field number lets the loop keep reading elements while
						// the next header repeats it, so a run of consecutive field-4 entries is
						// consumed in one go; a later non-adjacent field 4 re-enters this case
						// through the outer switch.
						int fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							// Passing null makes the element reader build a fresh
							// WinWithStyleGroup for each entry, bounded by the sub-item token.
							WinWithStyleGroup item = Read((WinWithStyleGroup)null, reader);
							ProtoReader.EndSubItem(token, reader);
							list.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						continue;
					}
				case 7:
					{
						if (instance == null)
						{
							WinStatistics winStatistics3 = new WinStatistics();
							ProtoReader.NoteObject(winStatistics3, reader);
							instance = winStatistics3;
						}
						int maxWinStreak = reader.ReadInt32();
						instance.MaxWinStreak = maxWinStreak;
						continue;
					}
				case 8:
					{
						if (instance == null)
						{
							WinStatistics winStatistics4 = new WinStatistics();
							ProtoReader.NoteObject(winStatistics4, reader);
							instance = winStatistics4;
						}
						int currentWinStreak = reader.ReadInt32();
						instance.CurrentWinStreak = currentWinStreak;
						continue;
					}
				case 9:
					{
						if (instance == null)
						{
							WinStatistics winStatistics5 = new WinStatistics();
							ProtoReader.NoteObject(winStatistics5, reader);
							instance = winStatistics5;
						}
						int winsInPVP = reader.ReadInt32();
						instance.WinsInPVP = winsInPVP;
						continue;
					}
				case 10:
					{
						if (instance == null)
						{
							WinStatistics winStatistics6 = new WinStatistics();
							ProtoReader.NoteObject(winStatistics6, reader);
							instance = winStatistics6;
						}
						int winsInPVE = reader.ReadInt32();
						instance.WinsInPVE = winsInPVE;
						continue;
					}
				case 11:
					{
						if (instance == null)
						{
							WinStatistics winStatistics7 = new WinStatistics();
							ProtoReader.NoteObject(winStatistics7, reader);
							instance = winStatistics7;
						}
						int totalPVPBattles = reader.ReadInt32();
						instance.TotalPVPBattles = totalPVPBattles;
						continue;
					}
				case 12:
					{
						if (instance == null)
						{
							WinStatistics winStatistics8 = new WinStatistics();
							ProtoReader.NoteObject(winStatistics8, reader);
							instance = winStatistics8;
						}
						int totalPVEBattles = reader.ReadInt32();
						instance.TotalPVEBattles = totalPVEBattles;
						continue;
					}
				case 14:
					{
						if (instance == null)
						{
							WinStatistics winStatistics9 = new WinStatistics();
							ProtoReader.NoteObject(winStatistics9, reader);
							instance = winStatistics9;
						}
						bool statisticsResetShowed = reader.ReadBoolean();
						instance.StatisticsResetShowed = statisticsResetShowed;
						continue;
					}
				default:
					{
						if (instance == null)
						{
							WinStatistics winStatistics10 = new WinStatistics();
							ProtoReader.NoteObject(winStatistics10, reader);
							instance = winStatistics10;
						}
						reader.AppendExtensionData(instance);
						continue;
					}
			}
		}
		WinStatistics result;
		if (instance == null)
		{
			WinStatistics winStatistics11 = new WinStatistics();
			ProtoReader.NoteObject(winStatistics11, reader);
			result = winStatistics11;
		}
		else
		{
			result = instance;
		}
		return result;
	}

	private static void Write(WinWithStyleGroup writeWin, ProtoWriter writer)
	{
		if (writeWin.GetType() != typeof(WinWithStyleGroup))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(WinWithStyleGroup), writeWin.GetType());
		}
		string styleGroupId = writeWin.StyleGroupId;
		// Null and empty strings are both omitted, so reading back either one leaves StyleGroupId
		// at the constructor's value.
		if (styleGroupId != null && styleGroupId != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(styleGroupId, writer);
		}
		int amount = writeWin.Amount;
		if (amount != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(amount, writer);
		}
		// Unknown fields read earlier for this element are re-emitted after its two known fields.
		ProtoWriter.AppendExtensionData(writeWin, writer);
	}

	private static WinWithStyleGroup Read(WinWithStyleGroup instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					{
						if (instance == null)
						{
							WinWithStyleGroup winWithStyleGroup = new WinWithStyleGroup();
							ProtoReader.NoteObject(winWithStyleGroup, reader);
							instance = winWithStyleGroup;
						}
						string text = reader.ReadString();
						// A null result from ReadString leaves the existing StyleGroupId
						// untouched.
						if (text != null)
						{
							instance.StyleGroupId = text;
						}
						continue;
					}
				case 2:
					{
						if (instance == null)
						{
							WinWithStyleGroup winWithStyleGroup2 = new WinWithStyleGroup();
							ProtoReader.NoteObject(winWithStyleGroup2, reader);
							instance = winWithStyleGroup2;
						}
						// Amount is written only when non-zero, so an element with Amount 0 reads
						// back with the constructor's value.
						int amount = reader.ReadInt32();
						instance.Amount = amount;
						continue;
					}
				default:
					{
						if (instance == null)
						{
							WinWithStyleGroup winWithStyleGroup3 = new WinWithStyleGroup();
							ProtoReader.NoteObject(winWithStyleGroup3, reader);
							instance = winWithStyleGroup3;
						}
						reader.AppendExtensionData(instance);
						continue;
					}
			}
		}
		WinWithStyleGroup result;
		if (instance == null)
		{
			WinWithStyleGroup winWithStyleGroup4 = new WinWithStyleGroup();
			ProtoReader.NoteObject(winWithStyleGroup4, reader);
			result = winWithStyleGroup4;
		}
		else
		{
			result = instance;
		}
		return result;
	}

	private static void Write(WipeInfo writeInfo, ProtoWriter writer)
	{
		if (writeInfo.GetType() != typeof(WipeInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(WipeInfo), writeInfo.GetType());
		}
		bool wipeCompleted = writeInfo.WipeCompleted;
		if (wipeCompleted)
		{
			// WipeCompleted goes out only when true; false is left to the default on reading.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(wipeCompleted, writer);
		}
		List<CardState> mainCompensation = writeInfo.MainCompensation;
		List<CardState> list;
		SubItemToken token;
		if (mainCompensation != null)
		{
			list = mainCompensation;
			// Main compensation cards go out under field 2, each as its own length-delimited
			// CardState sub-item written by the CardState overload.
			foreach (CardState value in list)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				token = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<CardState> additionalCompensation = writeInfo.AdditionalCompensation;
		if (additionalCompensation != null)
		{
			list = additionalCompensation;
			// Additional compensation uses the same element encoding under field 3, so the field
			// number is all that separates the two lists on the wire.
			foreach (CardState value2 in list)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				token = ProtoWriter.StartSubItem(value2, writer);
				Write(value2, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(writeInfo, writer);
	}

	private static WipeInfo Read(WipeInfo instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			int fieldNumber;
			// Cases here end with break instead of continue; both return to the loop condition
			// because nothing follows the switch inside the loop.
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						WipeInfo wipeInfo = new WipeInfo();
						ProtoReader.NoteObject(wipeInfo, reader);
						instance = wipeInfo;
					}
					bool wipeCompleted = reader.ReadBoolean();
					instance.WipeCompleted = wipeCompleted;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						WipeInfo wipeInfo2 = new WipeInfo();
						ProtoReader.NoteObject(wipeInfo2, reader);
						instance = wipeInfo2;
					}
					List<CardState> list = instance.MainCompensation;
					if (list == null)
					{
						list = new List<CardState>();
					}
					// As with WinStatistics field 4, consecutive field-2 headers are read in one
					// inner loop, each element bracketed by its own sub-item token.
					fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						CardState item = Read((CardState)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						WipeInfo wipeInfo3 = new WipeInfo();
						ProtoReader.NoteObject(wipeInfo3, reader);
						instance = wipeInfo3;
					}
					List<CardState> list = instance.AdditionalCompensation;
					if (list == null)
					{
						list = new List<CardState>();
					}
					// Same repeated-element loop as field 2, reading each CardState into a fresh
					// object via Read with null.
					fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token2 = ProtoReader.StartSubItem(reader);
						CardState item = Read((CardState)null, reader);
						ProtoReader.EndSubItem(token2, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
				{
					if (instance == null)
					{
						WipeInfo wipeInfo4 = new WipeInfo();
						ProtoReader.NoteObject(wipeInfo4, reader);
						instance = wipeInfo4;
					}
					// Unknown WipeInfo fields are stored as extension data, to be appended at the
					// end of the next Write of this object.
					reader.AppendExtensionData(instance);
					break;
				}
			}
		}
		WipeInfo result;
		// An empty WipeInfo message still produces a registered, default-constructed instance.
		if (instance == null)
		{
			WipeInfo wipeInfo5 = new WipeInfo();
			ProtoReader.NoteObject(wipeInfo5, reader);
			result = wipeInfo5;
		}
		else
		{
			result = instance;
		}
		return result;
	}

	/// <summary>
	/// Returns the key recorded for the type in knownTypes, or -1 when the type has no entry there.
	/// </summary>
	protected override int GetKeyImpl(Type type)
	{
		int result;
		if (knownTypes.TryGetValue(type, out result))
		{
			return result;
		}
		return -1;
	}
}
