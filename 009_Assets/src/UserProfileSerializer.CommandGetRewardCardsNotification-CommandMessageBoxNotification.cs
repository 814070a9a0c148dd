/*
 * Reads and writes protobuf wire data for a group of command and notification message types, as
 * one part of the partial TypeModel subclass UserProfileSerializer. Each Write first checks that
 * the object is exactly the declared type. It then emits each field that differs from its default
 * under a fixed field number and wire type, and ends by appending any unknown fields the object
 * holds. Each Read loops over field headers until the reader reports the end of the message,
 * creating its target lazily and registering it with NoteObject, then assigns known fields and
 * keeps the rest as extension data. Nested CardState items go through another Read overload of
 * this class, bracketed by StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
#pragma warning disable CS0612, CS0618
public sealed partial class UserProfileSerializer : TypeModel {
    /// <summary>
    /// Decodes CommandGetRewardCardsNotification fields 1 to 4 into obj, or into a new instance
    /// when obj is null; passing an existing instance merges the incoming fields into it rather
    /// than replacing it.
    /// </summary>
    private static global::S.CommandGetRewardCardsNotification Read(global::S.CommandGetRewardCardsNotification obj, ProtoReader reader)
    {
        // Declared outside the loop, so if field 2 appears more than once, each occurrence
        // overwrites it before being assigned to the object.
        global::S.RewardScreenState state = default(global::S.RewardScreenState);
        int num2;
        // ReadFieldHeader returns the next field number, and zero once the message or current
        // sub-item is exhausted, which ends the loop.
        while ((num2 = reader.ReadFieldHeader()) > 0)
        {
            switch (num2)
            {
            case 1:
            {
                // The instance is created only when a field actually arrives; NoteObject registers
                // it with the reader so reference tracking refers to the same object that gets
                // filled in.
                if (obj == null)
                {
                    global::S.CommandGetRewardCardsNotification obj6 = new global::S.CommandGetRewardCardsNotification();
                    ProtoReader.NoteObject(obj6, reader);
                    obj = obj6;
                }
                // Repeated CardState entries from field 1 are added to this list; a fresh list is
                // used when the object holds none.
                List<global::S.CardState> list = obj.rewardCards;
                if (list == null)
                {
                    list = new List<global::S.CardState>();
                }

                // Saving the field number lets the loop below keep consuming entries with that
                // same number without returning to the outer switch.
                int fieldNumber = reader.FieldNumber;
                // For three consecutive field-1 entries, the outer loop consumes the first header,
                // this body reads one card, and TryReadFieldHeader(1) consumes the second and
                // third headers in turn; when the next field has another number it is left unread
                // and the outer loop handles it.
                do
                {
                    List<global::S.CardState> obj5 = list;
                    // StartSubItem limits the reader to the length-prefixed bytes of a single
                    // CardState, so the nested Read stops at its end; EndSubItem must follow with
                    // the same token to restore the outer position.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each entry is read from default(CardState) rather than an existing item, so
                    // no value carries over from the previous entry.
                    global::S.CardState item = 
Read(default(global::S.CardState), reader);
                    ProtoReader.EndSubItem(token, reader);
                    obj5.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));

                continue;
            }
            case 2:
            {
                if (obj == null)
                {
                    global::S.CommandGetRewardCardsNotification obj3 = new global::S.CommandGetRewardCardsNotification();
                    ProtoReader.NoteObject(obj3, reader);
                    obj = obj3;
                }
                // Field 2 is a varint; the raw number is stored back into num2, which is safe
                // because the outer loop overwrites num2 with its next header read.
                num2 = reader.ReadInt32();
                // Only 1, 2 and 3 map to RewardScreenState members; 0, negative numbers and
                // anything above 3 reach ThrowEnumException, which reports the enum type and the
                // offending number.
                switch (num2)
                {
                case 1:
                    state = global::S.RewardScreenState.ToEquipmentAndContinue;
                    break;
                case 2:
                    state = global::S.RewardScreenState.ToEquipment;
                    break;
                case 3:
                    state = global::S.RewardScreenState.ToContinue;
                    break;
                default:
                    reader.ThrowEnumException(typeof(global::S.RewardScreenState), num2);
                    break;
                }

                obj.rewardScreenState = state;
                continue;
            }
            case 3:
            {
                if (obj == null)
                {
                    global::S.CommandGetRewardCardsNotification obj2 = new global::S.CommandGetRewardCardsNotification();
                    ProtoReader.NoteObject(obj2, reader);
                    obj = obj2;
                }
                // PackageType is replaced only by a non-null string; otherwise the value already
                // on obj stays.
                string text3 = reader.ReadString();
                if (text3 != null)
                {
                    obj.PackageType = text3;
                }

                continue;
            }
            case 4:
            {
                if (obj == null)
                {
                    global::S.CommandGetRewardCardsNotification obj4 = new global::S.CommandGetRewardCardsNotification();
                    ProtoReader.NoteObject(obj4, reader);
                    obj = obj4;
                }
                // Field 4 is a repeated string handled like the card list above, but each value is
                // read inline because strings need no sub-item bracket.
                List<string> list2 = obj.BonusTags;
                if (list2 == null)
                {
                    list2 = new List<string>();
                }

                // Example: tags "a", "b" sent as two field-4 entries are both added in this one
                // pass, the second through TryReadFieldHeader(4).
                int fieldNumber2 = reader.FieldNumber;
                do
                {
                    list2.Add(reader.ReadString());
                }
                while (reader.TryReadFieldHeader(fieldNumber2));

                continue;
            }
            }
            // Any field number other than 1 to 4 reaches this point, so unknown fields still force
            // the object to exist.
            if (obj == null)
            {
                global::S.CommandGetRewardCardsNotification obj7 = new global::S.CommandGetRewardCardsNotification();
                ProtoReader.NoteObject(obj7, reader);
                obj = obj7;
            }

            // AppendExtensionData keeps the unknown field's bytes on obj, so a later Write can
            // emit them again instead of dropping them.
            reader.AppendExtensionData(obj);
        }

        // An empty message never enters the loop, so this still returns a new, registered instance
        // rather than null.
        if (obj == null)
        {
            global::S.CommandGetRewardCardsNotification obj8 = new global::S.CommandGetRewardCardsNotification();
            ProtoReader.NoteObject(obj8, reader);
            obj = obj8;
        }

        return obj;
    }

    /// <summary>
    /// Encodes stepId as field 1 and then any stored extension data.
    /// </summary>
    private static void Write(global::S.CommandGetTowerStepRevenue obj, ProtoWriter writer)
    {
        // Exact type comparison: a subclass instance throws here, since this writer only knows the
        // fields of the declared type.
        if (obj.GetType() != typeof(global::S.CommandGetTowerStepRevenue))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandGetTowerStepRevenue), obj.GetType());
        }

        string stepId = obj.stepId;
        // Null and empty stepId are both omitted; reading such a message leaves stepId at whatever
        // the target already held.
        if (stepId != null && stepId != "")
        {
            // Length-delimited wire type: the header is followed by the UTF-8 byte length and then
            // the bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(stepId, writer);
        }

        // Written last, so unknown fields captured by an earlier Read follow the known ones.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Only field 1 is known; every other field number is stored as extension data on the object.
    /// </summary>
    private static global::S.CommandGetTowerStepRevenue Read(global::S.CommandGetTowerStepRevenue obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    global::S.CommandGetTowerStepRevenue obj2 = new global::S.CommandGetTowerStepRevenue();
                    ProtoReader.NoteObject(obj2, reader);
                    obj = obj2;
                }

                // Assigned only for a non-null string, leaving any existing stepId untouched
                // otherwise.
                string text = reader.ReadString();
                if (text != null)
                {
                    obj.stepId = text;
                }

                continue;
            }

            if (obj == null)
            {
                global::S.CommandGetTowerStepRevenue obj3 = new global::S.CommandGetTowerStepRevenue();
                ProtoReader.NoteObject(obj3, reader);
                obj = obj3;
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            global::S.CommandGetTowerStepRevenue obj4 = new global::S.CommandGetTowerStepRevenue();
            ProtoReader.NoteObject(obj4, reader);
            obj = obj4;
        }

        return obj;
    }

    /// <summary>
    /// The message has no known fields, so the output consists only of the extension data held by
    /// obj.
    /// </summary>
    private static void Write(global::S.CommandGiveCompensation obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::S.CommandGiveCompensation))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandGiveCompensation), obj.GetType());
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// With no known fields, every field read is kept as extension data, so an unrecognised payload
    /// survives a read-then-write round trip.
    /// </summary>
    private static global::S.CommandGiveCompensation Read(global::S.CommandGiveCompensation obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                global::S.CommandGiveCompensation obj2 = new global::S.CommandGiveCompensation();
                ProtoReader.NoteObject(obj2, reader);
                obj = obj2;
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            global::S.CommandGiveCompensation obj3 = new global::S.CommandGiveCompensation();
            ProtoReader.NoteObject(obj3, reader);
            obj = obj3;
        }

        return obj;
    }

    /// <summary>
    /// Same shape as the compensation command: no known fields, so only the type check and the
    /// extension data remain.
    /// </summary>
    private static void Write(global::S.CommandGiveTicketPackage obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::S.CommandGiveTicketPackage))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandGiveTicketPackage), obj.GetType());
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every incoming field becomes extension data; the instance is still created and registered
    /// even when none arrive.
    /// </summary>
    private static global::S.CommandGiveTicketPackage Read(global::S.CommandGiveTicketPackage obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                global::S.CommandGiveTicketPackage obj2 = new global::S.CommandGiveTicketPackage();
                ProtoReader.NoteObject(obj2, reader);
                obj = obj2;
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            global::S.CommandGiveTicketPackage obj3 = new global::S.CommandGiveTicketPackage();
            ProtoReader.NoteObject(obj3, reader);
            obj = obj3;
        }

        return obj;
    }

    /// <summary>
    /// No known fields; output is the extension data alone.
    /// </summary>
    private static void Write(global::S.CommandHasFirstShowCampaignScreen obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::S.CommandHasFirstShowCampaignScreen))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandHasFirstShowCampaignScreen), obj.GetType());
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads nothing into named members; each field is retained as extension data.
    /// </summary>
    private static global::S.CommandHasFirstShowCampaignScreen Read(global::S.CommandHasFirstShowCampaignScreen obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                global::S.CommandHasFirstShowCampaignScreen obj2 = new global::S.CommandHasFirstShowCampaignScreen();
                ProtoReader.NoteObject(obj2, reader);
                obj = obj2;
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            global::S.CommandHasFirstShowCampaignScreen obj3 = new global::S.CommandHasFirstShowCampaignScreen();
            ProtoReader.NoteObject(obj3, reader);
            obj = obj3;
        }

        return obj;
    }

    /// <summary>
    /// Encodes the single boolean value as field 1.
    /// </summary>
    private static void Write(global::S.CommandHasSpendEnergySet obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::S.CommandHasSpendEnergySet))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandHasSpendEnergySet), obj.GetType());
        }

        // The boolean is written only when true, as a varint field carrying 1; false produces no
        // field at all.
        if (obj.value)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(obj.value, writer);
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 sets value whatever it holds, so an explicit false from another writer still
    /// overwrites a true already on obj.
    /// </summary>
    private static global::S.CommandHasSpendEnergySet Read(global::S.CommandHasSpendEnergySet obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    global::S.CommandHasSpendEnergySet obj2 = new global::S.CommandHasSpendEnergySet();
                    ProtoReader.NoteObject(obj2, reader);
                    obj = obj2;
                }

                bool value = reader.ReadBoolean();
                obj.value = value;
                continue;
            }

            if (obj == null)
            {
                global::S.CommandHasSpendEnergySet obj3 = new global::S.CommandHasSpendEnergySet();
                ProtoReader.NoteObject(obj3, reader);
                obj = obj3;
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            global::S.CommandHasSpendEnergySet obj4 = new global::S.CommandHasSpendEnergySet();
            ProtoReader.NoteObject(obj4, reader);
            obj = obj4;
        }

        return obj;
    }

    /// <summary>
    /// No known fields; only the extension data is written after the type check.
    /// </summary>
    private static void Write(global::S.CommandIncreasePurchaseToRealCount obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::S.CommandIncreasePurchaseToRealCount))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandIncreasePurchaseToRealCount), obj.GetType());
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// All fields go to extension data; an empty message yields a new registered instance.
    /// </summary>
    private static global::S.CommandIncreasePurchaseToRealCount Read(global::S.CommandIncreasePurchaseToRealCount obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                global::S.CommandIncreasePurchaseToRealCount obj2 = new global::S.CommandIncreasePurchaseToRealCount();
                ProtoReader.NoteObject(obj2, reader);
                obj = obj2;
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            global::S.CommandIncreasePurchaseToRealCount obj3 = new global::S.CommandIncreasePurchaseToRealCount();
            ProtoReader.NoteObject(obj3, reader);
            obj = obj3;
        }

        return obj;
    }

    /// <summary>
    /// Writes QuestId as field 1 and Increment as field 2, each skipped when at its default.
    /// </summary>
    private static void Write(global::S.CommandIncreaseQuestCompletedNumber obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::S.CommandIncreaseQuestCompletedNumber))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandIncreaseQuestCompletedNumber), obj.GetType());
        }

        string questId = obj.QuestId;
        if (questId != null && questId != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(questId, writer);
        }

        int increment = obj.Increment;
        // Example: Increment 5 writes the field-2 varint header then the byte 5; Increment 0
        // writes nothing; a negative Increment takes ten bytes, because WriteInt32 sign-extends
        // negatives to 64 bits in varint form.
        if (increment != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(increment, writer);
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fields 1 and 2 fill QuestId and Increment; a missing Increment leaves whatever obj already
    /// holds rather than forcing zero.
    /// </summary>
    private static global::S.CommandIncreaseQuestCompletedNumber Read(global::S.CommandIncreaseQuestCompletedNumber obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (obj == null)
                {
                    global::S.CommandIncreaseQuestCompletedNumber obj4 = new global::S.CommandIncreaseQuestCompletedNumber();
                    ProtoReader.NoteObject(obj4, reader);
                    obj = obj4;
                }

                string text = reader.ReadString();
                if (text != null)
                {
                    obj.QuestId = text;
                }

                continue;
            }
            case 2:
            {
                if (obj == null)
                {
                    global::S.CommandIncreaseQuestCompletedNumber obj3 = new global::S.CommandIncreaseQuestCompletedNumber();
                    ProtoReader.NoteObject(obj3, reader);
                    obj = obj3;
                }

                int increment = reader.ReadInt32();
                obj.Increment = increment;
                continue;
            }
            }
            if (obj == null)
            {
                global::S.CommandIncreaseQuestCompletedNumber obj5 = new global::S.CommandIncreaseQuestCompletedNumber();
                ProtoReader.NoteObject(obj5, reader);
                obj = obj5;
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            global::S.CommandIncreaseQuestCompletedNumber obj6 = new global::S.CommandIncreaseQuestCompletedNumber();
            ProtoReader.NoteObject(obj6, reader);
            obj = obj6;
        }

        return obj;
    }

    /// <summary>
    /// No known fields; the output is the extension data alone.
    /// </summary>
    private static void Write(global::S.CommandIncreaseSessionCount obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::S.CommandIncreaseSessionCount))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandIncreaseSessionCount), obj.GetType());
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every field read is retained as extension data on the lazily created instance.
    /// </summary>
    private static global::S.CommandIncreaseSessionCount Read(global::S.CommandIncreaseSessionCount obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                global::S.CommandIncreaseSessionCount obj2 = new global::S.CommandIncreaseSessionCount();
                ProtoReader.NoteObject(obj2, reader);
                obj = obj2;
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            global::S.CommandIncreaseSessionCount obj3 = new global::S.CommandIncreaseSessionCount();
            ProtoReader.NoteObject(obj3, reader);
            obj = obj3;
        }

        return obj;
    }

    /// <summary>
    /// Writes CampaignId as field 1 and Value as field 2, skipping null or empty strings and zero.
    /// </summary>
    private static void Write(global::S.CommandIncrementBlockerValue obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::S.CommandIncrementBlockerValue))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandIncrementBlockerValue), obj.GetType());
        }

        string campaignId = obj.CampaignId;
        if (campaignId != null && campaignId != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(campaignId, writer);
        }

        int value = obj.Value;
        if (value != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the writer above: field 1 to CampaignId, field 2 to Value, everything else to
    /// extension data.
    /// </summary>
    private static global::S.CommandIncrementBlockerValue Read(global::S.CommandIncrementBlockerValue obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (obj == null)
                {
                    global::S.CommandIncrementBlockerValue obj4 = new global::S.CommandIncrementBlockerValue();
                    ProtoReader.NoteObject(obj4, reader);
                    obj = obj4;
                }

                // An absent or null string leaves CampaignId as obj already had it.
                string text = reader.ReadString();
                if (text != null)
                {
                    obj.CampaignId = text;
                }

                continue;
            }
            case 2:
            {
                if (obj == null)
                {
                    global::S.CommandIncrementBlockerValue obj3 = new global::S.CommandIncrementBlockerValue();
                    ProtoReader.NoteObject(obj3, reader);
                    obj = obj3;
                }

                int value = reader.ReadInt32();
                obj.Value = value;
                continue;
            }
            }
            if (obj == null)
            {
                global::S.CommandIncrementBlockerValue obj5 = new global::S.CommandIncrementBlockerValue();
                ProtoReader.NoteObject(obj5, reader);
                obj = obj5;
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            global::S.CommandIncrementBlockerValue obj6 = new global::S.CommandIncrementBlockerValue();
            ProtoReader.NoteObject(obj6, reader);
            obj = obj6;
        }

        return obj;
    }

    /// <summary>
    /// No known fields; only extension data follows the type check.
    /// </summary>
    private static void Write(global::S.CommandInviteFriendToClub obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::S.CommandInviteFriendToClub))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandInviteFriendToClub), obj.GetType());
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Each field read is kept as extension data so it can be written back unchanged.
    /// </summary>
    private static global::S.CommandInviteFriendToClub Read(global::S.CommandInviteFriendToClub obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                global::S.CommandInviteFriendToClub obj2 = new global::S.CommandInviteFriendToClub();
                ProtoReader.NoteObject(obj2, reader);
                obj = obj2;
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            global::S.CommandInviteFriendToClub obj3 = new global::S.CommandInviteFriendToClub();
            ProtoReader.NoteObject(obj3, reader);
            obj = obj3;
        }

        return obj;
    }

    /// <summary>
    /// Encodes menuId as field 1 when it is neither null nor empty.
    /// </summary>
    private static void Write(global::S.CommandMenuUnlockNotification obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::S.CommandMenuUnlockNotification))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandMenuUnlockNotification), obj.GetType());
        }

        string menuId = obj.menuId;
        if (menuId != null && menuId != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(menuId, writer);
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Only field 1 maps to menuId; any other field number is kept as extension data.
    /// </summary>
    private static global::S.CommandMenuUnlockNotification Read(global::S.CommandMenuUnlockNotification obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    global::S.CommandMenuUnlockNotification obj2 = new global::S.CommandMenuUnlockNotification();
                    ProtoReader.NoteObject(obj2, reader);
                    obj = obj2;
                }

                string text = reader.ReadString();
                if (text != null)
                {
                    obj.menuId = text;
                }

                continue;
            }

            if (obj == null)
            {
                global::S.CommandMenuUnlockNotification obj3 = new global::S.CommandMenuUnlockNotification();
                ProtoReader.NoteObject(obj3, reader);
                obj = obj3;
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            global::S.CommandMenuUnlockNotification obj4 = new global::S.CommandMenuUnlockNotification();
            ProtoReader.NoteObject(obj4, reader);
            obj = obj4;
        }

        return obj;
    }

    /// <summary>
    /// Encodes MessageId, NotificationMessageType, GameResult and ModelId as fields 1 to 4.
    /// </summary>
    private static void Write(global::S.CommandMessageBoxEventNotification obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::S.CommandMessageBoxEventNotification))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandMessageBoxEventNotification), obj.GetType());
        }

        string messageId = obj.MessageId;
        if (messageId != null && messageId != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(messageId, writer);
        }

        global::S.NotificationMessageType notificationMessageType = obj.NotificationMessageType;
        // Default is the value left out; the other members map to 1, 2 and 3, and a numeric value
        // outside the named members reaches ThrowEnumException.
        if (notificationMessageType != global::S.NotificationMessageType.Default)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            // The wire numbers come from this switch, not from the enum's underlying values, so
            // adding a member needs a matching case here and in Read or it throws.
            switch (notificationMessageType)
            {
            case global::S.NotificationMessageType.Default:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::S.NotificationMessageType.AfterBattle:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::S.NotificationMessageType.PreBattle:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::S.NotificationMessageType.PreRound:
                ProtoWriter.WriteInt32(3, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, notificationMessageType);
                break;
            }
        }

        global::S.EloRatingGameResult gameResult = obj.GameResult;
        // GameResultDraw is treated as the omitted default; Win, Loose and None become 1, 2 and 3.
        if (gameResult != global::S.EloRatingGameResult.GameResultDraw)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            switch (gameResult)
            {
            case global::S.EloRatingGameResult.GameResultDraw:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::S.EloRatingGameResult.GameResultWin:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::S.EloRatingGameResult.GameResultLoose:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::S.EloRatingGameResult.GameResultNone:
                ProtoWriter.WriteInt32(3, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, gameResult);
                break;
            }
        }

        // ModelId goes last as field 4, with the same null-or-empty skip as MessageId.
        string modelId = obj.ModelId;
        if (modelId != null && modelId != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(modelId, writer);
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes fields 1 to 4; the two enum locals below start at default and are set from the wire
    /// number before each assignment.
    /// </summary>
    private static global::S.CommandMessageBoxEventNotification Read(global::S.CommandMessageBoxEventNotification obj, ProtoReader reader)
    {
        global::S.NotificationMessageType notificationMessageType = default(global::S.NotificationMessageType);
        global::S.EloRatingGameResult gameResult = default(global::S.EloRatingGameResult);
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (obj == null)
                {
                    global::S.CommandMessageBoxEventNotification obj5 = new global::S.CommandMessageBoxEventNotification();
                    ProtoReader.NoteObject(obj5, reader);
                    obj = obj5;
                }

                string text = reader.ReadString();
                if (text != null)
                {
                    obj.MessageId = text;
                }

                continue;
            }
            case 2:
            {
                if (obj == null)
                {
                    global::S.CommandMessageBoxEventNotification obj3 = new global::S.CommandMessageBoxEventNotification();
                    ProtoReader.NoteObject(obj3, reader);
                    obj = obj3;
                }

                num = reader.ReadInt32();
                // Wire numbers 0 to 3 map back to the members written above; any other number
                // throws through ThrowEnumException.
                switch (num)
                {
                case 0:
                    notificationMessageType = global::S.NotificationMessageType.Default;
                    break;
                case 1:
                    notificationMessageType = global::S.NotificationMessageType.AfterBattle;
                    break;
                case 2:
                    notificationMessageType = global::S.NotificationMessageType.PreBattle;
                    break;
                case 3:
                    notificationMessageType = global::S.NotificationMessageType.PreRound;
                    break;
                default:
                    reader.ThrowEnumException(typeof(global::S.NotificationMessageType), num);
                    break;
                }

                obj.NotificationMessageType = notificationMessageType;
                continue;
            }
            case 3:
            {
                if (obj == null)
                {
                    global::S.CommandMessageBoxEventNotification obj4 = new global::S.CommandMessageBoxEventNotification();
                    ProtoReader.NoteObject(obj4, reader);
                    obj = obj4;
                }

                num = reader.ReadInt32();
                // Wire 0 reads back as GameResultDraw, matching the value the writer omits, so an
                // explicit 0 from another writer yields the same result as an absent field.
                switch (num)
                {
                case 0:
                    gameResult = global::S.EloRatingGameResult.GameResultDraw;
                    break;
                case 1:
                    gameResult = global::S.EloRatingGameResult.GameResultWin;
                    break;
                case 2:
                    gameResult = global::S.EloRatingGameResult.GameResultLoose;
                    break;
                case 3:
                    gameResult = global::S.EloRatingGameResult.GameResultNone;
                    break;
                default:
                    reader.ThrowEnumException(typeof(global::S.EloRatingGameResult), num);
                    break;
                }

                obj.GameResult = gameResult;
                continue;
            }
            case 4:
            {
                if (obj == null)
                {
                    global::S.CommandMessageBoxEventNotification obj6 = new global::S.CommandMessageBoxEventNotification();
                    ProtoReader.NoteObject(obj6, reader);
                    obj = obj6;
                }

                // ModelId is replaced only by a non-null string.
                string text2 = reader.ReadString();
                if (text2 != null)
                {
                    obj.ModelId = text2;
                }

                continue;
            }
            }
            if (obj == null)
            {
                global::S.CommandMessageBoxEventNotification obj7 = new global::S.CommandMessageBoxEventNotification();
                ProtoReader.NoteObject(obj7, reader);
                obj = obj7;
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            global::S.CommandMessageBoxEventNotification obj8 = new global::S.CommandMessageBoxEventNotification();
            ProtoReader.NoteObject(obj8, reader);
            obj = obj8;
        }

        return obj;
    }

    /// <summary>
    /// Writes four strings as fields 1 to 4 and the sender type as field 5, each skipped when null,
    /// empty or NoneSender.
    /// </summary>
    private static void Write(global::S.CommandMessageBoxNotification obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::S.CommandMessageBoxNotification))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandMessageBoxNotification), obj.GetType());
        }

        string caption = obj.Caption;
        if (caption != null && caption != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(caption, writer);
        }

        string description = obj.Description;
        if (description != null && description != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(description, writer);
        }

        // AAction and BAction are fields 3 and 4; like the caption and description, empty strings
        // are never written.
        string aAction = obj.AAction;
        if (aAction != null && aAction != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(aAction, writer);
        }

        string bAction = obj.BAction;
        if (bAction != null && bAction != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(bAction, writer);
        }

        global::S.MessageEventSenderType messageEventSenderType = obj.MessageEventSenderType;
        // NoneSender is omitted; Trainer through Letter map to 1 to 4 by this switch, and any
        // unnamed numeric value throws.
        if (messageEventSenderType != global::S.MessageEventSenderType.NoneSender)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            switch (messageEventSenderType)
            {
            case global::S.MessageEventSenderType.NoneSender:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::S.MessageEventSenderType.Trainer:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::S.MessageEventSenderType.Manager:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::S.MessageEventSenderType.Fencer:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::S.MessageEventSenderType.Letter:
                ProtoWriter.WriteInt32(4, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, messageEventSenderType);
                break;
            }
        }

        // Extension data goes after field 5, so unknown fields retained from an earlier read
        // reappear at the end.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
