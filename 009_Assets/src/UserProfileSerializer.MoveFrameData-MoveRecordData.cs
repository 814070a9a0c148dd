/*
 * Encodes and decodes move records in the protobuf wire format by hand: one method turns a byte
 * stream into a MoveFrameData, two handle the MoveFrameState enum on its own, and one writes a
 * MoveRecordData together with its list of frames. Each reader loops over field headers,
 * dispatches on the field number, and maps each integer on the wire to an enum member one by one;
 * each writer does the reverse and leaves out fields that hold their default value. Nested
 * messages (Vect3 positions, frames) go through other Read and Write overloads of the same class,
 * always between a StartSubItem/EndSubItem pair that marks where the sub-message ends. Unknown
 * field numbers are kept as extension data when reading and appended at the end of a write, so
 * fields from a wider schema survive a round trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class UserProfileSerializer : TypeModel
{
    /// <summary>
    /// Decodes one MoveFrameData message from the reader's current position until ReadFieldHeader
    /// reports no more fields (the end of the stream or of the enclosing sub-item). If object_ is
    /// passed in, fields are set on that instance in place; if it is null, a new instance is
    /// created lazily when the first field arrives. The result is never null, because an empty
    /// message still yields a fresh instance. Enum values outside the known ranges go to
    /// ThrowEnumException instead of being stored.
    /// </summary>
    private static S.MoveFrameData Read(S.MoveFrameData object_, ProtoReader reader)
    {
        // Declared outside the loop and reused across fields; every path through field 5 or field
        // 6 either assigns these or throws, so a value from an earlier field never carries over
        // into a later one.
        S.AnimationId animationId = default(S.AnimationId);
        S.MoveFrameState moveFrameState = default(S.MoveFrameState);
        // Shared by every sub-message case; each case opens and closes its own token before moving
        // on, so no token is left open between iterations.
        SubItemToken token;
        int key_;
        // A header of 0 or less ends the message. A field number that appears twice is simply
        // handled twice, so for scalar fields the later occurrence wins.
        while ((key_ = reader.ReadFieldHeader()) > 0)
        {
            // Per-iteration scratch locals; position holds a decoded Vect3 until the null check
            // decides whether it is stored.
            int key;
            S.Vect3 position;
            switch (key_)
            {
                case 1:
                    // Every case starts with this guard, because the target instance is only
                    // created once the first field actually shows up.
                    if (object_ == null)
                    {
                        S.MoveFrameData mfrom = new S.MoveFrameData();
                        // Registers the new instance with the reader before any field is stored on
                        // it, then adopts it as the object that all later fields fill in.
                        ProtoReader.NoteObject(mfrom, reader);
                        object_ = mfrom;
                    }
                    // Field 1, a varint holding the frame number.
                    key = reader.ReadInt32();
                    object_.FrameNum = key;
                    continue;
                case 2:
                    if (object_ == null)
                    {
                        S.MoveFrameData mfrom1 = new S.MoveFrameData();
                        ProtoReader.NoteObject(mfrom1, reader);
                        object_ = mfrom1;
                    }
                    // Field 2 is a length-delimited Vect3. The current WeaponRootPos is handed to
                    // the Vect3 Read overload, and only a non-null result replaces it, so a result
                    // of null leaves whatever value was already there.
                    S.Vect3 weaponRootPos = object_.WeaponRootPos;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes; EndSubItem with the same token closes that block and restores the
                    // outer limit. Calling the Vect3 Read outside this pair would let it read on
                    // into the parent message's fields.
                    token = ProtoReader.StartSubItem(reader);
                    S.Vect3 vect3 = UserProfileSerializer.Read(weaponRootPos, reader);
                    ProtoReader.EndSubItem(token, reader);
                    position = vect3;
                    if (position != null)
                    {
                        object_.WeaponRootPos = position;
                        continue;
                    }
                    else
                    {
                        continue;
                    }
                case 3:
                    if (object_ == null)
                    {
                        S.MoveFrameData mfrom2 = new S.MoveFrameData();
                        ProtoReader.NoteObject(mfrom2, reader);
                        object_ = mfrom2;
                    }
                    // Field 3, WeaponTipPos, decoded with the same sub-message pattern and null
                    // check as field 2.
                    S.Vect3 weaponTipPos = object_.WeaponTipPos;
                    token = ProtoReader.StartSubItem(reader);
                    S.Vect3 vect31 = UserProfileSerializer.Read(weaponTipPos, reader);
                    ProtoReader.EndSubItem(token, reader);
                    position = vect31;
                    if (position != null)
                    {
                        object_.WeaponTipPos = position;
                        continue;
                    }
                    else
                    {
                        continue;
                    }
                case 4:
                    if (object_ == null)
                    {
                        S.MoveFrameData mfrom3 = new S.MoveFrameData();
                        ProtoReader.NoteObject(mfrom3, reader);
                        object_ = mfrom3;
                    }
                    // Field 4, AttackerPos, same sub-message pattern as field 2.
                    S.Vect3 attackerPos = object_.AttackerPos;
                    token = ProtoReader.StartSubItem(reader);
                    S.Vect3 vect32 = UserProfileSerializer.Read(attackerPos, reader);
                    ProtoReader.EndSubItem(token, reader);
                    position = vect32;
                    if (position != null)
                    {
                        object_.AttackerPos = position;
                        continue;
                    }
                    else
                    {
                        continue;
                    }
                case 5:
                    if (object_ == null)
                    {
                        S.MoveFrameData mfrom4 = new S.MoveFrameData();
                        ProtoReader.NoteObject(mfrom4, reader);
                        object_ = mfrom4;
                    }
                    // Field 5 is the frame state as a plain integer. Only 0, 1 and 2 are accepted,
                    // mapped in that order to FrameNotActive, FrameDamage and FrameBlock; any
                    // other number, for example 3, goes to ThrowEnumException instead of storing
                    // an undefined member.
                    int num = reader.ReadInt32();
                    if (num == 0)
                    {
                        moveFrameState = S.MoveFrameState.FrameNotActive;
                    }
                    else if (num == 1)
                    {
                        moveFrameState = S.MoveFrameState.FrameDamage;
                    }
                    else if (num == 2)
                    {
                        moveFrameState = S.MoveFrameState.FrameBlock;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(S.MoveFrameState), num);
                    }
                    // Reached only with one of the three accepted members, since
                    // ThrowEnumException does not return normally.
                    object_.State = moveFrameState;
                    continue;
                case 6:
                    if (object_ == null)
                    {
                        S.MoveFrameData mfrom5 = new S.MoveFrameData();
                        ProtoReader.NoteObject(mfrom5, reader);
                        object_ = mfrom5;
                    }
                    // Field 6 is the animation id. The wire number is the member's position in
                    // this chain, from 0 for AnimNoneId up to 27 for AnimWeaponGameMastered; for
                    // example 7 decodes to AnimLunge and 17 to AnimJabMastered. The numbering used
                    // for FromAnim and ToAnim in the MoveRecordData writer below is the same, so a
                    // change on one side only would shift every later animation.
                    int key1 = reader.ReadInt32();
                    if (key1 == 0)
                    {
                        animationId = S.AnimationId.AnimNoneId;
                    }
                    else if (key1 == 1)
                    {
                        animationId = S.AnimationId.AnimIdle;
                    }
                    else if (key1 == 2)
                    {
                        animationId = S.AnimationId.AnimMoveForward;
                    }
                    else if (key1 == 3)
                    {
                        animationId = S.AnimationId.AnimMoveBackward;
                    }
                    else if (key1 == 4)
                    {
                        animationId = S.AnimationId.AnimJumpBack;
                    }
                    else if (key1 == 5)
                    {
                        animationId = S.AnimationId.AnimSabreIdle;
                    }
                    else if (key1 == 6)
                    {
                        animationId = S.AnimationId.AnimJab;
                    }
                    else if (key1 == 7)
                    {
                        animationId = S.AnimationId.AnimLunge;
                    }
                    else if (key1 == 8)
                    {
                        animationId = S.AnimationId.AnimParry;
                    }
                    else if (key1 == 9)
                    {
                        animationId = S.AnimationId.AnimRemise;
                    }
                    else if (key1 == 10)
                    {
                        animationId = S.AnimationId.AnimCounterAttack;
                    }
                    else if (key1 == 11)
                    {
                        animationId = S.AnimationId.AnimFeint;
                    }
                    else if (key1 == 12)
                    {
                        animationId = S.AnimationId.AnimDoublet;
                    }
                    else if (key1 == 13)
                    {
                        animationId = S.AnimationId.AnimBeat;
                    }
                    else if (key1 == 14)
                    {
                        animationId = S.AnimationId.AnimVolt;
                    }
                    else if (key1 == 15)
                    {
                        animationId = S.AnimationId.AnimCounterTemp;
                    }
                    else if (key1 == 16)
                    {
                        animationId = S.AnimationId.AnimWeaponGame;
                    }
                    else if (key1 == 17)
                    {
                        animationId = S.AnimationId.AnimJabMastered;
                    }
                    else if (key1 == 18)
                    {
                        animationId = S.AnimationId.AnimLungeMastered;
                    }
                    else if (key1 == 19)
                    {
                        animationId = S.AnimationId.AnimParryMastered;
                    }
                    else if (key1 == 20)
                    {
                        animationId = S.AnimationId.AnimRemiseMastered;
                    }
                    else if (key1 == 21)
                    {
                        animationId = S.AnimationId.AnimCounterAttackMastered;
                    }
                    else if (key1 == 22)
                    {
                        animationId = S.AnimationId.AnimFeintMastered;
                    }
                    else if (key1 == 23)
                    {
                        animationId = S.AnimationId.AnimDoubletMastered;
                    }
                    else if (key1 == 24)
                    {
                        animationId = S.AnimationId.AnimBeatMastered;
                    }
                    else if (key1 == 25)
                    {
                        animationId = S.AnimationId.AnimVoltMastered;
                    }
                    else if (key1 == 26)
                    {
                        animationId = S.AnimationId.AnimCounterTempMastered;
                    }
                    else if (key1 == 27)
                    {
                        animationId = S.AnimationId.AnimWeaponGameMastered;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(S.AnimationId), key1);
                    }
                    // Assigned only after a valid id was matched; an unknown number has already
                    // left the method through the exception.
                    object_.AnimId = animationId;
                    continue;
                case 7:
                    if (object_ == null)
                    {
                        S.MoveFrameData mfrom6 = new S.MoveFrameData();
                        ProtoReader.NoteObject(mfrom6, reader);
                        object_ = mfrom6;
                    }
                    // Field 7, ChestCollisionPos, same sub-message pattern and null check as field
                    // 2.
                    S.Vect3 chestCollisionPos = object_.ChestCollisionPos;
                    token = ProtoReader.StartSubItem(reader);
                    S.Vect3 vect33 = UserProfileSerializer.Read(chestCollisionPos, reader);
                    ProtoReader.EndSubItem(token, reader);
                    position = vect33;
                    if (position != null)
                    {
                        object_.ChestCollisionPos = position;
                        continue;
                    }
                    else
                    {
                        continue;
                    }
                case 8:
                    if (object_ == null)
                    {
                        S.MoveFrameData mfrom7 = new S.MoveFrameData();
                        ProtoReader.NoteObject(mfrom7, reader);
                        object_ = mfrom7;
                    }
                    // Field 8, HeadCollisionPos, same sub-message pattern as field 2.
                    S.Vect3 headCollisionPos = object_.HeadCollisionPos;
                    token = ProtoReader.StartSubItem(reader);
                    S.Vect3 vect34 = UserProfileSerializer.Read(headCollisionPos, reader);
                    ProtoReader.EndSubItem(token, reader);
                    position = vect34;
                    if (position != null)
                    {
                        object_.HeadCollisionPos = position;
                        continue;
                    }
                    else
                    {
                        continue;
                    }
                case 9:
                    if (object_ == null)
                    {
                        S.MoveFrameData mfrom8 = new S.MoveFrameData();
                        ProtoReader.NoteObject(mfrom8, reader);
                        object_ = mfrom8;
                    }
                    // Field 9, a varint read as a boolean flag.
                    bool flag = reader.ReadBoolean();
                    object_.IsInTransition = flag;
                    continue;
                default:
                    // Any other field number is kept rather than dropped: AppendExtensionData
                    // stores its raw bytes on the instance, which is why the instance has to exist
                    // first. A writer that appends extension data can then emit those bytes again.
                    if (object_ == null)
                    {
                        S.MoveFrameData mfrom9 = new S.MoveFrameData();
                        ProtoReader.NoteObject(mfrom9, reader);
                        object_ = mfrom9;
                    }
                    reader.AppendExtensionData(object_);
                    continue;
            }
        }
        // Reached with object_ still null only when the message had no fields at all, such as a
        // zero-length sub-message; the caller still gets an instance with default values rather
        // than null.
        if (object_ == null)
        {
            S.MoveFrameData mfrom10 = new S.MoveFrameData();
            ProtoReader.NoteObject(mfrom10, reader);
            object_ = mfrom10;
        }
        return object_;
    }

    /// <summary>
    /// Writes a MoveFrameState on its own as field 1 with the varint wire type: the header first,
    /// then 0, 1 or 2 in the same order the Read methods use. The header goes out before the value
    /// is checked, so an undefined member reaches ThrowEnumException after the header has already
    /// been written.
    /// </summary>
    private static void Write(S.MoveFrameState object_, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (object_ == S.MoveFrameState.FrameNotActive)
        {
            ProtoWriter.WriteInt32(0, writer);
            return;
        }
        else if (object_ == S.MoveFrameState.FrameDamage)
        {
            ProtoWriter.WriteInt32(1, writer);
            return;
        }
        else if (object_ == S.MoveFrameState.FrameBlock)
        {
            ProtoWriter.WriteInt32(2, writer);
            return;
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, object_);
            return;
        }
    }

    /// <summary>
    /// Reads only the enum value with no field header, so the caller must already have consumed the
    /// header, for example the field 1 header that the Write overload above emits. Uses the same 0
    /// to 2 mapping as field 5 of MoveFrameData, and any other number goes to ThrowEnumException.
    /// </summary>
    private static S.MoveFrameState Read(S.MoveFrameState object_, ProtoReader reader)
    {
        S.MoveFrameState moveFrameState = default(S.MoveFrameState);
        int num = reader.ReadInt32();
        if (num == 0)
        {
            moveFrameState = S.MoveFrameState.FrameNotActive;
        }
        else if (num == 1)
        {
            moveFrameState = S.MoveFrameState.FrameDamage;
        }
        else if (num == 2)
        {
            moveFrameState = S.MoveFrameState.FrameBlock;
        }
        else
        {
            reader.ThrowEnumException(typeof(S.MoveFrameState), num);
        }
        return moveFrameState;
    }

    /// <summary>
    /// Encodes a MoveRecordData field by field in ascending field number. Scalars equal to their
    /// default (AnimNoneId, Null or 0f) are left out entirely, so a reader sees the field as absent
    /// and keeps its own default, while Frames becomes one field-5 entry per element.
    /// </summary>
    private static void Write(S.MoveRecordData object_, ProtoWriter writer)
    {
        // Only the exact type is accepted. An instance of a subclass is rejected through
        // ThrowUnexpectedSubtype, since this writer covers only the fields listed here.
        if (object_.GetType() != typeof(S.MoveRecordData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(S.MoveRecordData), object_.GetType());
        }
        // FromAnim, field 1. AnimNoneId is the default and is skipped, so only other ids reach the
        // chain below. Its numbers match the AnimId table in the MoveFrameData reader; for example
        // AnimParry is written as 8 and AnimVoltMastered as 25.
        S.AnimationId animationId = object_.FromAnim;
        S.AnimationId animationId1 = animationId;
        if (animationId != S.AnimationId.AnimNoneId)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            S.AnimationId animationId2 = animationId1;
            if (animationId2 == S.AnimationId.AnimNoneId)
            {
                ProtoWriter.WriteInt32(0, writer);
            }
            else if (animationId2 == S.AnimationId.AnimIdle)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else if (animationId2 == S.AnimationId.AnimMoveForward)
            {
                ProtoWriter.WriteInt32(2, writer);
            }
            else if (animationId2 == S.AnimationId.AnimMoveBackward)
            {
                ProtoWriter.WriteInt32(3, writer);
            }
            else if (animationId2 == S.AnimationId.AnimJumpBack)
            {
                ProtoWriter.WriteInt32(4, writer);
            }
            else if (animationId2 == S.AnimationId.AnimSabreIdle)
            {
                ProtoWriter.WriteInt32(5, writer);
            }
            else if (animationId2 == S.AnimationId.AnimJab)
            {
                ProtoWriter.WriteInt32(6, writer);
            }
            else if (animationId2 == S.AnimationId.AnimLunge)
            {
                ProtoWriter.WriteInt32(7, writer);
            }
            else if (animationId2 == S.AnimationId.AnimParry)
            {
                ProtoWriter.WriteInt32(8, writer);
            }
            else if (animationId2 == S.AnimationId.AnimRemise)
            {
                ProtoWriter.WriteInt32(9, writer);
            }
            else if (animationId2 == S.AnimationId.AnimCounterAttack)
            {
                ProtoWriter.WriteInt32(10, writer);
            }
            else if (animationId2 == S.AnimationId.AnimFeint)
            {
                ProtoWriter.WriteInt32(11, writer);
            }
            else if (animationId2 == S.AnimationId.AnimDoublet)
            {
                ProtoWriter.WriteInt32(12, writer);
            }
            else if (animationId2 == S.AnimationId.AnimBeat)
            {
                ProtoWriter.WriteInt32(13, writer);
            }
            else if (animationId2 == S.AnimationId.AnimVolt)
            {
                ProtoWriter.WriteInt32(14, writer);
            }
            else if (animationId2 == S.AnimationId.AnimCounterTemp)
            {
                ProtoWriter.WriteInt32(15, writer);
            }
            else if (animationId2 == S.AnimationId.AnimWeaponGame)
            {
                ProtoWriter.WriteInt32(16, writer);
            }
            else if (animationId2 == S.AnimationId.AnimJabMastered)
            {
                ProtoWriter.WriteInt32(17, writer);
            }
            else if (animationId2 == S.AnimationId.AnimLungeMastered)
            {
                ProtoWriter.WriteInt32(18, writer);
            }
            else if (animationId2 == S.AnimationId.AnimParryMastered)
            {
                ProtoWriter.WriteInt32(19, writer);
            }
            else if (animationId2 == S.AnimationId.AnimRemiseMastered)
            {
                ProtoWriter.WriteInt32(20, writer);
            }
            else if (animationId2 == S.AnimationId.AnimCounterAttackMastered)
            {
                ProtoWriter.WriteInt32(21, writer);
            }
            else if (animationId2 == S.AnimationId.AnimFeintMastered)
            {
                ProtoWriter.WriteInt32(22, writer);
            }
            else if (animationId2 == S.AnimationId.AnimDoubletMastered)
            {
                ProtoWriter.WriteInt32(23, writer);
            }
            else if (animationId2 == S.AnimationId.AnimBeatMastered)
            {
                ProtoWriter.WriteInt32(24, writer);
            }
            else if (animationId2 == S.AnimationId.AnimVoltMastered)
            {
                ProtoWriter.WriteInt32(25, writer);
            }
            else if (animationId2 == S.AnimationId.AnimCounterTempMastered)
            {
                ProtoWriter.WriteInt32(26, writer);
            }
            else if (animationId2 == S.AnimationId.AnimWeaponGameMastered)
            {
                ProtoWriter.WriteInt32(27, writer);
            }
            else
            {
                // An id that matches no known member fails here, after the field 1 header has
                // already gone to the writer.
                ProtoWriter.ThrowEnumException(writer, animationId1);
            }
        }
        // ToAnim, field 2, with the same skip rule and numbering as FromAnim; the two locals from
        // the FromAnim step are reused.
        animationId = object_.ToAnim;
        animationId1 = animationId;
        if (animationId != S.AnimationId.AnimNoneId)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            S.AnimationId animationId3 = animationId1;
            if (animationId3 == S.AnimationId.AnimNoneId)
            {
                ProtoWriter.WriteInt32(0, writer);
            }
            else if (animationId3 == S.AnimationId.AnimIdle)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else if (animationId3 == S.AnimationId.AnimMoveForward)
            {
                ProtoWriter.WriteInt32(2, writer);
            }
            else if (animationId3 == S.AnimationId.AnimMoveBackward)
            {
                ProtoWriter.WriteInt32(3, writer);
            }
            else if (animationId3 == S.AnimationId.AnimJumpBack)
            {
                ProtoWriter.WriteInt32(4, writer);
            }
            else if (animationId3 == S.AnimationId.AnimSabreIdle)
            {
                ProtoWriter.WriteInt32(5, writer);
            }
            else if (animationId3 == S.AnimationId.AnimJab)
            {
                ProtoWriter.WriteInt32(6, writer);
            }
            else if (animationId3 == S.AnimationId.AnimLunge)
            {
                ProtoWriter.WriteInt32(7, writer);
            }
            else if (animationId3 == S.AnimationId.AnimParry)
            {
                ProtoWriter.WriteInt32(8, writer);
            }
            else if (animationId3 == S.AnimationId.AnimRemise)
            {
                ProtoWriter.WriteInt32(9, writer);
            }
            else if (animationId3 == S.AnimationId.AnimCounterAttack)
            {
                ProtoWriter.WriteInt32(10, writer);
            }
            else if (animationId3 == S.AnimationId.AnimFeint)
            {
                ProtoWriter.WriteInt32(11, writer);
            }
            else if (animationId3 == S.AnimationId.AnimDoublet)
            {
                ProtoWriter.WriteInt32(12, writer);
            }
            else if (animationId3 == S.AnimationId.AnimBeat)
            {
                ProtoWriter.WriteInt32(13, writer);
            }
            else if (animationId3 == S.AnimationId.AnimVolt)
            {
                ProtoWriter.WriteInt32(14, writer);
            }
            else if (animationId3 == S.AnimationId.AnimCounterTemp)
            {
                ProtoWriter.WriteInt32(15, writer);
            }
            else if (animationId3 == S.AnimationId.AnimWeaponGame)
            {
                ProtoWriter.WriteInt32(16, writer);
            }
            else if (animationId3 == S.AnimationId.AnimJabMastered)
            {
                ProtoWriter.WriteInt32(17, writer);
            }
            else if (animationId3 == S.AnimationId.AnimLungeMastered)
            {
                ProtoWriter.WriteInt32(18, writer);
            }
            else if (animationId3 == S.AnimationId.AnimParryMastered)
            {
                ProtoWriter.WriteInt32(19, writer);
            }
            else if (animationId3 == S.AnimationId.AnimRemiseMastered)
            {
                ProtoWriter.WriteInt32(20, writer);
            }
            else if (animationId3 == S.AnimationId.AnimCounterAttackMastered)
            {
                ProtoWriter.WriteInt32(21, writer);
            }
            else if (animationId3 == S.AnimationId.AnimFeintMastered)
            {
                ProtoWriter.WriteInt32(22, writer);
            }
            else if (animationId3 == S.AnimationId.AnimDoubletMastered)
            {
                ProtoWriter.WriteInt32(23, writer);
            }
            else if (animationId3 == S.AnimationId.AnimBeatMastered)
            {
                ProtoWriter.WriteInt32(24, writer);
            }
            else if (animationId3 == S.AnimationId.AnimVoltMastered)
            {
                ProtoWriter.WriteInt32(25, writer);
            }
            else if (animationId3 == S.AnimationId.AnimCounterTempMastered)
            {
                ProtoWriter.WriteInt32(26, writer);
            }
            else if (animationId3 == S.AnimationId.AnimWeaponGameMastered)
            {
                ProtoWriter.WriteInt32(27, writer);
            }
            else
            {
                ProtoWriter.ThrowEnumException(writer, animationId1);
            }
        }
        // ActionType, field 3, skipped when Null. The numbers are not contiguous: Jab through
        // Inquartata take 1 to 14, then DoubletSecondPart resumes at 17 and the list runs to
        // CounterAttackMastered at 31, so 15 and 16 are never produced. For example SideStep is
        // written as 21. Each member's number is fixed here; giving a member a different number
        // would change how already stored records decode.
        S.BattleActionType battleActionType = object_.ActionType;
        S.BattleActionType battleActionType1 = battleActionType;
        if (battleActionType != S.BattleActionType.Null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            S.BattleActionType battleActionType2 = battleActionType1;
            if (battleActionType2 == S.BattleActionType.Null)
            {
                ProtoWriter.WriteInt32(0, writer);
            }
            else if (battleActionType2 == S.BattleActionType.Jab)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else if (battleActionType2 == S.BattleActionType.Feint)
            {
                ProtoWriter.WriteInt32(2, writer);
            }
            else if (battleActionType2 == S.BattleActionType.Parry)
            {
                ProtoWriter.WriteInt32(3, writer);
            }
            else if (battleActionType2 == S.BattleActionType.AttackJump)
            {
                ProtoWriter.WriteInt32(4, writer);
            }
            else if (battleActionType2 == S.BattleActionType.CounterAttack)
            {
                ProtoWriter.WriteInt32(5, writer);
            }
            else if (battleActionType2 == S.BattleActionType.Second)
            {
                ProtoWriter.WriteInt32(6, writer);
            }
            else if (battleActionType2 == S.BattleActionType.Doublet)
            {
                ProtoWriter.WriteInt32(7, writer);
            }
            else if (battleActionType2 == S.BattleActionType.Lunge)
            {
                ProtoWriter.WriteInt32(8, writer);
            }
            else if (battleActionType2 == S.BattleActionType.Beat)
            {
                ProtoWriter.WriteInt32(9, writer);
            }
            else if (battleActionType2 == S.BattleActionType.Remise)
            {
                ProtoWriter.WriteInt32(10, writer);
            }
            else if (battleActionType2 == S.BattleActionType.CounterTemp)
            {
                ProtoWriter.WriteInt32(11, writer);
            }
            else if (battleActionType2 == S.BattleActionType.Volt)
            {
                ProtoWriter.WriteInt32(12, writer);
            }
            else if (battleActionType2 == S.BattleActionType.WeaponGame)
            {
                ProtoWriter.WriteInt32(13, writer);
            }
            else if (battleActionType2 == S.BattleActionType.Inquartata)
            {
                ProtoWriter.WriteInt32(14, writer);
            }
            else if (battleActionType2 == S.BattleActionType.DoubletSecondPart)
            {
                ProtoWriter.WriteInt32(17, writer);
            }
            else if (battleActionType2 == S.BattleActionType.JumpForward)
            {
                ProtoWriter.WriteInt32(18, writer);
            }
            else if (battleActionType2 == S.BattleActionType.JumpBackward)
            {
                ProtoWriter.WriteInt32(19, writer);
            }
            else if (battleActionType2 == S.BattleActionType.ParryStepBack)
            {
                ProtoWriter.WriteInt32(20, writer);
            }
            else if (battleActionType2 == S.BattleActionType.SideStep)
            {
                ProtoWriter.WriteInt32(21, writer);
            }
            else if (battleActionType2 == S.BattleActionType.VoltMastered)
            {
                ProtoWriter.WriteInt32(22, writer);
            }
            else if (battleActionType2 == S.BattleActionType.RemiseMastered)
            {
                ProtoWriter.WriteInt32(23, writer);
            }
            else if (battleActionType2 == S.BattleActionType.FeintMastered)
            {
                ProtoWriter.WriteInt32(24, writer);
            }
            else if (battleActionType2 == S.BattleActionType.CounterTempMastered)
            {
                ProtoWriter.WriteInt32(25, writer);
            }
            else if (battleActionType2 == S.BattleActionType.LungeMastered)
            {
                ProtoWriter.WriteInt32(26, writer);
            }
            else if (battleActionType2 == S.BattleActionType.JabMastered)
            {
                ProtoWriter.WriteInt32(27, writer);
            }
            else if (battleActionType2 == S.BattleActionType.DoubletMastered)
            {
                ProtoWriter.WriteInt32(28, writer);
            }
            else if (battleActionType2 == S.BattleActionType.BeatMastered)
            {
                ProtoWriter.WriteInt32(29, writer);
            }
            else if (battleActionType2 == S.BattleActionType.ParryMastered)
            {
                ProtoWriter.WriteInt32(30, writer);
            }
            else if (battleActionType2 == S.BattleActionType.CounterAttackMastered)
            {
                ProtoWriter.WriteInt32(31, writer);
            }
            else
            {
                ProtoWriter.ThrowEnumException(writer, battleActionType1);
            }
        }
        // MoveDistance, field 4, written as a 4-byte little-endian float under the Fixed32 wire
        // type. The != 0f test also treats -0f as zero and skips it, while NaN compares unequal to
        // 0f and is written.
        float single = object_.MoveDistance;
        if (single != 0f)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(single, writer);
        }
        // Frames, field 5, a repeated message. Each element gets its own header with the
        // length-delimited wire type, and its body is encoded by the MoveFrameData Write overload
        // between StartSubItem and EndSubItem, which supply the length prefix. A null list and an
        // empty list both produce no bytes, so a reader cannot tell them apart.
        List<S.MoveFrameData> moveFrameDatas = object_.Frames;
        if (moveFrameDatas != null)
        {
            foreach (S.MoveFrameData current_ in moveFrameDatas)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(current_, writer);
                UserProfileSerializer.Write(current_, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // BlendParameter, field 7, Fixed32 float, left out when it equals 0f.
        float single1 = object_.BlendParameter;
        if (single1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(single1, writer);
        }
        // NormalizedTime, field 8, same encoding and zero rule as BlendParameter.
        float single2 = object_.NormalizedTime;
        if (single2 != 0f)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(single2, writer);
        }
        // Last, any unknown fields kept on the instance from an earlier read are written back, so
        // fields this code has no case for survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(object_, writer);
    }
}
