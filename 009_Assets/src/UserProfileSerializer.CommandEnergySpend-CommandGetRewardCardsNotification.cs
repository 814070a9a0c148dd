public sealed partial class UserProfileSerializer : ProtoBuf.Meta.TypeModel
{
    private static void Write(S.CommandEnergySpend obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The check compares exact runtime types, so a subclass of CommandEnergySpend is rejected
        // with an exception rather than written as its base type. The cast to object keeps this a
        // plain reference comparison of the two Type instances.
        if((object)obj.GetType() != typeof(S.CommandEnergySpend))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandEnergySpend), obj.GetType());
        }
        // Amount is written only when it is non-zero, because a missing field reads back as the
        // int default. For example, Amount 5 produces the two bytes 0x08 0x05: a field-1 varint
        // header, then the value. Amount 0 produces no bytes for this field.
        int num = default(int);
        num = obj.Amount;
        if(num != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // WriteInt32 on a varint field encodes negative amounts in sign-extended form, so a
            // negative value costs ten bytes on the wire instead of one.
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // Unknown fields kept from an earlier Read of this object go out after the known field.
        // Without this step they would be lost when the object is written again.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Fills obj, or a new instance when obj is null, from fields read until the end of the current
    /// message or sub-item. When obj is already set, only the fields present in the input are
    /// overwritten, so calling this on an existing object merges the input into it.
    /// </summary>
    private static S.CommandEnergySpend Read(S.CommandEnergySpend obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        // Each positive result is a field number for the switch below.
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    // The instance is created lazily and registered with the reader before any
                    // field value is stored, so reference tracking in the reader sees the same
                    // object that is returned.
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandEnergySpend(), source);
                    int num1 = default(int);
                    num1 = source.ReadInt32();
                    obj.Amount = num1;
                    break;
                // Field numbers this type does not know are not skipped and lost; they are kept as
                // extension data on obj so that a later Write can send them on.
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandEnergySpend(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty input never enters the loop, so this line makes sure a fresh, registered
        // instance is returned rather than null.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandEnergySpend(), source);
        return obj;
    }

    /// <summary>
    /// CommandEnteredLeaderboardScreen has no known fields, so its encoding is empty apart from any
    /// extension data it carries.
    /// </summary>
    private static void Write(S.CommandEnteredLeaderboardScreen obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(S.CommandEnteredLeaderboardScreen))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandEnteredLeaderboardScreen), obj.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// With no known fields, every header read here goes to the default branch. An empty input
    /// yields a new empty instance.
    /// </summary>
    private static S.CommandEnteredLeaderboardScreen Read(S.CommandEnteredLeaderboardScreen obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandEnteredLeaderboardScreen(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandEnteredLeaderboardScreen(), source);
        return obj;
    }

    private static void Write(S.CommandEquipCard obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(S.CommandEquipCard))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandEquipCard), obj.GetType());
        }
        // The nested ItemCardState is written only when it is set; a null reference produces no
        // bytes, and on reading it stays at whatever the object already held.
        S.ItemCardState val = default(S.ItemCardState);
        val = obj.itemCardState;
        if(val != null)
        {
            // WireType.String means length-delimited, which is how a nested message is framed.
            // Field 1 with this wire type has the header byte 0x0A.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken uObj1;
            // StartSubItem and EndSubItem must be paired around the nested Write; the token lets
            // the writer put the nested message's byte length in front of its content.
            uObj1 = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
            // Overload resolution picks the Write for ItemCardState, so the nested object gets its
            // own type check, fields and extension data.
            Write(val, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(uObj1, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the one nested field into the command. If the input repeats field 1, each later copy
    /// is merged into the ItemCardState already read.
    /// </summary>
    private static S.CommandEquipCard Read(S.CommandEquipCard obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandEquipCard(), source);
                    S.ItemCardState val = default(S.ItemCardState);
                    // The current itemCardState is passed into the nested Read, so an existing
                    // nested object is filled in place rather than replaced.
                    val = obj.itemCardState;
                    global::ProtoBuf.SubItemToken token1;
                    S.ItemCardState val2;
                    // The nested Read must sit between StartSubItem and EndSubItem. The token
                    // limits reading to the length-prefixed bytes, so the inner loop stops at the
                    // nested message's end and not at the end of the whole input.
                    token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    val2 = Read(val, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
                    S.ItemCardState val1 = default(S.ItemCardState);
                    val1 = val2;
                    // A null result leaves the field untouched; a non-null result is assigned even
                    // when it is the same instance that was passed in.
                    if(val1 != null)
                    {
                        obj.itemCardState = val1;
                    }
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandEquipCard(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandEquipCard(), source);
        return obj;
    }

    /// <summary>
    /// CommandEquipCardWithoutOwning uses the same wire layout as CommandEquipCard: one optional
    /// ItemCardState in field 1. Bytes written for one type can therefore be read as the other.
    /// </summary>
    private static void Write(S.CommandEquipCardWithoutOwning obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(S.CommandEquipCardWithoutOwning))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandEquipCardWithoutOwning), obj.GetType());
        }
        S.ItemCardState val = default(S.ItemCardState);
        val = obj.itemCardState;
        if(val != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken uObj1;
            uObj1 = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
            Write(val, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(uObj1, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the same layout as the CommandEquipCard Read, merging repeated copies of field 1 into
    /// the existing nested state.
    /// </summary>
    private static S.CommandEquipCardWithoutOwning Read(S.CommandEquipCardWithoutOwning obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandEquipCardWithoutOwning(), source);
                    S.ItemCardState val = default(S.ItemCardState);
                    val = obj.itemCardState;
                    global::ProtoBuf.SubItemToken token1;
                    S.ItemCardState val2;
                    token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    val2 = Read(val, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
                    S.ItemCardState val1 = default(S.ItemCardState);
                    val1 = val2;
                    if(val1 != null)
                    {
                        obj.itemCardState = val1;
                    }
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandEquipCardWithoutOwning(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandEquipCardWithoutOwning(), source);
        return obj;
    }

    private static void Write(S.CommandFacebookLogin obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(S.CommandFacebookLogin))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandFacebookLogin), obj.GetType());
        }
        string val = default(string);
        val = obj.FacebookId;
        // Both null and empty strings are left out, so after a round trip an empty FacebookId
        // comes back as whatever the new instance's default is, not necessarily an empty string.
        if(val != null && val != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static S.CommandFacebookLogin Read(S.CommandFacebookLogin obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandFacebookLogin(), source);
                    string val = default(string);
                    // A present field 1 is read as a UTF-8 string. Only a non-null result replaces
                    // the existing FacebookId.
                    val = source.ReadString();
                    if(val != null)
                    {
                        obj.FacebookId = val;
                    }
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandFacebookLogin(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandFacebookLogin(), source);
        return obj;
    }

    /// <summary>
    /// Same single-string layout as the Facebook login command, here carrying GameCenterUserId in
    /// field 1.
    /// </summary>
    private static void Write(S.CommandGameCenterLogin obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(S.CommandGameCenterLogin))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandGameCenterLogin), obj.GetType());
        }
        string val = default(string);
        val = obj.GameCenterUserId;
        // Empty and null identifiers are treated alike and omitted.
        if(val != null && val != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static S.CommandGameCenterLogin Read(S.CommandGameCenterLogin obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGameCenterLogin(), source);
                    string val = default(string);
                    val = source.ReadString();
                    if(val != null)
                    {
                        obj.GameCenterUserId = val;
                    }
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGameCenterLogin(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGameCenterLogin(), source);
        return obj;
    }

    /// <summary>
    /// Carries CampaignId as a single optional string in field 1, with the same null-or-empty
    /// omission rule as the login commands.
    /// </summary>
    private static void Write(S.CommandGetBlockerNotification obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(S.CommandGetBlockerNotification))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandGetBlockerNotification), obj.GetType());
        }
        string val = default(string);
        val = obj.CampaignId;
        if(val != null && val != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static S.CommandGetBlockerNotification Read(S.CommandGetBlockerNotification obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetBlockerNotification(), source);
                    string val = default(string);
                    // If field 1 appears more than once, the last value read wins.
                    val = source.ReadString();
                    if(val != null)
                    {
                        obj.CampaignId = val;
                    }
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetBlockerNotification(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetBlockerNotification(), source);
        return obj;
    }

    private static void Write(S.CommandGetBonusCardNotification obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(S.CommandGetBonusCardNotification))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandGetBonusCardNotification), obj.GetType());
        }
        // The enum field is left out when it equals BonusCardShowPlace.InBattle. A reader that
        // finds no field 1 never assigns the property, so InBattle has to be the value a new
        // instance starts with for the round trip to match.
        S.BonusCardShowPlace val = default(S.BonusCardShowPlace);
        val = obj.BonusCardShowPlace;
        if(val != S.BonusCardShowPlace.InBattle)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // The switch writes only the enum members it lists, each as its own integer value. Any
            // other value, such as an integer cast to the enum, reaches the default branch and
            // throws instead of writing an unknown number.
            switch(val)
            {
                case S.BonusCardShowPlace.InBattle: global::ProtoBuf.ProtoWriter.WriteInt32((int)S.BonusCardShowPlace.InBattle, dest); break;
                case S.BonusCardShowPlace.AfterBuy: global::ProtoBuf.ProtoWriter.WriteInt32((int)S.BonusCardShowPlace.AfterBuy, dest); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the optional enum field; an absent field leaves BonusCardShowPlace as the instance
    /// already had it.
    /// </summary>
    private static S.CommandGetBonusCardNotification Read(S.CommandGetBonusCardNotification obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetBonusCardNotification(), source);
                    S.BonusCardShowPlace val = default(S.BonusCardShowPlace);
                    // The raw integer is mapped back through an explicit switch, so only the
                    // listed members are accepted.
                    int num1 = source.ReadInt32();
                    switch(num1)
                    {
                        case (int)S.BonusCardShowPlace.InBattle: val = S.BonusCardShowPlace.InBattle; break;
                        case (int)S.BonusCardShowPlace.AfterBuy: val = S.BonusCardShowPlace.AfterBuy; break;
                        // An unlisted number throws through the reader. The assignment below is
                        // reached only with a mapped value.
                        default: source.ThrowEnumException(typeof(S.BonusCardShowPlace), num1); break;
                    }
                    obj.BonusCardShowPlace = val;
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetBonusCardNotification(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetBonusCardNotification(), source);
        return obj;
    }

    /// <summary>
    /// CommandGetCard nests a CardState rather than an ItemCardState, using the same
    /// length-delimited field 1 and the CardState overload of Write.
    /// </summary>
    private static void Write(S.CommandGetCard obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(S.CommandGetCard))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandGetCard), obj.GetType());
        }
        S.CardState val = default(S.CardState);
        val = obj.CardState;
        if(val != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken uObj1;
            uObj1 = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
            Write(val, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(uObj1, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static S.CommandGetCard Read(S.CommandGetCard obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetCard(), source);
                    S.CardState val = default(S.CardState);
                    val = obj.CardState;
                    global::ProtoBuf.SubItemToken token1;
                    S.CardState val2;
                    token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing the current CardState merges the input into it, in the same way as
                    // the ItemCardState reads above.
                    val2 = Read(val, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
                    S.CardState val1 = default(S.CardState);
                    val1 = val2;
                    if(val1 != null)
                    {
                        obj.CardState = val1;
                    }
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetCard(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetCard(), source);
        return obj;
    }

    /// <summary>
    /// CommandGetEnergy has the same layout as CommandEnergySpend: one int32 Amount in field 1,
    /// omitted when 0.
    /// </summary>
    private static void Write(S.CommandGetEnergy obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(S.CommandGetEnergy))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandGetEnergy), obj.GetType());
        }
        int num = default(int);
        num = obj.Amount;
        if(num != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static S.CommandGetEnergy Read(S.CommandGetEnergy obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetEnergy(), source);
                    int num1 = default(int);
                    num1 = source.ReadInt32();
                    // Amount is assigned unconditionally once field 1 is present, so an explicit 0
                    // on the wire does reset a non-zero Amount on an existing object.
                    obj.Amount = num1;
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetEnergy(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetEnergy(), source);
        return obj;
    }

    /// <summary>
    /// The single string field 1 holds the command's tag, omitted when null or empty.
    /// </summary>
    private static void Write(S.CommandGetFromTag obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(S.CommandGetFromTag))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandGetFromTag), obj.GetType());
        }
        string val = default(string);
        val = obj.tag;
        if(val != null && val != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static S.CommandGetFromTag Read(S.CommandGetFromTag obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetFromTag(), source);
                    string val = default(string);
                    val = source.ReadString();
                    if(val != null)
                    {
                        obj.tag = val;
                    }
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetFromTag(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetFromTag(), source);
        return obj;
    }

    /// <summary>
    /// CommandGetNewCard uses the same single nested ItemCardState layout as the equip commands.
    /// </summary>
    private static void Write(S.CommandGetNewCard obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(S.CommandGetNewCard))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandGetNewCard), obj.GetType());
        }
        S.ItemCardState val = default(S.ItemCardState);
        val = obj.itemCardState;
        if(val != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken uObj1;
            uObj1 = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
            Write(val, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(uObj1, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static S.CommandGetNewCard Read(S.CommandGetNewCard obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetNewCard(), source);
                    S.ItemCardState val = default(S.ItemCardState);
                    val = obj.itemCardState;
                    global::ProtoBuf.SubItemToken token1;
                    S.ItemCardState val2;
                    token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    val2 = Read(val, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
                    S.ItemCardState val1 = default(S.ItemCardState);
                    val1 = val2;
                    if(val1 != null)
                    {
                        obj.itemCardState = val1;
                    }
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetNewCard(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetNewCard(), source);
        return obj;
    }

    /// <summary>
    /// The nested message here is a CommandGetRewardCardsNotification, whose Write appears at the
    /// end of this partial class. This notification is that reward notification wrapped in field 1.
    /// </summary>
    private static void Write(S.CommandGetPvpPrizeNotification obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(S.CommandGetPvpPrizeNotification))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandGetPvpPrizeNotification), obj.GetType());
        }
        S.CommandGetRewardCardsNotification val = default(S.CommandGetRewardCardsNotification);
        val = obj.CommandGetRewardCardsNotification;
        if(val != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken uObj1;
            uObj1 = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
            // This calls the CommandGetRewardCardsNotification overload, so the wrapped
            // notification's cards, screen state, package type and tags are written inside this
            // field's length prefix.
            Write(val, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(uObj1, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static S.CommandGetPvpPrizeNotification Read(S.CommandGetPvpPrizeNotification obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetPvpPrizeNotification(), source);
                    S.CommandGetRewardCardsNotification val = default(S.CommandGetRewardCardsNotification);
                    val = obj.CommandGetRewardCardsNotification;
                    global::ProtoBuf.SubItemToken token1;
                    S.CommandGetRewardCardsNotification val2;
                    token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The wrapped notification is read by the Read overload for
                    // CommandGetRewardCardsNotification, merging into any notification already on
                    // obj.
                    val2 = Read(val, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
                    S.CommandGetRewardCardsNotification val1 = default(S.CommandGetRewardCardsNotification);
                    val1 = val2;
                    if(val1 != null)
                    {
                        obj.CommandGetRewardCardsNotification = val1;
                    }
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetPvpPrizeNotification(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetPvpPrizeNotification(), source);
        return obj;
    }

    /// <summary>
    /// QuestId travels as an optional string in field 1, following the same null-or-empty rule as
    /// the other string commands.
    /// </summary>
    private static void Write(S.CommandGetQuestRevenue obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(S.CommandGetQuestRevenue))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandGetQuestRevenue), obj.GetType());
        }
        string val = default(string);
        val = obj.QuestId;
        if(val != null && val != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static S.CommandGetQuestRevenue Read(S.CommandGetQuestRevenue obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetQuestRevenue(), source);
                    string val = default(string);
                    val = source.ReadString();
                    if(val != null)
                    {
                        obj.QuestId = val;
                    }
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetQuestRevenue(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetQuestRevenue(), source);
        return obj;
    }

    /// <summary>
    /// setId is the only field, written as a string in field 1 when it is non-empty.
    /// </summary>
    private static void Write(S.CommandGetRewardCards obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(S.CommandGetRewardCards))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandGetRewardCards), obj.GetType());
        }
        string val = default(string);
        val = obj.setId;
        if(val != null && val != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static S.CommandGetRewardCards Read(S.CommandGetRewardCards obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetRewardCards(), source);
                    string val = default(string);
                    val = source.ReadString();
                    if(val != null)
                    {
                        obj.setId = val;
                    }
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetRewardCards(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new S.CommandGetRewardCards(), source);
        return obj;
    }

    /// <summary>
    /// Writes up to four fields in number order: repeated cards in 1, an enum in 2, a string in 3
    /// and repeated tags in 4, followed by extension data.
    /// </summary>
    private static void Write(S.CommandGetRewardCardsNotification obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(S.CommandGetRewardCardsNotification))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandGetRewardCardsNotification), obj.GetType());
        }
        System.Collections.Generic.List<S.CardState> val = default(System.Collections.Generic.List<S.CardState>);
        val = obj.rewardCards;
        // A null list and an empty list both write nothing for field 1, so a reader cannot tell
        // them apart.
        if(val != null)
        {
            System.Collections.Generic.List<S.CardState> uArr;
            uArr = val;
            // Each card becomes its own field-1 record with its own length prefix; there is no
            // outer count or packing. For example, three cards give three 0x0A-headed sub-messages
            // in list order, and a reader rebuilds the list by appending each one as it arrives.
            for (int i = 0; i < uArr.Count; i++)
            {
                S.CardState val1 = default(S.CardState);
                val1 = uArr[i];
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken uObj1;
                    uObj1 = global::ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
                    // Each element is written through the CardState overload, which type-checks it
                    // and writes its fields and extension data.
                    Write(val1, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(uObj1, dest);
                }
            }
        }
        S.RewardScreenState val2 = default(S.RewardScreenState);
        val2 = obj.rewardScreenState;
        // ToEquipmentAndContinue is the value left off the wire, so on reading it must also be
        // what the property holds when field 2 is absent.
        if(val2 != S.RewardScreenState.ToEquipmentAndContinue)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            // Only the three listed members are written, as their integer values under field 2.
            // Any other enum value throws.
            switch(val2)
            {
                case S.RewardScreenState.ToEquipmentAndContinue: global::ProtoBuf.ProtoWriter.WriteInt32((int)S.RewardScreenState.ToEquipmentAndContinue, dest); break;
                case S.RewardScreenState.ToEquipment: global::ProtoBuf.ProtoWriter.WriteInt32((int)S.RewardScreenState.ToEquipment, dest); break;
                case S.RewardScreenState.ToContinue: global::ProtoBuf.ProtoWriter.WriteInt32((int)S.RewardScreenState.ToContinue, dest); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val2); break;
            }
        }
        string val3 = default(string);
        val3 = obj.PackageType;
        // PackageType follows the usual string rule, where null and empty are both omitted from
        // field 3.
        if(val3 != null && val3 != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val3, dest);
        }
        System.Collections.Generic.List<string> val4 = default(System.Collections.Generic.List<string>);
        val4 = obj.BonusTags;
        // BonusTags are written like the cards: one field-4 string record per element, in list
        // order, with nothing written for a null or empty list.
        if(val4 != null)
        {
            System.Collections.Generic.List<string> uArr1;
            uArr1 = val4;
            for (int i = 0; i < uArr1.Count; i++)
            {
                string val5 = default(string);
                val5 = uArr1[i];
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val5, dest);
                }
            }
        }
        // Extension data comes after all four known fields, so unknown fields picked up when
        // reading are written again after the known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
