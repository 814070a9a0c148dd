using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class UserProfileSerializer : TypeModel
{
    private static S.MoveFrameData Read(S.MoveFrameData object_, ProtoReader reader)
    {
        S.AnimationId animationId = default(S.AnimationId);
        S.MoveFrameState moveFrameState = default(S.MoveFrameState);
        SubItemToken token;
        int key_;
        while ((key_ = reader.ReadFieldHeader()) > 0)
        {
            int key;
            S.Vect3 position;
            switch (key_)
            {
                case 1:
                    if (object_ == null)
                    {
                        S.MoveFrameData mfrom = new S.MoveFrameData();
                        ProtoReader.NoteObject(mfrom, reader);
                        object_ = mfrom;
                    }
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
                    S.Vect3 weaponRootPos = object_.WeaponRootPos;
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
                    int num = reader.ReadInt32();
                    if (num == 0)
                    {
                        moveFrameState = S.MoveFrameState.Hit;
                    }
                    else if (num == 1)
                    {
                        moveFrameState = S.MoveFrameState.Protect;
                    }
                    else if (num == 2)
                    {
                        moveFrameState = S.MoveFrameState.Dodge;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(S.MoveFrameState), num);
                    }
                    object_.State = moveFrameState;
                    continue;
                case 6:
                    if (object_ == null)
                    {
                        S.MoveFrameData mfrom5 = new S.MoveFrameData();
                        ProtoReader.NoteObject(mfrom5, reader);
                        object_ = mfrom5;
                    }
                    int key1 = reader.ReadInt32();
                    if (key1 == 0)
                    {
                        animationId = S.AnimationId.Idle;
                    }
                    else if (key1 == 1)
                    {
                        animationId = S.AnimationId.PunchSequence1;
                    }
                    else if (key1 == 2)
                    {
                        animationId = S.AnimationId.PunchSequence2;
                    }
                    else if (key1 == 3)
                    {
                        animationId = S.AnimationId.PunchSequence3;
                    }
                    else if (key1 == 4)
                    {
                        animationId = S.AnimationId.HeavyPunchSequence1;
                    }
                    else if (key1 == 5)
                    {
                        animationId = S.AnimationId.HeavyPunchSequence2;
                    }
                    else if (key1 == 6)
                    {
                        animationId = S.AnimationId.Jab;
                    }
                    else if (key1 == 7)
                    {
                        animationId = S.AnimationId.Cross;
                    }
                    else if (key1 == 8)
                    {
                        animationId = S.AnimationId.Hook;
                    }
                    else if (key1 == 9)
                    {
                        animationId = S.AnimationId.Uppercut;
                    }
                    else if (key1 == 10)
                    {
                        animationId = S.AnimationId.HighKick;
                    }
                    else if (key1 == 11)
                    {
                        animationId = S.AnimationId.LowKick;
                    }
                    else if (key1 == 12)
                    {
                        animationId = S.AnimationId.Roundhouse;
                    }
                    else if (key1 == 13)
                    {
                        animationId = S.AnimationId.BodyShot;
                    }
                    else if (key1 == 14)
                    {
                        animationId = S.AnimationId.HeadSnap;
                    }
                    else if (key1 == 15)
                    {
                        animationId = S.AnimationId.KidneyShot;
                    }
                    else if (key1 == 16)
                    {
                        animationId = S.AnimationId.HitReact;
                    }
                    else if (key1 == 17)
                    {
                        animationId = S.AnimationId.Knockback;
                    }
                    else if (key1 == 18)
                    {
                        animationId = S.AnimationId.KnockdownStart;
                    }
                    else if (key1 == 19)
                    {
                        animationId = S.AnimationId.KnockdownLoop;
                    }
                    else if (key1 == 20)
                    {
                        animationId = S.AnimationId.GetUp;
                    }
                    else if (key1 == 21)
                    {
                        animationId = S.AnimationId.GetUpSlow;
                    }
                    else if (key1 == 22)
                    {
                        animationId = S.AnimationId.GetUpQuick;
                    }
                    else if (key1 == 23)
                    {
                        animationId = S.AnimationId.GetUpSequence;
                    }
                    else if (key1 == 24)
                    {
                        animationId = S.AnimationId.Dodge;
                    }
                    else if (key1 == 25)
                    {
                        animationId = S.AnimationId.Block;
                    }
                    else if (key1 == 26)
                    {
                        animationId = S.AnimationId.Guard;
                    }
                    else if (key1 == 27)
                    {
                        animationId = S.AnimationId.Victory;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(S.AnimationId), key1);
                    }
                    object_.AnimId = animationId;
                    continue;
                case 7:
                    if (object_ == null)
                    {
                        S.MoveFrameData mfrom6 = new S.MoveFrameData();
                        ProtoReader.NoteObject(mfrom6, reader);
                        object_ = mfrom6;
                    }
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
                    bool flag = reader.ReadBoolean();
                    object_.IsInTransition = flag;
                    continue;
                default:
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
        if (object_ == null)
        {
            S.MoveFrameData mfrom10 = new S.MoveFrameData();
            ProtoReader.NoteObject(mfrom10, reader);
            object_ = mfrom10;
        }
        return object_;
    }

    private static void Write(S.MoveFrameState object_, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        if (object_ == S.MoveFrameState.Hit)
        {
            ProtoWriter.WriteInt32(0, writer);
            return;
        }
        else if (object_ == S.MoveFrameState.Protect)
        {
            ProtoWriter.WriteInt32(1, writer);
            return;
        }
        else if (object_ == S.MoveFrameState.Dodge)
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

    private static S.MoveFrameState Read(S.MoveFrameState object_, ProtoReader reader)
    {
        S.MoveFrameState moveFrameState = default(S.MoveFrameState);
        int num = reader.ReadInt32();
        if (num == 0)
        {
            moveFrameState = S.MoveFrameState.Hit;
        }
        else if (num == 1)
        {
            moveFrameState = S.MoveFrameState.Protect;
        }
        else if (num == 2)
        {
            moveFrameState = S.MoveFrameState.Dodge;
        }
        else
        {
            reader.ThrowEnumException(typeof(S.MoveFrameState), num);
        }
        return moveFrameState;
    }

    private static void Write(S.MoveRecordData object_, ProtoWriter writer)
    {
        if (object_.GetType() != typeof(S.MoveRecordData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(S.MoveRecordData), object_.GetType());
        }
        S.AnimationId animationId = object_.FromAnim;
        S.AnimationId animationId1 = animationId;
        if (animationId != S.AnimationId.Idle)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            S.AnimationId animationId2 = animationId1;
            if (animationId2 == S.AnimationId.Idle)
            {
                ProtoWriter.WriteInt32(0, writer);
            }
            else if (animationId2 == S.AnimationId.PunchSequence1)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else if (animationId2 == S.AnimationId.PunchSequence2)
            {
                ProtoWriter.WriteInt32(2, writer);
            }
            else if (animationId2 == S.AnimationId.PunchSequence3)
            {
                ProtoWriter.WriteInt32(3, writer);
            }
            else if (animationId2 == S.AnimationId.HeavyPunchSequence1)
            {
                ProtoWriter.WriteInt32(4, writer);
            }
            else if (animationId2 == S.AnimationId.HeavyPunchSequence2)
            {
                ProtoWriter.WriteInt32(5, writer);
            }
            else if (animationId2 == S.AnimationId.Jab)
            {
                ProtoWriter.WriteInt32(6, writer);
            }
            else if (animationId2 == S.AnimationId.Cross)
            {
                ProtoWriter.WriteInt32(7, writer);
            }
            else if (animationId2 == S.AnimationId.Hook)
            {
                ProtoWriter.WriteInt32(8, writer);
            }
            else if (animationId2 == S.AnimationId.Uppercut)
            {
                ProtoWriter.WriteInt32(9, writer);
            }
            else if (animationId2 == S.AnimationId.HighKick)
            {
                ProtoWriter.WriteInt32(10, writer);
            }
            else if (animationId2 == S.AnimationId.LowKick)
            {
                ProtoWriter.WriteInt32(11, writer);
            }
            else if (animationId2 == S.AnimationId.Roundhouse)
            {
                ProtoWriter.WriteInt32(12, writer);
            }
            else if (animationId2 == S.AnimationId.BodyShot)
            {
                ProtoWriter.WriteInt32(13, writer);
            }
            else if (animationId2 == S.AnimationId.HeadSnap)
            {
                ProtoWriter.WriteInt32(14, writer);
            }
            else if (animationId2 == S.AnimationId.KidneyShot)
            {
                ProtoWriter.WriteInt32(15, writer);
            }
            else if (animationId2 == S.AnimationId.HitReact)
            {
                ProtoWriter.WriteInt32(16, writer);
            }
            else if (animationId2 == S.AnimationId.Knockback)
            {
                ProtoWriter.WriteInt32(17, writer);
            }
            else if (animationId2 == S.AnimationId.KnockdownStart)
            {
                ProtoWriter.WriteInt32(18, writer);
            }
            else if (animationId2 == S.AnimationId.KnockdownLoop)
            {
                ProtoWriter.WriteInt32(19, writer);
            }
            else if (animationId2 == S.AnimationId.GetUp)
            {
                ProtoWriter.WriteInt32(20, writer);
            }
            else if (animationId2 == S.AnimationId.GetUpSlow)
            {
                ProtoWriter.WriteInt32(21, writer);
            }
            else if (animationId2 == S.AnimationId.GetUpQuick)
            {
                ProtoWriter.WriteInt32(22, writer);
            }
            else if (animationId2 == S.AnimationId.GetUpSequence)
            {
                ProtoWriter.WriteInt32(23, writer);
            }
            else if (animationId2 == S.AnimationId.Dodge)
            {
                ProtoWriter.WriteInt32(24, writer);
            }
            else if (animationId2 == S.AnimationId.Block)
            {
                ProtoWriter.WriteInt32(25, writer);
            }
            else if (animationId2 == S.AnimationId.Guard)
            {
                ProtoWriter.WriteInt32(26, writer);
            }
            else if (animationId2 == S.AnimationId.Victory)
            {
                ProtoWriter.WriteInt32(27, writer);
            }
            else
            {
                ProtoWriter.ThrowEnumException(writer, animationId1);
            }
        }
        animationId = object_.ToAnim;
        animationId1 = animationId;
        if (animationId != S.AnimationId.Idle)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
            S.AnimationId animationId3 = animationId1;
            if (animationId3 == S.AnimationId.Idle)
            {
                ProtoWriter.WriteInt32(0, writer);
            }
            else if (animationId3 == S.AnimationId.PunchSequence1)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else if (animationId3 == S.AnimationId.PunchSequence2)
            {
                ProtoWriter.WriteInt32(2, writer);
            }
            else if (animationId3 == S.AnimationId.PunchSequence3)
            {
                ProtoWriter.WriteInt32(3, writer);
            }
            else if (animationId3 == S.AnimationId.HeavyPunchSequence1)
            {
                ProtoWriter.WriteInt32(4, writer);
            }
            else if (animationId3 == S.AnimationId.HeavyPunchSequence2)
            {
                ProtoWriter.WriteInt32(5, writer);
            }
            else if (animationId3 == S.AnimationId.Jab)
            {
                ProtoWriter.WriteInt32(6, writer);
            }
            else if (animationId3 == S.AnimationId.Cross)
            {
                ProtoWriter.WriteInt32(7, writer);
            }
            else if (animationId3 == S.AnimationId.Hook)
            {
                ProtoWriter.WriteInt32(8, writer);
            }
            else if (animationId3 == S.AnimationId.Uppercut)
            {
                ProtoWriter.WriteInt32(9, writer);
            }
            else if (animationId3 == S.AnimationId.HighKick)
            {
                ProtoWriter.WriteInt32(10, writer);
            }
            else if (animationId3 == S.AnimationId.LowKick)
            {
                ProtoWriter.WriteInt32(11, writer);
            }
            else if (animationId3 == S.AnimationId.Roundhouse)
            {
                ProtoWriter.WriteInt32(12, writer);
            }
            else if (animationId3 == S.AnimationId.BodyShot)
            {
                ProtoWriter.WriteInt32(13, writer);
            }
            else if (animationId3 == S.AnimationId.HeadSnap)
            {
                ProtoWriter.WriteInt32(14, writer);
            }
            else if (animationId3 == S.AnimationId.KidneyShot)
            {
                ProtoWriter.WriteInt32(15, writer);
            }
            else if (animationId3 == S.AnimationId.HitReact)
            {
                ProtoWriter.WriteInt32(16, writer);
            }
            else if (animationId3 == S.AnimationId.Knockback)
            {
                ProtoWriter.WriteInt32(17, writer);
            }
            else if (animationId3 == S.AnimationId.KnockdownStart)
            {
                ProtoWriter.WriteInt32(18, writer);
            }
            else if (animationId3 == S.AnimationId.KnockdownLoop)
            {
                ProtoWriter.WriteInt32(19, writer);
            }
            else if (animationId3 == S.AnimationId.GetUp)
            {
                ProtoWriter.WriteInt32(20, writer);
            }
            else if (animationId3 == S.AnimationId.GetUpSlow)
            {
                ProtoWriter.WriteInt32(21, writer);
            }
            else if (animationId3 == S.AnimationId.GetUpQuick)
            {
                ProtoWriter.WriteInt32(22, writer);
            }
            else if (animationId3 == S.AnimationId.GetUpSequence)
            {
                ProtoWriter.WriteInt32(23, writer);
            }
            else if (animationId3 == S.AnimationId.Dodge)
            {
                ProtoWriter.WriteInt32(24, writer);
            }
            else if (animationId3 == S.AnimationId.Block)
            {
                ProtoWriter.WriteInt32(25, writer);
            }
            else if (animationId3 == S.AnimationId.Guard)
            {
                ProtoWriter.WriteInt32(26, writer);
            }
            else if (animationId3 == S.AnimationId.Victory)
            {
                ProtoWriter.WriteInt32(27, writer);
            }
            else
            {
                ProtoWriter.ThrowEnumException(writer, animationId1);
            }
        }
        S.BattleActionType battleActionType = object_.ActionType;
        S.BattleActionType battleActionType1 = battleActionType;
        if (battleActionType != S.BattleActionType.Idle)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
            S.BattleActionType battleActionType2 = battleActionType1;
            if (battleActionType2 == S.BattleActionType.Idle)
            {
                ProtoWriter.WriteInt32(0, writer);
            }
            else if (battleActionType2 == S.BattleActionType.Punch)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else if (battleActionType2 == S.BattleActionType.PunchSequence1)
            {
                ProtoWriter.WriteInt32(2, writer);
            }
            else if (battleActionType2 == S.BattleActionType.PunchSequence2)
            {
                ProtoWriter.WriteInt32(3, writer);
            }
            else if (battleActionType2 == S.BattleActionType.PunchSequence3)
            {
                ProtoWriter.WriteInt32(4, writer);
            }
            else if (battleActionType2 == S.BattleActionType.HeavyPunchSequence1)
            {
                ProtoWriter.WriteInt32(5, writer);
            }
            else if (battleActionType2 == S.BattleActionType.HeavyPunchSequence2)
            {
                ProtoWriter.WriteInt32(6, writer);
            }
            else if (battleActionType2 == S.BattleActionType.JabJab)
            {
                ProtoWriter.WriteInt32(7, writer);
            }
            else if (battleActionType2 == S.BattleActionType.JabCross)
            {
                ProtoWriter.WriteInt32(8, writer);
            }
            else if (battleActionType2 == S.BattleActionType.JabHook)
            {
                ProtoWriter.WriteInt32(9, writer);
            }
            else if (battleActionType2 == S.BattleActionType.JabUppercut)
            {
                ProtoWriter.WriteInt32(10, writer);
            }
            else if (battleActionType2 == S.BattleActionType.CrossRight)
            {
                ProtoWriter.WriteInt32(11, writer);
            }
            else if (battleActionType2 == S.BattleActionType.HookRight)
            {
                ProtoWriter.WriteInt32(12, writer);
            }
            else if (battleActionType2 == S.BattleActionType.UppercutRight)
            {
                ProtoWriter.WriteInt32(13, writer);
            }
            else if (battleActionType2 == S.BattleActionType.BodyShot)
            {
                ProtoWriter.WriteInt32(14, writer);
            }
            else if (battleActionType2 == S.BattleActionType.HighKick)
            {
                ProtoWriter.WriteInt32(17, writer);
            }
            else if (battleActionType2 == S.BattleActionType.LowKick)
            {
                ProtoWriter.WriteInt32(18, writer);
            }
            else if (battleActionType2 == S.BattleActionType.RoundhouseKick)
            {
                ProtoWriter.WriteInt32(19, writer);
            }
            else if (battleActionType2 == S.BattleActionType.Hit)
            {
                ProtoWriter.WriteInt32(20, writer);
            }
            else if (battleActionType2 == S.BattleActionType.HitBack)
            {
                ProtoWriter.WriteInt32(21, writer);
            }
            else if (battleActionType2 == S.BattleActionType.HitKnockback)
            {
                ProtoWriter.WriteInt32(22, writer);
            }
            else if (battleActionType2 == S.BattleActionType.Knockdown)
            {
                ProtoWriter.WriteInt32(23, writer);
            }
            else if (battleActionType2 == S.BattleActionType.GetUpSlow)
            {
                ProtoWriter.WriteInt32(24, writer);
            }
            else if (battleActionType2 == S.BattleActionType.GetUpQuick)
            {
                ProtoWriter.WriteInt32(25, writer);
            }
            else if (battleActionType2 == S.BattleActionType.GetUpSequence)
            {
                ProtoWriter.WriteInt32(26, writer);
            }
            else if (battleActionType2 == S.BattleActionType.Dodge)
            {
                ProtoWriter.WriteInt32(27, writer);
            }
            else if (battleActionType2 == S.BattleActionType.Block)
            {
                ProtoWriter.WriteInt32(28, writer);
            }
            else if (battleActionType2 == S.BattleActionType.Guard)
            {
                ProtoWriter.WriteInt32(29, writer);
            }
            else if (battleActionType2 == S.BattleActionType.Victory)
            {
                ProtoWriter.WriteInt32(30, writer);
            }
            else if (battleActionType2 == S.BattleActionType.Lose)
            {
                ProtoWriter.WriteInt32(31, writer);
            }
            else
            {
                ProtoWriter.ThrowEnumException(writer, battleActionType1);
            }
        }
        float single = object_.MoveDistance;
        if (single != 0f)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(single, writer);
        }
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
        float single1 = object_.BlendParameter;
        if (single1 != 0f)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(single1, writer);
        }
        float single2 = object_.NormalizedTime;
        if (single2 != 0f)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(single2, writer);
        }
        ProtoWriter.AppendExtensionData(object_, writer);
    }
}
