using System;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
using S = global::Server;

public sealed partial class CommonMessagesSerializer : TypeModel {
    static private global::Server.Request Read(global::Server.Request value, ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    int num2 = reader.ReadInt32();value.UserId = num2;
                    break;
                }
                case 2: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    int num2 = reader.ReadInt32();global::Server.NetworkType valueRef = default(global::Server.NetworkType);
                    switch(num2) {
                        case 0: valueRef = (global::Server.NetworkType)0; break;
                        case 1: valueRef = (global::Server.NetworkType)1; break;
                        case 2: valueRef = (global::Server.NetworkType)2; break;
                        case 3: valueRef = (global::Server.NetworkType)3; break;
                        case 4: valueRef = (global::Server.NetworkType)4; break;
                        case 5: valueRef = (global::Server.NetworkType)5; break;
                        case 6: valueRef = (global::Server.NetworkType)6; break;
                        default: reader.ThrowEnumException(typeof(global::Server.NetworkType), num2); break;
                    }
                    value.NetworkId = valueRef;
                    break;
                }
                case 3: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    int num2 = reader.ReadInt32();value.SessionId = num2;
                    break;
                }
                case 4: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    global::Server.InitRequest valueInitRequest = value.InitRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::Server.InitRequest newPos = Read(valueInitRequest, reader); ProtoReader.EndSubItem(token, reader); global::Server.InitRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.InitRequest = valueRef;
                    }
                    break;
                }
                case 5: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    global::Server.ProcessCommandsBatchRequest valueProcessCommandsBatchRequest = value.ProcessCommandsBatchRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::Server.ProcessCommandsBatchRequest newPos = Read(valueProcessCommandsBatchRequest, reader); ProtoReader.EndSubItem(token, reader); global::Server.ProcessCommandsBatchRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.ProcessCommandsBatchRequest = valueRef;
                    }
                    break;
                }
                case 6: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    global::Server.ResetRequest valueResetRequest = value.ResetRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::Server.ResetRequest newPos = Read(valueResetRequest, reader); ProtoReader.EndSubItem(token, reader); global::Server.ResetRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.ResetRequest = valueRef;
                    }
                    break;
                }
                case 7: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    string valueRef = reader.ReadString();
                    if(valueRef != null) {
                        value.DeviceUniqueId = valueRef;
                    }
                    break;
                }
                case 8: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    global::Server.SetFacebookIdRequest valueSetFacebookIdRequest = value.SetFacebookIdRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::Server.SetFacebookIdRequest newPos = Read(valueSetFacebookIdRequest, reader); ProtoReader.EndSubItem(token, reader); global::Server.SetFacebookIdRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.SetFacebookIdRequest = valueRef;
                    }
                    break;
                }
                case 9: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    global::Server.GetProfileByFacebookIdRequest valueGetProfileByFacebookIdRequest = value.GetProfileByFacebookIdRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::Server.GetProfileByFacebookIdRequest newPos = Read(valueGetProfileByFacebookIdRequest, reader); ProtoReader.EndSubItem(token, reader); global::Server.GetProfileByFacebookIdRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.GetProfileByFacebookIdRequest = valueRef;
                    }
                    break;
                }
                case 10: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    global::Server.GetRandomUserIds valueGetRandomUserIds = value.GetRandomUserIds;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::Server.GetRandomUserIds newPos = Read(valueGetRandomUserIds, reader); ProtoReader.EndSubItem(token, reader); global::Server.GetRandomUserIds valueRef = newPos;
                    if(valueRef != null) {
                        value.GetRandomUserIds = valueRef;
                    }
                    break;
                }
                case 11: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    int num2 = reader.ReadInt32();value.Version = num2;
                    break;
                }
                case 12: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    global::Server.SyncTime valueSyncTime = value.SyncTime;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::Server.SyncTime newPos = Read(valueSyncTime, reader); ProtoReader.EndSubItem(token, reader); global::Server.SyncTime valueRef = newPos;
                    if(valueRef != null) {
                        value.SyncTime = valueRef;
                    }
                    break;
                }
                case 13: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    global::Server.ReplaceStateRequest valueReplaceStateRequest = value.ReplaceStateRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::Server.ReplaceStateRequest newPos = Read(valueReplaceStateRequest, reader); ProtoReader.EndSubItem(token, reader); global::Server.ReplaceStateRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.ReplaceStateRequest = valueRef;
                    }
                    break;
                }
                case 14: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    global::Server.RegisterPayment valueRegisterPayment = value.RegisterPayment;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::Server.RegisterPayment newPos = Read(valueRegisterPayment, reader); ProtoReader.EndSubItem(token, reader); global::Server.RegisterPayment valueRef = newPos;
                    if(valueRef != null) {
                        value.RegisterPayment = valueRef;
                    }
                    break;
                }
                case 15: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    int num2 = reader.ReadInt32();value.SerialNumber = num2;
                    break;
                }
                case 16: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    global::Server.SendFeedback valueSendFeedback = value.SendFeedback;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::Server.SendFeedback newPos = Read(valueSendFeedback, reader); ProtoReader.EndSubItem(token, reader); global::Server.SendFeedback valueRef = newPos;
                    if(valueRef != null) {
                        value.SendFeedback = valueRef;
                    }
                    break;
                }
                case 17: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    global::Server.AddPolicyLog valueAddPolicyLog = value.AddPolicyLog;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::Server.AddPolicyLog newPos = Read(valueAddPolicyLog, reader); ProtoReader.EndSubItem(token, reader); global::Server.AddPolicyLog valueRef = newPos;
                    if(valueRef != null) {
                        value.AddPolicyLog = valueRef;
                    }
                    break;
                }
                case 18: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    global::Server.DeleteAccount valueDeleteAccount = value.DeleteAccount;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::Server.DeleteAccount newPos = Read(valueDeleteAccount, reader); ProtoReader.EndSubItem(token, reader); global::Server.DeleteAccount valueRef = newPos;
                    if(valueRef != null) {
                        value.DeleteAccount = valueRef;
                    }
                    break;
                }
                case 20: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    global::Server.SetPlayGamesIdRequest valueSetPlayGamesIdRequest = value.SetPlayGamesIdRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::Server.SetPlayGamesIdRequest newPos = Read(valueSetPlayGamesIdRequest, reader); ProtoReader.EndSubItem(token, reader); global::Server.SetPlayGamesIdRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.SetPlayGamesIdRequest = valueRef;
                    }
                    break;
                }
                case 21: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    global::Server.SetGameCenterIdRequest valueSetGameCenterIdRequest = value.SetGameCenterIdRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::Server.SetGameCenterIdRequest newPos = Read(valueSetGameCenterIdRequest, reader); ProtoReader.EndSubItem(token, reader); global::Server.SetGameCenterIdRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.SetGameCenterIdRequest = valueRef;
                    }
                    break;
                }
                case 22: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    global::Server.ValidatePayment valueValidatePayment = value.ValidatePayment;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::Server.ValidatePayment newPos = Read(valueValidatePayment, reader); ProtoReader.EndSubItem(token, reader); global::Server.ValidatePayment valueRef = newPos;
                    if(valueRef != null) {
                        value.ValidatePayment = valueRef;
                    }
                    break;
                }
                case 23: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    global::Server.GetSortProfileByFacebookIdRequest valueGetSortProfileByFacebookIdRequest = value.GetSortProfileByFacebookIdRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::Server.GetSortProfileByFacebookIdRequest newPos = Read(valueGetSortProfileByFacebookIdRequest, reader); ProtoReader.EndSubItem(token, reader); global::Server.GetSortProfileByFacebookIdRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.GetSortProfileByFacebookIdRequest = valueRef;
                    }
                    break;
                }
                case 24: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    global::Server.DebugAllPlayersRequest valueDebugAllPlayersRequest = value.DebugAllPlayersRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::Server.DebugAllPlayersRequest newPos = Read(valueDebugAllPlayersRequest, reader); ProtoReader.EndSubItem(token, reader); global::Server.DebugAllPlayersRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.DebugAllPlayersRequest = valueRef;
                    }
                    break;
                }
                case 25: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    global::Server.DebugCustomRequest valueDebugCustomRequest = value.DebugCustomRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::Server.DebugCustomRequest newPos = Read(valueDebugCustomRequest, reader); ProtoReader.EndSubItem(token, reader); global::Server.DebugCustomRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.DebugCustomRequest = valueRef;
                    }
                    break;
                }
                case 27: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    global::Server.MkTowerRequest valueMkTowerRequest = value.MkTowerRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::Server.MkTowerRequest newPos = Read(valueMkTowerRequest, reader); ProtoReader.EndSubItem(token, reader); global::Server.MkTowerRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.MkTowerRequest = valueRef;
                    }
                    break;
                }
                case 28: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    global::Server.SendCrashLogRequest valueSendCrashLogRequest = value.SendCrashLogRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::Server.SendCrashLogRequest newPos = Read(valueSendCrashLogRequest, reader); ProtoReader.EndSubItem(token, reader); global::Server.SendCrashLogRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.SendCrashLogRequest = valueRef;
                    }
                    break;
                }
                case 29: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    global::Server.AnalyticsEventRequest valueAnalyticsEventRequest = value.AnalyticsEventRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::Server.AnalyticsEventRequest newPos = Read(valueAnalyticsEventRequest, reader); ProtoReader.EndSubItem(token, reader); global::Server.AnalyticsEventRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.AnalyticsEventRequest = valueRef;
                    }
                    break;
                }
                case 30: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    global::Server.SessionRequest valueSessionRequest = value.SessionRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::Server.SessionRequest newPos = Read(valueSessionRequest, reader); ProtoReader.EndSubItem(token, reader); global::Server.SessionRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.SessionRequest = valueRef;
                    }
                    break;
                }
                case 31: {
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    global::Server.GetDuelOpponentRequest valueGetDuelOpponentRequest = value.GetDuelOpponentRequest;
                    SubItemToken token = ProtoReader.StartSubItem(reader); global::Server.GetDuelOpponentRequest newPos = Read(valueGetDuelOpponentRequest, reader); ProtoReader.EndSubItem(token, reader); global::Server.GetDuelOpponentRequest valueRef = newPos;
                    if(valueRef != null) {
                        value.GetDuelOpponentRequest = valueRef;
                    }
                    break;
                }
                default:
                    if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if(value == null) { value = new global::Server.Request(); ProtoReader.NoteObject(value, reader); }
        return value;
    }
    static private void Write(global::Server.ResetRequest value, ProtoWriter writer) {
        if(value.GetType() != typeof(global::Server.ResetRequest))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Server.ResetRequest), value.GetType());
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
    }
    static private global::Server.ResetRequest Read(global::Server.ResetRequest value, ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch(num) {
                default:
                    if(value == null) { value = new global::Server.ResetRequest(); ProtoReader.NoteObject(value, reader); }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if(value == null) { value = new global::Server.ResetRequest(); ProtoReader.NoteObject(value, reader); }
        return value;
    }
    static private void Write(global::Server.Response value, ProtoWriter writer) {
        if(value.GetType() != typeof(global::Server.Response))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Server.Response), value.GetType());
        if(value.ResponseCode != (global::Server.ResponseCode)1) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            if(value.ResponseCode == (global::Server.ResponseCode)1) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)1,writer);
            else if(value.ResponseCode == (global::Server.ResponseCode)2) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)2,writer);
            else if(value.ResponseCode == (global::Server.ResponseCode)3) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)3,writer);
            else if(value.ResponseCode == (global::Server.ResponseCode)4) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)4,writer);
            else if(value.ResponseCode == (global::Server.ResponseCode)5) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)5,writer);
            else if(value.ResponseCode == (global::Server.ResponseCode)6) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)6,writer);
            else if(value.ResponseCode == (global::Server.ResponseCode)7) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)7,writer);
            else if(value.ResponseCode == (global::Server.ResponseCode)8) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)8,writer);
            else if(value.ResponseCode == (global::Server.ResponseCode)9) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)9,writer);
            else if(value.ResponseCode == (global::Server.ResponseCode)10) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)10,writer);
            else if(value.ResponseCode == (global::Server.ResponseCode)11) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)11,writer);
            else if(value.ResponseCode == (global::Server.ResponseCode)12) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)12,writer);
            else if(value.ResponseCode == (global::Server.ResponseCode)13) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)13,writer);
            else if(value.ResponseCode == (global::Server.ResponseCode)14) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)14,writer);
            else ProtoWriter.ThrowEnumException(writer, (object)value.ResponseCode);
        }
        string valueServerStackTrace = value.ServerStackTrace;
        if(valueServerStackTrace != null && valueServerStackTrace != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(valueServerStackTrace, writer);
        }
        if(value.PlayerId != default(int)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.PlayerId,writer);
        }
        if(value.Timestamp != default(long)) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.Timestamp,writer);
        }
        if(value.RequestSerialNumber != default(int)) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.RequestSerialNumber,writer);
        }
        string valueAdditionData = value.AdditionData;
        if(valueAdditionData != null && valueAdditionData != "") {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(valueAdditionData, writer);
        }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
    }
    static private global::Server.Response Read(global::Server.Response value, ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    if(value == null) { value = new global::Server.Response(); ProtoReader.NoteObject(value, reader); }
                    int num2 = reader.ReadInt32();global::Server.ResponseCode valueRef = default(global::Server.ResponseCode);
                    switch(num2) {
                        case 1: valueRef = (global::Server.ResponseCode)1; break;
                        case 2: valueRef = (global::Server.ResponseCode)2; break;
                        case 3: valueRef = (global::Server.ResponseCode)3; break;
                        case 4: valueRef = (global::Server.ResponseCode)4; break;
                        case 5: valueRef = (global::Server.ResponseCode)5; break;
                        case 6: valueRef = (global::Server.ResponseCode)6; break;
                        case 7: valueRef = (global::Server.ResponseCode)7; break;
                        case 8: valueRef = (global::Server.ResponseCode)8; break;
                        case 9: valueRef = (global::Server.ResponseCode)9; break;
                        case 10: valueRef = (global::Server.ResponseCode)10; break;
                        case 11: valueRef = (global::Server.ResponseCode)11; break;
                        case 12: valueRef = (global::Server.ResponseCode)12; break;
                        case 13: valueRef = (global::Server.ResponseCode)13; break;
                        case 14: valueRef = (global::Server.ResponseCode)14; break;
                        default: reader.ThrowEnumException(typeof(global::Server.ResponseCode), num2); break;
                    }
                    value.ResponseCode = valueRef;
                    break;
                }
                case 2: {
                    if(value == null) { value = new global::Server.Response(); ProtoReader.NoteObject(value, reader); }
                    string valueRef = reader.ReadString();
                    if(valueRef != null) {
                        value.ServerStackTrace = valueRef;
                    }
                    break;
                }
                case 3: {
                    if(value == null) { value = new global::Server.Response(); ProtoReader.NoteObject(value, reader); }
                    int num2 = reader.ReadInt32();value.PlayerId = num2;
                    break;
                }
                case 4: {
                    if(value == null) { value = new global::Server.Response(); ProtoReader.NoteObject(value, reader); }
                    long num2 = reader.ReadInt64();value.Timestamp = num2;
                    break;
                }
                case 5: {
                    if(value == null) { value = new global::Server.Response(); ProtoReader.NoteObject(value, reader); }
                    int num2 = reader.ReadInt32();value.RequestSerialNumber = num2;
                    break;
                }
                case 6: {
                    if(value == null) { value = new global::Server.Response(); ProtoReader.NoteObject(value, reader); }
                    string valueRef = reader.ReadString();
                    if(valueRef != null) {
                        value.AdditionData = valueRef;
                    }
                    break;
                }
                default:
                    if(value == null) { value = new global::Server.Response(); ProtoReader.NoteObject(value, reader); }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if(value == null) { value = new global::Server.Response(); ProtoReader.NoteObject(value, reader); }
        return value;
    }
    static private void Write(global::Server.ResponseCode value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if(value == (global::Server.ResponseCode)1) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)1,writer);
        else if(value == (global::Server.ResponseCode)2) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)2,writer);
        else if(value == (global::Server.ResponseCode)3) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)3,writer);
        else if(value == (global::Server.ResponseCode)4) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)4,writer);
        else if(value == (global::Server.ResponseCode)5) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)5,writer);
        else if(value == (global::Server.ResponseCode)6) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)6,writer);
        else if(value == (global::Server.ResponseCode)7) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)7,writer);
        else if(value == (global::Server.ResponseCode)8) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)8,writer);
        else if(value == (global::Server.ResponseCode)9) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)9,writer);
        else if(value == (global::Server.ResponseCode)10) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)10,writer);
        else if(value == (global::Server.ResponseCode)11) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)11,writer);
        else if(value == (global::Server.ResponseCode)12) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)12,writer);
        else if(value == (global::Server.ResponseCode)13) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)13,writer);
        else if(value == (global::Server.ResponseCode)14) ProtoWriter.WriteInt32((int)(global::Server.ResponseCode)14,writer);
        else ProtoWriter.ThrowEnumException(writer, (object)value);
    }
    static private global::Server.ResponseCode Read(global::Server.ResponseCode value, ProtoReader reader) {
        int num2 = reader.ReadInt32();global::Server.ResponseCode valueRef = default(global::Server.ResponseCode);
        switch(num2) {
            case 1: valueRef = (global::Server.ResponseCode)1; break;
            case 2: valueRef = (global::Server.ResponseCode)2; break;
            case 3: valueRef = (global::Server.ResponseCode)3; break;
            case 4: valueRef = (global::Server.ResponseCode)4; break;
            case 5: valueRef = (global::Server.ResponseCode)5; break;
            case 6: valueRef = (global::Server.ResponseCode)6; break;
            case 7: valueRef = (global::Server.ResponseCode)7; break;
            case 8: valueRef = (global::Server.ResponseCode)8; break;
            case 9: valueRef = (global::Server.ResponseCode)9; break;
            case 10: valueRef = (global::Server.ResponseCode)10; break;
            case 11: valueRef = (global::Server.ResponseCode)11; break;
            case 12: valueRef = (global::Server.ResponseCode)12; break;
            case 13: valueRef = (global::Server.ResponseCode)13; break;
            case 14: valueRef = (global::Server.ResponseCode)14; break;
            default: reader.ThrowEnumException(typeof(global::Server.ResponseCode), num2); break;
        }
        return valueRef;
    }
}
