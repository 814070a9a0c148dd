/*
 * Converts S.Request, S.ResetRequest, S.Response and S.ResponseCode to and from the protobuf wire
 * format using the ProtoBuf reader and writer primitives, as one part of the
 * CommonMessagesSerializer type model. Each Read loops over field headers and creates its target
 * object only when it meets the first field or the end of input. It assigns known field numbers to
 * properties and hands any other number to the object's extension data. Each Write first checks
 * the exact runtime type, then emits non-default values in ascending field order, and ends by
 * appending the stored extension data, so unknown fields kept by Read are written out again.
 * Sub-message fields are read by calling the matching Read overload between StartSubItem and
 * EndSubItem, which set the bounds of the nested message.
 */
using System;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

public sealed partial class CommonMessagesSerializer : TypeModel {
    /// <summary>
    /// Merges fields from the reader into value, or into a new Request when value is null, and
    /// returns that object. A repeated scalar field overwrites the earlier one, so the last
    /// occurrence wins. A repeated sub-message field is merged into the instance already on the
    /// property, because that instance is passed to the nested Read. The result is non-null even
    /// when the message has no fields.
    /// </summary>
    static private global::S.Request Read(global::S.Request value, ProtoReader reader) {
        int num;
        // ReadFieldHeader returns the number of the next field and 0 or less at the end of the
        // current message or sub-item, which ends the loop. Example: the bytes 0x08 0x07 are field
        // 1 with varint 7, so case 1 sets UserId to 7.
        while((num = reader.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    // The instance is created at the first field, whatever its number, and is
                    // registered with the reader through NoteObject before any property is set.
                    // That is why every case, including default, repeats this guard.
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    // ReadInt32 reads a varint. A later field 1 in the same message replaces this
                    // value.
                    int num2 = reader.ReadInt32();value.UserId = num2;
                    break;
                }
                case 2: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    // Only 0 through 6 are accepted. Any other number goes to ThrowEnumException,
                    // so NetworkId is never set to an undeclared number. Example: 4 becomes
                    // (NetworkType)4, and 9 raises the enum exception.
                    int num2 = reader.ReadInt32();global::S.NetworkType valueRef = default(global::S.NetworkType);
                    switch(num2) {
                        case 0: valueRef = (global::S.NetworkType)0; break;
                        case 1: valueRef = (global::S.NetworkType)1; break;
                        case 2: valueRef = (global::S.NetworkType)2; break;
                        case 3: valueRef = (global::S.NetworkType)3; break;
                        case 4: valueRef = (global::S.NetworkType)4; break;
                        case 5: valueRef = (global::S.NetworkType)5; break;
                        case 6: valueRef = (global::S.NetworkType)6; break;
                        default: reader.ThrowEnumException(typeof(global::S.NetworkType), num2); break;
                    }
                    value.NetworkId = valueRef;
                    break;
                }
                case 3: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    int num2 = reader.ReadInt32();value.SessionId = num2;
                    break;
                }
                case 4: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    // The current InitRequest is handed to the nested Read, so a second field 4
                    // merges into the same object instead of replacing it. When the property is
                    // null, the nested Read creates a new instance.
                    global::S.InitRequest valueInitRequest = value.InitRequest;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. EndSubItem checks that the nested Read stopped exactly at that limit
                    // and then restores the outer bounds. The two calls must stay paired around
                    // the nested Read in this order.
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::S.InitRequest newPos = Read(valueInitRequest, reader); ProtoReader.EndSubItem(token, reader); global::S.InitRequest valueRef = newPos;
                    // A null result from the nested Read leaves the property as it was.
                    if(valueRef != null) {
                        value.InitRequest = valueRef;
                    }
                    break;
                }
                case 5: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    // Same merge pattern as field 4: the existing ProcessCommandsBatchRequest, if
                    // any, receives the nested fields.
                    global::S.ProcessCommandsBatchRequest valueProcessCommandsBatchRequest = value.ProcessCommandsBatchRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::S.ProcessCommandsBatchRequest newPos = Read(valueProcessCommandsBatchRequest, reader); ProtoReader.EndSubItem(token, reader); global::S.ProcessCommandsBatchRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.ProcessCommandsBatchRequest = valueRef;
                    }
                    break;
                }
                case 6: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    global::S.ResetRequest valueResetRequest = value.ResetRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::S.ResetRequest newPos = Read(valueResetRequest, reader); ProtoReader.EndSubItem(token, reader); global::S.ResetRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.ResetRequest = valueRef;
                    }
                    break;
                }
                case 7: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    // The property is set only when ReadString returns a non-null string.
                    // Otherwise DeviceUniqueId keeps its earlier value.
                    string valueRef = reader.ReadString();
                    if(valueRef != null) {
                        value.DeviceUniqueId = valueRef;
                    }
                    break;
                }
                case 8: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    global::S.SetFacebookIdRequest valueSetFacebookIdRequest = value.SetFacebookIdRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::S.SetFacebookIdRequest newPos = Read(valueSetFacebookIdRequest, reader); ProtoReader.EndSubItem(token, reader); global::S.SetFacebookIdRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.SetFacebookIdRequest = valueRef;
                    }
                    break;
                }
                case 9: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    global::S.GetProfileByFacebookIdRequest valueGetProfileByFacebookIdRequest = value.GetProfileByFacebookIdRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::S.GetProfileByFacebookIdRequest newPos = Read(valueGetProfileByFacebookIdRequest, reader); ProtoReader.EndSubItem(token, reader); global::S.GetProfileByFacebookIdRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.GetProfileByFacebookIdRequest = valueRef;
                    }
                    break;
                }
                case 10: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    global::S.GetRandomUserIds valueGetRandomUserIds = value.GetRandomUserIds;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::S.GetRandomUserIds newPos = Read(valueGetRandomUserIds, reader); ProtoReader.EndSubItem(token, reader); global::S.GetRandomUserIds valueRef = newPos;
                    if(valueRef != null) {
                        value.GetRandomUserIds = valueRef;
                    }
                    break;
                }
                case 11: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    // Plain varint read. A repeated field 11 overwrites Version.
                    int num2 = reader.ReadInt32();value.Version = num2;
                    break;
                }
                case 12: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    global::S.SyncTime valueSyncTime = value.SyncTime;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::S.SyncTime newPos = Read(valueSyncTime, reader); ProtoReader.EndSubItem(token, reader); global::S.SyncTime valueRef = newPos;
                    if(valueRef != null) {
                        value.SyncTime = valueRef;
                    }
                    break;
                }
                case 13: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    global::S.ReplaceStateRequest valueReplaceStateRequest = value.ReplaceStateRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::S.ReplaceStateRequest newPos = Read(valueReplaceStateRequest, reader); ProtoReader.EndSubItem(token, reader); global::S.ReplaceStateRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.ReplaceStateRequest = valueRef;
                    }
                    break;
                }
                case 14: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    global::S.RegisterPayment valueRegisterPayment = value.RegisterPayment;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::S.RegisterPayment newPos = Read(valueRegisterPayment, reader); ProtoReader.EndSubItem(token, reader); global::S.RegisterPayment valueRef = newPos;
                    if(valueRef != null) {
                        value.RegisterPayment = valueRef;
                    }
                    break;
                }
                case 15: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    // Plain varint read for field 15. The last occurrence wins.
                    int num2 = reader.ReadInt32();value.SerialNumber = num2;
                    break;
                }
                case 16: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    global::S.SendFeedback valueSendFeedback = value.SendFeedback;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::S.SendFeedback newPos = Read(valueSendFeedback, reader); ProtoReader.EndSubItem(token, reader); global::S.SendFeedback valueRef = newPos;
                    if(valueRef != null) {
                        value.SendFeedback = valueRef;
                    }
                    break;
                }
                case 17: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    global::S.AddPolicyLog valueAddPolicyLog = value.AddPolicyLog;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::S.AddPolicyLog newPos = Read(valueAddPolicyLog, reader); ProtoReader.EndSubItem(token, reader); global::S.AddPolicyLog valueRef = newPos;
                    if(valueRef != null) {
                        value.AddPolicyLog = valueRef;
                    }
                    break;
                }
                case 18: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    global::S.DeleteAccount valueDeleteAccount = value.DeleteAccount;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::S.DeleteAccount newPos = Read(valueDeleteAccount, reader); ProtoReader.EndSubItem(token, reader); global::S.DeleteAccount valueRef = newPos;
                    if(valueRef != null) {
                        value.DeleteAccount = valueRef;
                    }
                    break;
                }
                // Field numbers 19 and 26 have no case here. Either one falls through to default
                // and is stored as extension data rather than being set on a property.
                case 20: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    global::S.SetPlayGamesIdRequest valueSetPlayGamesIdRequest = value.SetPlayGamesIdRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::S.SetPlayGamesIdRequest newPos = Read(valueSetPlayGamesIdRequest, reader); ProtoReader.EndSubItem(token, reader); global::S.SetPlayGamesIdRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.SetPlayGamesIdRequest = valueRef;
                    }
                    break;
                }
                case 21: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    global::S.SetGameCenterIdRequest valueSetGameCenterIdRequest = value.SetGameCenterIdRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::S.SetGameCenterIdRequest newPos = Read(valueSetGameCenterIdRequest, reader); ProtoReader.EndSubItem(token, reader); global::S.SetGameCenterIdRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.SetGameCenterIdRequest = valueRef;
                    }
                    break;
                }
                case 22: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    global::S.ValidatePayment valueValidatePayment = value.ValidatePayment;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::S.ValidatePayment newPos = Read(valueValidatePayment, reader); ProtoReader.EndSubItem(token, reader); global::S.ValidatePayment valueRef = newPos;
                    if(valueRef != null) {
                        value.ValidatePayment = valueRef;
                    }
                    break;
                }
                case 23: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    global::S.GetSortProfileByFacebookIdRequest valueGetSortProfileByFacebookIdRequest = value.GetSortProfileByFacebookIdRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::S.GetSortProfileByFacebookIdRequest newPos = Read(valueGetSortProfileByFacebookIdRequest, reader); ProtoReader.EndSubItem(token, reader); global::S.GetSortProfileByFacebookIdRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.GetSortProfileByFacebookIdRequest = valueRef;
                    }
                    break;
                }
                case 24: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    global::S.DebugAllPlayersRequest valueDebugAllPlayersRequest = value.DebugAllPlayersRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::S.DebugAllPlayersRequest newPos = Read(valueDebugAllPlayersRequest, reader); ProtoReader.EndSubItem(token, reader); global::S.DebugAllPlayersRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.DebugAllPlayersRequest = valueRef;
                    }
                    break;
                }
                case 25: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    global::S.DebugCustomRequest valueDebugCustomRequest = value.DebugCustomRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::S.DebugCustomRequest newPos = Read(valueDebugCustomRequest, reader); ProtoReader.EndSubItem(token, reader); global::S.DebugCustomRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.DebugCustomRequest = valueRef;
                    }
                    break;
                }
                // Field 27 follows 25 directly. A field 26 arriving on the wire takes the default
                // path below.
                case 27: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    global::S.MkTowerRequest valueMkTowerRequest = value.MkTowerRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::S.MkTowerRequest newPos = Read(valueMkTowerRequest, reader); ProtoReader.EndSubItem(token, reader); global::S.MkTowerRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.MkTowerRequest = valueRef;
                    }
                    break;
                }
                case 28: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    global::S.SendCrashLogRequest valueSendCrashLogRequest = value.SendCrashLogRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::S.SendCrashLogRequest newPos = Read(valueSendCrashLogRequest, reader); ProtoReader.EndSubItem(token, reader); global::S.SendCrashLogRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.SendCrashLogRequest = valueRef;
                    }
                    break;
                }
                case 29: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    global::S.AnalyticsEventRequest valueAnalyticsEventRequest = value.AnalyticsEventRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::S.AnalyticsEventRequest newPos = Read(valueAnalyticsEventRequest, reader); ProtoReader.EndSubItem(token, reader); global::S.AnalyticsEventRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.AnalyticsEventRequest = valueRef;
                    }
                    break;
                }
                case 30: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    global::S.SessionRequest valueSessionRequest = value.SessionRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::S.SessionRequest newPos = Read(valueSessionRequest, reader); ProtoReader.EndSubItem(token, reader); global::S.SessionRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.SessionRequest = valueRef;
                    }
                    break;
                }
                case 31: {
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    // Field 31 is the highest number handled. Anything above it goes to extension
                    // data.
                    global::S.GetDuelOpponentRequest valueGetDuelOpponentRequest = value.GetDuelOpponentRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::S.GetDuelOpponentRequest newPos = Read(valueGetDuelOpponentRequest, reader); ProtoReader.EndSubItem(token, reader); global::S.GetDuelOpponentRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.GetDuelOpponentRequest = valueRef;
                    }
                    break;
                }
                // Unknown numbers, including 19, 26 and anything above 31, are kept rather than
                // dropped. AppendExtensionData copies the raw field into value's extension data,
                // where a ProtoWriter.AppendExtensionData call can emit it again.
                default:
                    if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // Reached with value still null only when the input holds no fields, for example a
        // zero-length sub-item. Callers therefore always receive an instance.
        if(value == null) { value = new global::S.Request(); ProtoReader.NoteObject(value, reader); }
        return value;
    }
    /// <summary>
    /// ResetRequest has no known fields in this model. Writing it emits only the extension data
    /// that its Read collected, so every unknown field read into it is written back.
    /// </summary>
    static private void Write(global::S.ResetRequest value, ProtoWriter writer) {
        // This is an exact type comparison, not an is-check. A subclass instance is rejected
        // through ThrowUnexpectedSubtype instead of being written as the base type with its extra
        // members left out.
        if(value.GetType() != typeof(global::S.ResetRequest))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::S.ResetRequest), value.GetType());
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Every field number takes the default path into extension data. The loop ends when
    /// ReadFieldHeader returns 0 or less.
    /// </summary>
    static private global::S.ResetRequest Read(global::S.ResetRequest value, ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch(num) {
                default:
                    if(value == null) { value = new global::S.ResetRequest(); ProtoReader.NoteObject(value, reader); }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // A ResetRequest sent with no fields still produces an instance here.
        if(value == null) { value = new global::S.ResetRequest(); ProtoReader.NoteObject(value, reader); }
        return value;
    }
    /// <summary>
    /// Writes Response fields 1 to 6 in ascending order and skips each one that holds its default,
    /// then appends extension data. Example: with ResponseCode 3, Timestamp 5 and everything else
    /// at its default, the output is 0x08 0x03 0x20 0x05. Each tag byte is the field number shifted
    /// left by three, ORed with wire type 0.
    /// </summary>
    static private void Write(global::S.Response value, ProtoWriter writer) {
        if(value.GetType() != typeof(global::S.Response))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::S.Response), value.GetType());
        // ResponseCode 1 counts as the default and is not written at all. When the field is
        // absent, Read leaves the property as it was. So 1 survives a round trip only if the
        // Response being read into already holds 1.
        if(value.ResponseCode != (global::S.ResponseCode)1) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // Each accepted number, 2 to 14 here because 1 is excluded above, is written as its
            // plain int32. A value of 0, or any number above 14, reaches ThrowEnumException and
            // fails the write.
            if(value.ResponseCode == (global::S.ResponseCode)1) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)1,writer);
            else if(value.ResponseCode == (global::S.ResponseCode)2) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)2,writer);
            else if(value.ResponseCode == (global::S.ResponseCode)3) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)3,writer);
            else if(value.ResponseCode == (global::S.ResponseCode)4) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)4,writer);
            else if(value.ResponseCode == (global::S.ResponseCode)5) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)5,writer);
            else if(value.ResponseCode == (global::S.ResponseCode)6) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)6,writer);
            else if(value.ResponseCode == (global::S.ResponseCode)7) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)7,writer);
            else if(value.ResponseCode == (global::S.ResponseCode)8) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)8,writer);
            else if(value.ResponseCode == (global::S.ResponseCode)9) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)9,writer);
            else if(value.ResponseCode == (global::S.ResponseCode)10) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)10,writer);
            else if(value.ResponseCode == (global::S.ResponseCode)11) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)11,writer);
            else if(value.ResponseCode == (global::S.ResponseCode)12) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)12,writer);
            else if(value.ResponseCode == (global::S.ResponseCode)13) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)13,writer);
            else if(value.ResponseCode == (global::S.ResponseCode)14) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)14,writer);
            else ProtoWriter.ThrowEnumException(writer, (object)value.ResponseCode);
        }
        string valueServerStackTrace = value.ServerStackTrace;
        // Null and the empty string are both skipped. A reader therefore sees an empty stack trace
        // the same way as a missing one.
        if(valueServerStackTrace != null && valueServerStackTrace != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(valueServerStackTrace, writer);
        }
        // A PlayerId of 0 is not written. On the read side, field 3 is then absent and the
        // property is left as it was.
        if(value.PlayerId != default(int)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.PlayerId,writer);
        }
        // Timestamp is a 64-bit varint. Field 4 must be read with ReadInt64, as Read does, to keep
        // values beyond the int range.
        if(value.Timestamp != default(long)) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.Timestamp,writer);
        }
        // Zero is skipped, the same rule as PlayerId.
        if(value.RequestSerialNumber != default(int)) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.RequestSerialNumber,writer);
        }
        string valueAdditionData = value.AdditionData;
        // The same null-or-empty rule as ServerStackTrace applies to field 6.
        if(valueAdditionData != null && valueAdditionData != "") {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(valueAdditionData, writer);
        }
        // Extension data is appended after the known fields, so unknown fields captured by Read
        // follow fields 1 to 6 in the output.
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Mirrors Write(Response): fields 1 to 6 are set on properties and anything else goes to
    /// extension data. An absent field leaves its property untouched. This is how the defaults
    /// skipped by Write are restored, provided the target already holds them.
    /// </summary>
    static private global::S.Response Read(global::S.Response value, ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    if(value == null) { value = new global::S.Response(); ProtoReader.NoteObject(value, reader); }
                    // default(ResponseCode) is only a placeholder before the switch. Only 1 to 14
                    // are accepted, so a wire value of 0 goes to ThrowEnumException like any other
                    // unknown number.
                    int num2 = reader.ReadInt32();global::S.ResponseCode valueRef = default(global::S.ResponseCode);
                    switch(num2) {
                        case 1: valueRef = (global::S.ResponseCode)1; break;
                        case 2: valueRef = (global::S.ResponseCode)2; break;
                        case 3: valueRef = (global::S.ResponseCode)3; break;
                        case 4: valueRef = (global::S.ResponseCode)4; break;
                        case 5: valueRef = (global::S.ResponseCode)5; break;
                        case 6: valueRef = (global::S.ResponseCode)6; break;
                        case 7: valueRef = (global::S.ResponseCode)7; break;
                        case 8: valueRef = (global::S.ResponseCode)8; break;
                        case 9: valueRef = (global::S.ResponseCode)9; break;
                        case 10: valueRef = (global::S.ResponseCode)10; break;
                        case 11: valueRef = (global::S.ResponseCode)11; break;
                        case 12: valueRef = (global::S.ResponseCode)12; break;
                        case 13: valueRef = (global::S.ResponseCode)13; break;
                        case 14: valueRef = (global::S.ResponseCode)14; break;
                        default: reader.ThrowEnumException(typeof(global::S.ResponseCode), num2); break;
                    }
                    // Set only after a value has been accepted by the switch above.
                    value.ResponseCode = valueRef;
                    break;
                }
                case 2: {
                    if(value == null) { value = new global::S.Response(); ProtoReader.NoteObject(value, reader); }
                    // Same null guard as the string fields in Request. A null result keeps the
                    // earlier ServerStackTrace.
                    string valueRef = reader.ReadString();
                    if(valueRef != null) {
                        value.ServerStackTrace = valueRef;
                    }
                    break;
                }
                case 3: {
                    if(value == null) { value = new global::S.Response(); ProtoReader.NoteObject(value, reader); }
                    // A repeated field 3 overwrites PlayerId, so the last one wins.
                    int num2 = reader.ReadInt32();value.PlayerId = num2;
                    break;
                }
                case 4: {
                    if(value == null) { value = new global::S.Response(); ProtoReader.NoteObject(value, reader); }
                    // ReadInt64 pairs with the WriteInt64 used for field 4 in Write.
                    long num2 = reader.ReadInt64();value.Timestamp = num2;
                    break;
                }
                case 5: {
                    if(value == null) { value = new global::S.Response(); ProtoReader.NoteObject(value, reader); }
                    // RequestSerialNumber is read as a plain varint and overwritten by any later
                    // field 5.
                    int num2 = reader.ReadInt32();value.RequestSerialNumber = num2;
                    break;
                }
                case 6: {
                    if(value == null) { value = new global::S.Response(); ProtoReader.NoteObject(value, reader); }
                    string valueRef = reader.ReadString();
                    if(valueRef != null) {
                        value.AdditionData = valueRef;
                    }
                    break;
                }
                // Field numbers other than 1 to 6 are kept in extension data, so Write(Response)
                // can append them again.
                default:
                    if(value == null) { value = new global::S.Response(); ProtoReader.NoteObject(value, reader); }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty Response message still yields a new instance.
        if(value == null) { value = new global::S.Response(); ProtoReader.NoteObject(value, reader); }
        return value;
    }
    /// <summary>
    /// Writes a bare ResponseCode as field 1 with varint encoding, the same as Response field 1.
    /// Unlike Write(Response), it does not skip 1, so every accepted value from 1 to 14 produces a
    /// header and a value.
    /// </summary>
    static private void Write(global::S.ResponseCode value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // 0 and numbers above 14 reach ThrowEnumException, matching the range Read(ResponseCode)
        // accepts.
        if(value == (global::S.ResponseCode)1) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)1,writer);
        else if(value == (global::S.ResponseCode)2) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)2,writer);
        else if(value == (global::S.ResponseCode)3) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)3,writer);
        else if(value == (global::S.ResponseCode)4) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)4,writer);
        else if(value == (global::S.ResponseCode)5) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)5,writer);
        else if(value == (global::S.ResponseCode)6) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)6,writer);
        else if(value == (global::S.ResponseCode)7) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)7,writer);
        else if(value == (global::S.ResponseCode)8) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)8,writer);
        else if(value == (global::S.ResponseCode)9) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)9,writer);
        else if(value == (global::S.ResponseCode)10) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)10,writer);
        else if(value == (global::S.ResponseCode)11) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)11,writer);
        else if(value == (global::S.ResponseCode)12) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)12,writer);
        else if(value == (global::S.ResponseCode)13) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)13,writer);
        else if(value == (global::S.ResponseCode)14) ProtoWriter.WriteInt32((int)(global::S.ResponseCode)14,writer);
        else ProtoWriter.ThrowEnumException(writer, (object)value);
    }
    /// <summary>
    /// Reads one int32 at the current position and does not read a field header itself. Any header
    /// in front of the value must already have been consumed before this call. The value argument
    /// is not used in producing the result.
    /// </summary>
    static private global::S.ResponseCode Read(global::S.ResponseCode value, ProtoReader reader) {
        int num2 = reader.ReadInt32();global::S.ResponseCode valueRef = default(global::S.ResponseCode);
        switch(num2) {
            case 1: valueRef = (global::S.ResponseCode)1; break;
            case 2: valueRef = (global::S.ResponseCode)2; break;
            case 3: valueRef = (global::S.ResponseCode)3; break;
            case 4: valueRef = (global::S.ResponseCode)4; break;
            case 5: valueRef = (global::S.ResponseCode)5; break;
            case 6: valueRef = (global::S.ResponseCode)6; break;
            case 7: valueRef = (global::S.ResponseCode)7; break;
            case 8: valueRef = (global::S.ResponseCode)8; break;
            case 9: valueRef = (global::S.ResponseCode)9; break;
            case 10: valueRef = (global::S.ResponseCode)10; break;
            case 11: valueRef = (global::S.ResponseCode)11; break;
            case 12: valueRef = (global::S.ResponseCode)12; break;
            case 13: valueRef = (global::S.ResponseCode)13; break;
            case 14: valueRef = (global::S.ResponseCode)14; break;
            // Only 1 through 14 map to a result. Any other number, including 0, goes to
            // ThrowEnumException, as in the Response field 1 case above.
            default: reader.ThrowEnumException(typeof(global::S.ResponseCode), num2); break;
        }
        // The value returned is always one of the fourteen numbers matched by the switch.
        return valueRef;
    }
}
