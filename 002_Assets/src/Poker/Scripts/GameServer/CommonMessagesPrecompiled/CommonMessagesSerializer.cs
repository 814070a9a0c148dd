public sealed partial class CommonMessagesSerializer : global::ProtoBuf.Meta.TypeModel
{
    private static global::CommonMessages.GetProfileByFacebookIdRequest Read(global::CommonMessages.GetProfileByFacebookIdRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.GetProfileByFacebookIdRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                break;
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.GetProfileByFacebookIdRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string newFacebookId = source.ReadString();
                    if (newFacebookId != null) instance.FacebookId = newFacebookId;
                }
                continue;
                case 6:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.GetProfileByFacebookIdRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int cydaRioerId = source.ReadInt32();
                    instance.PlayerId = cydaRioerId;
                }
                continue;
            }
        }
        if (instance == null)
        {
            instance = new global::CommonMessages.GetProfileByFacebookIdRequest();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(global::CommonMessages.GetProfileByFacebookIdResponse instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::CommonMessages.GetProfileByFacebookIdResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CommonMessages.GetProfileByFacebookIdResponse), instance.GetType());
        string valFacebookId = instance.FacebookId;
        if (valFacebookId != null && valFacebookId != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(valFacebookId, dest);
        }
        byte[] valProfile = instance.Profile;
        if (valProfile != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(valProfile, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::CommonMessages.GetProfileByFacebookIdResponse Read(global::CommonMessages.GetProfileByFacebookIdResponse instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.GetProfileByFacebookIdResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                break;
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.GetProfileByFacebookIdResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string newFacebookId = source.ReadString();
                    if (newFacebookId != null) instance.FacebookId = newFacebookId;
                }
                continue;
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.GetProfileByFacebookIdResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    byte[] newProfile = global::ProtoBuf.ProtoReader.AppendBytes(instance.Profile, source);
                    if (newProfile != null) instance.Profile = newProfile;
                }
                continue;
            }
        }
        if (instance == null)
        {
            instance = new global::CommonMessages.GetProfileByFacebookIdResponse();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(global::CommonMessages.GetRandomUserIds instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::CommonMessages.GetRandomUserIds)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CommonMessages.GetRandomUserIds), instance.GetType());
        if (instance.IgnoreFacebookIds != null)
        {
            foreach (string val in instance.IgnoreFacebookIds)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        if (instance.IgnorePlayerIds != null)
        {
            foreach (int val in instance.IgnorePlayerIds)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::CommonMessages.GetRandomUserIds Read(global::CommonMessages.GetRandomUserIds instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.GetRandomUserIds();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                break;
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.GetRandomUserIds();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    global::System.Collections.Generic.List<string> lstIgnoreFacebookIds = instance.IgnoreFacebookIds;
                    if (lstIgnoreFacebookIds == null) lstIgnoreFacebookIds = new global::System.Collections.Generic.List<string>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        lstIgnoreFacebookIds.Add(source.ReadString());
                    } while (source.TryReadFieldHeader(fieldNumber));
                }
                break;
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.GetRandomUserIds();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    global::System.Collections.Generic.List<int> lstIgnorePlayerIds = instance.IgnorePlayerIds;
                    if (lstIgnorePlayerIds == null) lstIgnorePlayerIds = new global::System.Collections.Generic.List<int>();
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            lstIgnorePlayerIds.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            lstIgnorePlayerIds.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                }
                break;
            }
        }
        if (instance == null)
        {
            instance = new global::CommonMessages.GetRandomUserIds();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(global::CommonMessages.GetRandomUserIdsResponse instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::CommonMessages.GetRandomUserIdsResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CommonMessages.GetRandomUserIdsResponse), instance.GetType());
        if (instance.UserIds != null)
        {
            foreach (int val in instance.UserIds)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::CommonMessages.GetRandomUserIdsResponse Read(global::CommonMessages.GetRandomUserIdsResponse instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.GetRandomUserIdsResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                break;
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.GetRandomUserIdsResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    global::System.Collections.Generic.List<int> lstUserIds = instance.UserIds;
                    if (lstUserIds == null) lstUserIds = new global::System.Collections.Generic.List<int>();
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            lstUserIds.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            lstUserIds.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                }
                break;
            }
        }
        if (instance == null)
        {
            instance = new global::CommonMessages.GetRandomUserIdsResponse();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(global::CommonMessages.GetSortProfileByFacebookIdRequest instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::CommonMessages.GetSortProfileByFacebookIdRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CommonMessages.GetSortProfileByFacebookIdRequest), instance.GetType());
        if (instance.StackIds != null)
        {
            foreach (string val in instance.StackIds)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        int valPlayerId = instance.PlayerId;
        if (valPlayerId != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(valPlayerId, dest);
        }
        float valfromPower = instance.fromPower;
        if (valfromPower != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(valfromPower, dest);
        }
        float valbeforePower = instance.beforePower;
        if (valbeforePower != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(valbeforePower, dest);
        }
        if (instance.FacebookModels != null)
        {
            foreach (global::CommonMessages.FacebookModel val in instance.FacebookModels)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                global::CommonMessagesSerializer.Write(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        int valVersion = instance.Version;
        if (valVersion != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(valVersion, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::CommonMessages.GetSortProfileByFacebookIdRequest Read(global::CommonMessages.GetSortProfileByFacebookIdRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.GetSortProfileByFacebookIdRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                break;
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.GetSortProfileByFacebookIdRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    global::System.Collections.Generic.List<string> lstStackIds = instance.StackIds;
                    if (lstStackIds == null) lstStackIds = new global::System.Collections.Generic.List<string>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        lstStackIds.Add(source.ReadString());
                    } while (source.TryReadFieldHeader(fieldNumber));
                }
                break;
                case 3:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.GetSortProfileByFacebookIdRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int cydaRioerId = source.ReadInt32();
                    instance.PlayerId = cydaRioerId;
                }
                break;
                case 4:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.GetSortProfileByFacebookIdRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    float newfromPower = source.ReadSingle();
                    instance.fromPower = newfromPower;
                }
                break;
                case 5:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.GetSortProfileByFacebookIdRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    float newbeforePower = source.ReadSingle();
                    instance.beforePower = newbeforePower;
                }
                break;
                case 6:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.GetSortProfileByFacebookIdRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    global::System.Collections.Generic.List<global::CommonMessages.FacebookModel> lstFacebookModels = instance.FacebookModels;
                    if (lstFacebookModels == null) lstFacebookModels = new global::System.Collections.Generic.List<global::CommonMessages.FacebookModel>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::CommonMessages.FacebookModel objFacebookModels = global::CommonMessagesSerializer.Read((global::CommonMessages.FacebookModel)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        lstFacebookModels.Add(objFacebookModels);
                    } while (source.TryReadFieldHeader(fieldNumber));
                }
                break;
                case 7:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.GetSortProfileByFacebookIdRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int newVersion = source.ReadInt32();
                    instance.Version = newVersion;
                }
                break;
            }
        }
        if (instance == null)
        {
            instance = new global::CommonMessages.GetSortProfileByFacebookIdRequest();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(global::CommonMessages.GetSortProfileFacebookResponce instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::CommonMessages.GetSortProfileFacebookResponce)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CommonMessages.GetSortProfileFacebookResponce), instance.GetType());
        string valFacebookId = instance.FacebookId;
        if (valFacebookId != null && valFacebookId != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(valFacebookId, dest);
        }
        byte[] valProfile = instance.Profile;
        if (valProfile != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(valProfile, dest);
        }
        bool valHasProfile = instance.HasProfile;
        if (valHasProfile == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(valHasProfile, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::CommonMessages.GetSortProfileFacebookResponce Read(global::CommonMessages.GetSortProfileFacebookResponce instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.GetSortProfileFacebookResponce();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                break;
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.GetSortProfileFacebookResponce();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string newFacebookId = source.ReadString();
                    if (newFacebookId != null) instance.FacebookId = newFacebookId;
                }
                continue;
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.GetSortProfileFacebookResponce();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    byte[] newProfile = global::ProtoBuf.ProtoReader.AppendBytes(instance.Profile, source);
                    if (newProfile != null) instance.Profile = newProfile;
                }
                continue;
                case 3:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.GetSortProfileFacebookResponce();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    bool newHasProfile = source.ReadBoolean();
                    instance.HasProfile = newHasProfile;
                }
                break;
            }
        }
        if (instance == null)
        {
            instance = new global::CommonMessages.GetSortProfileFacebookResponce();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(global::CommonMessages.InitRequest instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::CommonMessages.InitRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CommonMessages.InitRequest), instance.GetType());
        byte[] valState = instance.State;
        if (valState != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(valState, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::CommonMessages.InitRequest Read(global::CommonMessages.InitRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.InitRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                break;
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.InitRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    byte[] newState = global::ProtoBuf.ProtoReader.AppendBytes(instance.State, source);
                    if (newState != null) instance.State = newState;
                }
                break;
            }
        }
        if (instance == null)
        {
            instance = new global::CommonMessages.InitRequest();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(global::CommonMessages.MkTowerRequest instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::CommonMessages.MkTowerRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CommonMessages.MkTowerRequest), instance.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::CommonMessages.MkTowerRequest Read(global::CommonMessages.MkTowerRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.MkTowerRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                break;
            }
        }
        if (instance == null)
        {
            instance = new global::CommonMessages.MkTowerRequest();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(global::CommonMessages.MkTowerResponse instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::CommonMessages.MkTowerResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CommonMessages.MkTowerResponse), instance.GetType());
        bool valShowTimer = instance.ShowTimer;
        if (valShowTimer == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(valShowTimer, dest);
        }
        long valEndDate = instance.EndDate;
        if (valEndDate != default(long))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(valEndDate, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::CommonMessages.MkTowerResponse Read(global::CommonMessages.MkTowerResponse instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.MkTowerResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                break;
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.MkTowerResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    bool newShowTimer = source.ReadBoolean();
                    instance.ShowTimer = newShowTimer;
                }
                break;
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.MkTowerResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    long newEndDate = source.ReadInt64();
                    instance.EndDate = newEndDate;
                }
                break;
            }
        }
        if (instance == null)
        {
            instance = new global::CommonMessages.MkTowerResponse();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(global::CommonMessages.NetworkType value, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case global::CommonMessages.NetworkType.DisconnectNone: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case global::CommonMessages.NetworkType.DisconnectFromLogin: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
            case global::CommonMessages.NetworkType.DisconnectFromSameLogin: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
            case global::CommonMessages.NetworkType.DisconnectFromSystemMessage: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
            case global::CommonMessages.NetworkType.DistonnectFromGS: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
            case global::CommonMessages.NetworkType.DistonnectKickUser: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
            case global::CommonMessages.NetworkType.DistonnectOfflineMode: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    private static global::CommonMessages.NetworkType Read(global::CommonMessages.NetworkType value, global::ProtoBuf.ProtoReader source)
    {
        global::CommonMessages.NetworkType result = default(global::CommonMessages.NetworkType);
        int wireValue = source.ReadInt32();
        switch (wireValue)
        {
            case 0: result = global::CommonMessages.NetworkType.DisconnectNone; break;
            case 1: result = global::CommonMessages.NetworkType.DisconnectFromLogin; break;
            case 2: result = global::CommonMessages.NetworkType.DisconnectFromSameLogin; break;
            case 3: result = global::CommonMessages.NetworkType.DisconnectFromSystemMessage; break;
            case 4: result = global::CommonMessages.NetworkType.DistonnectFromGS; break;
            case 5: result = global::CommonMessages.NetworkType.DistonnectKickUser; break;
            case 6: result = global::CommonMessages.NetworkType.DistonnectOfflineMode; break;
            default: source.ThrowEnumException(typeof(global::CommonMessages.NetworkType), wireValue); break;
        }
        return result;
    }
    private static void Write(global::CommonMessages.ParamBool instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::CommonMessages.ParamBool)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CommonMessages.ParamBool), instance.GetType());
        string valColumnName = instance.ColumnName;
        if (valColumnName != null && valColumnName != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(valColumnName, dest);
        }
        bool valLogBool = instance.LogBool;
        if (valLogBool == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(valLogBool, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::CommonMessages.ParamBool Read(global::CommonMessages.ParamBool instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.ParamBool();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                break;
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.ParamBool();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string newColumnName = source.ReadString();
                    if (newColumnName != null) instance.ColumnName = newColumnName;
                }
                continue;
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::CommonMessages.ParamBool();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    bool newLogBool = source.ReadBoolean();
                    instance.LogBool = newLogBool;
                }
                break;
            }
        }
        if (instance == null)
        {
            instance = new global::CommonMessages.ParamBool();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(global::CommonMessages.ParamDate instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::CommonMessages.ParamDate)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CommonMessages.ParamDate), instance.GetType());
        string valColumnName = instance.ColumnName;
        if (valColumnName != null && valColumnName != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(valColumnName, dest);
        }
        long valLogDate = instance.LogDate;
        if (valLogDate != default(long))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(valLogDate, dest);
        }
        global::CommonMessages.DateType valType = instance.Type;
        if (valType != global::CommonMessages.DateType.Datetime) // no need to write defaults
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            switch (valType)
            {
                case global::CommonMessages.DateType.Datetime: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                case global::CommonMessages.DateType.CurrentTime: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, valType); break;
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
