/*
 * Reads and writes several protocol buffer message types and two enums by hand with protobuf-net's
 * ProtoReader and ProtoWriter, and routes requests to them from the type model's key-based entry
 * points. GetKeyImpl maps a runtime type to an integer key through the knownTypes dictionary.
 * Serialize and Deserialize switch on that key to call the matching Write or Read overload. Each
 * message Write emits only fields that differ from an omitted state and then appends stored
 * extension data. Each message Read lazily creates its object on the first field header and sends
 * unknown field numbers into extension data, so they can be written back out later.
 */
#pragma warning disable CS0612, CS0618, CS1591, CS3021, IDE0079, IDE1006, RCS1036, RCS1057, RCS1085, RCS1192
public sealed partial class CommonMessagesSerializer : global::ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Merges a SetPlayGamesIdResponse from the reader into obj, or into a new instance when obj is
  /// null, and returns the instance that was filled.
  /// </summary>
  private static global::S.SetPlayGamesIdResponse Read(global::S.SetPlayGamesIdResponse obj, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    // ReadFieldHeader returns the next field number and returns zero at the end of the message, so
    // the loop stops there.
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      // The object is created only once a field actually arrives; a caller-supplied obj is kept
      // and merged into instead.
      if (obj == default(global::S.SetPlayGamesIdResponse))
      {
        var tmp = new global::S.SetPlayGamesIdResponse();
        // Registers the new instance with the reader before any fields are assigned, so it is
        // known to the reader even while its fields are still being filled.
        ProtoBuf.ProtoReader.NoteObject(tmp, reader);
        obj = tmp;
      }

      switch (num)
      {
        case 1:
          obj.Success = reader.ReadBoolean();
          break;
        case 2:
          // Field 2 is read as a 32-bit varint into the member named CydaRioerId.
          obj.CydaRioerId = reader.ReadInt32();
          break;
        // Unknown field numbers are not dropped: they are stored on the object as extension data,
        // and the matching Write call appends them again.
        default:
          reader.AppendExtensionData(obj);
          break;
      }
    }
    // An empty message (no field headers) still yields a fresh, registered instance rather than
    // null.
    if (obj == default(global::S.SetPlayGamesIdResponse))
    {
      var tmp = new global::S.SetPlayGamesIdResponse();
      ProtoBuf.ProtoReader.NoteObject(tmp, reader);
      obj = tmp;
    }

    return obj;
  }
  /// <summary>
  /// Writes a standalone StoreType as field 1; Serialize uses it for key 51. IOSAppStore goes on
  /// the wire as 1 and AndroidGooglePlay as 2.
  /// </summary>
  private static void Write(global::S.StoreType obj, global::ProtoBuf.ProtoWriter writer)
  {
    // The header is written before the value is checked, so for an unknown value the header is
    // already in the output when the exception is raised.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch (obj)
    {
      case global::S.StoreType.IOSAppStore:
        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      case global::S.StoreType.AndroidGooglePlay:
        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
      default:
        // Any StoreType value other than the two named members reaches this branch and raises
        // protobuf-net's enum exception instead of writing a number.
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
        break;
    }
  }
  /// <summary>
  /// The first parameter only picks this overload and is never read; the result comes entirely from
  /// the next varint in the stream.
  /// </summary>
  private static global::S.StoreType Read(global::S.StoreType nil, global::ProtoBuf.ProtoReader reader)
  {
    // This initial value is returned only if the enum exception below returns instead of throwing.
    global::S.StoreType obj = default(global::S.StoreType);
    // No field header is read here: in a message field, the calling Read has already consumed the
    // header, so the reader sits on the value.
    int num = reader.ReadInt32();

    switch (num)
    {
      case (int)global::S.StoreType.IOSAppStore:
        obj = global::S.StoreType.IOSAppStore;
        break;
      case (int)global::S.StoreType.AndroidGooglePlay:
        obj = global::S.StoreType.AndroidGooglePlay;
        break;
      default:
        // A number that matches neither named member raises the reader's enum exception, naming
        // the type and the number received.
        reader.ThrowEnumException(typeof(global::S.StoreType), num);
        break;
    }

    return obj;
  }
  /// <summary>
  /// SyncTime has no declared fields, so its encoding consists only of whatever extension data it
  /// carries.
  /// </summary>
  private static void Write(global::S.SyncTime obj, global::ProtoBuf.ProtoWriter writer)
  {
    // Only the exact type is accepted; an instance of a derived class raises
    // ThrowUnexpectedSubtype instead of being written as a SyncTime.
    if (obj.GetType() != typeof(global::S.SyncTime))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.SyncTime), obj.GetType());

    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Every field header that arrives is unknown to SyncTime, so each one goes into extension data.
  /// </summary>
  private static global::S.SyncTime Read(global::S.SyncTime obj, global::ProtoBuf.ProtoReader reader)
  {
    while (reader.ReadFieldHeader() > 0)
    {
      if (obj == default(global::S.SyncTime))
      {
        var tmp = new global::S.SyncTime();
        ProtoBuf.ProtoReader.NoteObject(tmp, reader);
        obj = tmp;
      }
      // AppendExtensionData reads the current field's value, which moves the reader past it before
      // the next header is read.
      reader.AppendExtensionData(obj);
    }
    if (obj == default(global::S.SyncTime))
    {
      var tmp = new global::S.SyncTime();
      ProtoBuf.ProtoReader.NoteObject(tmp, reader);
      obj = tmp;
    }

    return obj;
  }
  /// <summary>
  /// Writes ValidatePayment fields 1 to 6 in field-number order. String fields are written as
  /// length-delimited strings and StoreType as a varint. For example, Receipt "abc" with StoreType
  /// AndroidGooglePlay and every other string null or empty produces header 1 (String) with "abc",
  /// then header 5 (Variant) with 2, then any extension data.
  /// </summary>
  private static void Write(global::S.ValidatePayment obj, global::ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(global::S.ValidatePayment))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.ValidatePayment), obj.GetType());

    string receipt = obj.Receipt;
    // Both null and empty strings are omitted, so a reader cannot tell which of the two the sender
    // had.
    if (receipt != null && receipt != string.Empty)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(receipt, writer);
    }

    string transactionId = obj.TransactionId;
    if (transactionId != null && transactionId != string.Empty)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(transactionId, writer);
    }

    string storeSpecificId = obj.StoreSpecificId;
    if (storeSpecificId != null && storeSpecificId != string.Empty)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(storeSpecificId, writer);
    }

    string username = obj.Username;
    if (username != null && username != string.Empty)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(username, writer);
    }

    global::S.StoreType storeType = obj.StoreType;
    // IOSAppStore is not written at all. A message without field 5 leaves StoreType at whatever
    // value the new or passed-in object already has when it is read.
    if (storeType != global::S.StoreType.IOSAppStore)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
      // Because IOSAppStore is filtered out above, only AndroidGooglePlay or an unnamed value can
      // arrive here; the unnamed value raises the enum exception.
      switch (storeType)
      {
        case global::S.StoreType.IOSAppStore:
          ProtoBuf.ProtoWriter.WriteInt32(1, writer);
          break;
        case global::S.StoreType.AndroidGooglePlay:
          ProtoBuf.ProtoWriter.WriteInt32(2, writer);
          break;
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, storeType);
          break;
      }
    }

    string productGuid = obj.ProductGuid;
    // ProductGuid follows the same rule as the other strings: it is written only when non-null and
    // non-empty.
    if (productGuid != null && productGuid != string.Empty)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(productGuid, writer);
    }

    // Extension data collected by Read is appended after the known fields, so fields unknown to
    // this type survive a read/write round trip.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Fills ValidatePayment fields 1 to 6 from the stream. Fields may arrive in any order, and a
  /// field that repeats overwrites the earlier value.
  /// </summary>
  private static global::S.ValidatePayment Read(global::S.ValidatePayment obj, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      if (obj == default(global::S.ValidatePayment))
      {
        var tmp = new global::S.ValidatePayment();
        ProtoBuf.ProtoReader.NoteObject(tmp, reader);
        obj = tmp;
      }

      // One local is shared by all the string cases; each case assigns it before use.
      string newval;
      switch (num)
      {
        case 1:
          newval = reader.ReadString();
          // A null result from ReadString leaves the member unchanged rather than clearing it.
          if (newval != null) {
            obj.Receipt = newval;
          }
          break;
        case 2:
          newval = reader.ReadString();
          if (newval != null) {
            obj.TransactionId = newval;
          }
          break;
        case 3:
          newval = reader.ReadString();
          if (newval != null) {
            obj.StoreSpecificId = newval;
          }
          break;
        case 4:
          newval = reader.ReadString();
          if (newval != null) {
            obj.Username = newval;
          }
          break;
        case 5:
          // The StoreType value is decoded by the enum Read overload, which reads the varint
          // directly because the header was consumed above.
          obj.StoreType = Read(default(global::S.StoreType), reader);
          break;
        case 6:
          newval = reader.ReadString();
          if (newval != null) {
            obj.ProductGuid = newval;
          }
          break;
        default:
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == default(global::S.ValidatePayment))
    {
      var tmp = new global::S.ValidatePayment();
      ProtoBuf.ProtoReader.NoteObject(tmp, reader);
      obj = tmp;
    }

    return obj;
  }
  /// <summary>
  /// Writes ValidatePaymentResponse as field 1 ProductGuid, field 2 ValidationResult and field 3
  /// IsSandbox, each only when it is set, followed by extension data.
  /// </summary>
  private static void Write(global::S.ValidatePaymentResponse obj, global::ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(global::S.ValidatePaymentResponse))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.ValidatePaymentResponse), obj.GetType());

    string productGuid = obj.ProductGuid;
    if (productGuid != null && productGuid != string.Empty)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(productGuid, writer);
    }

    global::S.ValidationResult validationResult = obj.ValidationResult;
    // ValidationResult.yes is never written. The other ten named results map to wire numbers 2 to
    // 11; for example, nn_product_mismatch is written as header 2 followed by varint 8.
    if (validationResult != global::S.ValidationResult.yes)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      switch (validationResult)
      {
        case global::S.ValidationResult.yes:
          ProtoBuf.ProtoWriter.WriteInt32(1, writer);
          break;
        case global::S.ValidationResult.already_processed:
          ProtoBuf.ProtoWriter.WriteInt32(2, writer);
          break;
        case global::S.ValidationResult.no_unknown_product_id:
          ProtoBuf.ProtoWriter.WriteInt32(3, writer);
          break;
        case global::S.ValidationResult.no_unexpected_error:
          ProtoBuf.ProtoWriter.WriteInt32(4, writer);
          break;
        case global::S.ValidationResult.nn_internal_error:
          ProtoBuf.ProtoWriter.WriteInt32(5, writer);
          break;
        case global::S.ValidationResult.nn_invalid_credentials:
          ProtoBuf.ProtoWriter.WriteInt32(6, writer);
          break;
        case global::S.ValidationResult.nn_receipt_not_valid:
          ProtoBuf.ProtoWriter.WriteInt32(7, writer);
          break;
        case global::S.ValidationResult.nn_product_mismatch:
          ProtoBuf.ProtoWriter.WriteInt32(8, writer);
          break;
        case global::S.ValidationResult.nn_transaction_id_was_not_provided:
          ProtoBuf.ProtoWriter.WriteInt32(9, writer);
          break;
        case global::S.ValidationResult.nn_invalid_storeType:
          ProtoBuf.ProtoWriter.WriteInt32(10, writer);
          break;
        case global::S.ValidationResult.gpv_checksum:
          ProtoBuf.ProtoWriter.WriteInt32(11, writer);
          break;
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, validationResult);
          break;
      }
    }

    // IsSandbox is written only when true, as header 3 and varint 1; false produces no bytes.
    bool isSandbox = obj.IsSandbox;
    if (isSandbox)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteBoolean(isSandbox, writer);
    }

    // Extension data from an earlier read is re-emitted last, after field 3.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Merges ValidatePaymentResponse fields into obj, or into a new instance when obj is null, using
  /// the same lazy-creation rule as the other message readers.
  /// </summary>
  private static global::S.ValidatePaymentResponse Read(global::S.ValidatePaymentResponse obj, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      if (obj == default(global::S.ValidatePaymentResponse))
      {
        var tmp = new global::S.ValidatePaymentResponse();
        ProtoBuf.ProtoReader.NoteObject(tmp, reader);
        obj = tmp;
      }

      switch (num)
      {
        case 1:
          string newval = reader.ReadString();
          if (newval != null) {
            obj.ProductGuid = newval;
          }
          break;
        case 2:
          // The enum Read overload decodes field 2 and raises an exception for any number outside
          // the named results.
          obj.ValidationResult = Read(default(global::S.ValidationResult), reader);
          break;
        case 3:
          // A repeated field 3 overwrites the earlier value; the last occurrence wins.
          obj.IsSandbox = reader.ReadBoolean();
          break;
        default:
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == default(global::S.ValidatePaymentResponse))
    {
      var tmp = new global::S.ValidatePaymentResponse();
      ProtoBuf.ProtoReader.NoteObject(tmp, reader);
      obj = tmp;
    }

    return obj;
  }
  /// <summary>
  /// Writes a standalone ValidationResult as field 1 with a varint; Serialize uses it for key 55.
  /// Unlike the message field, yes is written here as 1 rather than omitted.
  /// </summary>
  private static void Write(global::S.ValidationResult obj, global::ProtoBuf.ProtoWriter writer)
  {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch (obj)
    {
      case global::S.ValidationResult.yes:
        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      case global::S.ValidationResult.already_processed:
        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
      case global::S.ValidationResult.no_unknown_product_id:
        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
      case global::S.ValidationResult.no_unexpected_error:
        ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        break;
      case global::S.ValidationResult.nn_internal_error:
        ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        break;
      case global::S.ValidationResult.nn_invalid_credentials:
        ProtoBuf.ProtoWriter.WriteInt32(6, writer);
        break;
      case global::S.ValidationResult.nn_receipt_not_valid:
        ProtoBuf.ProtoWriter.WriteInt32(7, writer);
        break;
      case global::S.ValidationResult.nn_product_mismatch:
        ProtoBuf.ProtoWriter.WriteInt32(8, writer);
        break;
      case global::S.ValidationResult.nn_transaction_id_was_not_provided:
        ProtoBuf.ProtoWriter.WriteInt32(9, writer);
        break;
      case global::S.ValidationResult.nn_invalid_storeType:
        ProtoBuf.ProtoWriter.WriteInt32(10, writer);
        break;
      case global::S.ValidationResult.gpv_checksum:
        ProtoBuf.ProtoWriter.WriteInt32(11, writer);
        break;
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
        break;
    }
  }
  /// <summary>
  /// Turns the next varint into a ValidationResult by comparing it with each named member's integer
  /// value; the first argument is ignored.
  /// </summary>
  private static global::S.ValidationResult Read(global::S.ValidationResult nil, global::ProtoBuf.ProtoReader reader)
  {
    // This initial value only matters if the enum exception below returns instead of throwing.
    global::S.ValidationResult obj = default(global::S.ValidationResult);
    int num = reader.ReadInt32();

    switch (num)
    {
      case (int)global::S.ValidationResult.yes:
        obj = global::S.ValidationResult.yes;
        break;
      case (int)global::S.ValidationResult.already_processed:
        obj = global::S.ValidationResult.already_processed;
        break;
      case (int)global::S.ValidationResult.no_unknown_product_id:
        obj = global::S.ValidationResult.no_unknown_product_id;
        break;
      case (int)global::S.ValidationResult.no_unexpected_error:
        obj = global::S.ValidationResult.no_unexpected_error;
        break;
      case (int)global::S.ValidationResult.nn_internal_error:
        obj = global::S.ValidationResult.nn_internal_error;
        break;
      case (int)global::S.ValidationResult.nn_invalid_credentials:
        obj = global::S.ValidationResult.nn_invalid_credentials;
        break;
      case (int)global::S.ValidationResult.nn_receipt_not_valid:
        obj = global::S.ValidationResult.nn_receipt_not_valid;
        break;
      case (int)global::S.ValidationResult.nn_product_mismatch:
        obj = global::S.ValidationResult.nn_product_mismatch;
        break;
      case (int)global::S.ValidationResult.nn_transaction_id_was_not_provided:
        obj = global::S.ValidationResult.nn_transaction_id_was_not_provided;
        break;
      case (int)global::S.ValidationResult.nn_invalid_storeType:
        obj = global::S.ValidationResult.nn_invalid_storeType;
        break;
      case (int)global::S.ValidationResult.gpv_checksum:
        obj = global::S.ValidationResult.gpv_checksum;
        break;
      default:
        // Any number that matches none of the eleven named members is reported through the
        // reader's enum exception.
        reader.ThrowEnumException(typeof(global::S.ValidationResult), num);
        break;
    }

    return obj;
  }

  /// <summary>
  /// Returns the key for a type from the knownTypes dictionary, or -1 when the dictionary is null
  /// or the type is not in it.
  /// </summary>
  protected override int GetKeyImpl(global::System.Type type)
  {
    { global::System.Collections.Generic.Dictionary<global::System.Type, int> dict = knownTypes; if (dict != null) { int result; if (dict.TryGetValue(type, out result)) return result; } }

    return -1;
  }
  /// <summary>
  /// Dispatches value to the Write overload for key, and the cast assumes value is of the type
  /// registered under that key. Keys 0 to 55 must agree with the values in knownTypes.
  /// </summary>
  protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter dest)
  {
    // Each case casts value to the type for its key; a value of another type makes that cast throw
    // before anything is written.
    switch (key)
      {
        case 0:
          Write((global::S.AddPolicyLog)value, dest);
          break;
        case 1:
          Write((global::S.AnalyticsEvent)value, dest);
          break;
        case 2:
          Write((global::S.AnalyticsEventParams)value, dest);
          break;
        case 3:
          Write((global::S.AnalyticsEventRequest)value, dest);
          break;
        case 4:
          Write((global::S.BenchmarkRequest)value, dest);
          break;
        case 5:
          Write((global::S.DataCollection)value, dest);
          break;
        case 6:
          Write((global::S.DateType)value, dest);
          break;
        case 7:
          Write((global::S.DebugAllPlayersRequest)value, dest);
          break;
        case 8:
          Write((global::S.DebugAllPlayersResponse)value, dest);
          break;
        case 9:
          Write((global::S.DebugCustomRequest)value, dest);
          break;
        case 10:
          Write((global::S.DebugCustomResponse)value, dest);
          break;
        case 11:
          Write((global::S.DeleteAccount)value, dest);
          break;
        case 12:
          Write((global::S.DuelCardState)value, dest);
          break;
        case 13:
          Write((global::S.DuelOpponentResult)value, dest);
          break;
        case 14:
          Write((global::S.DuelPlayerState)value, dest);
          break;
        case 15:
          Write((global::S.FacebookModel)value, dest);
          break;
        case 16:
          Write((global::S.GetDuelOpponentRequest)value, dest);
          break;
        case 17:
          Write((global::S.GetDuelOpponentResponce)value, dest);
          break;
        case 18:
          Write((global::S.GetProfileByFacebookIdRequest)value, dest);
          break;
        case 19:
          Write((global::S.GetProfileByFacebookIdResponse)value, dest);
          break;
        case 20:
          Write((global::S.GetRandomUserIds)value, dest);
          break;
        case 21:
          Write((global::S.GetRandomUserIdsResponse)value, dest);
          break;
        case 22:
          Write((global::S.GetSortProfileByFacebookIdRequest)value, dest);
          break;
        case 23:
          Write((global::S.GetSortProfileFacebookResponce)value, dest);
          break;
        case 24:
          Write((global::S.InitRequest)value, dest);
          break;
        case 25:
          Write((global::S.MkTowerRequest)value, dest);
          break;
        case 26:
          Write((global::S.MkTowerResponse)value, dest);
          break;
        case 27:
          Write((global::S.NetworkType)value, dest);
          break;
        case 28:
          Write((global::S.ParamBool)value, dest);
          break;
        case 29:
          Write((global::S.ParamDate)value, dest);
          break;
        case 30:
          Write((global::S.ParamFloat)value, dest);
          break;
        case 31:
          Write((global::S.ParamInt)value, dest);
          break;
        case 32:
          Write((global::S.ParamString)value, dest);
          break;
        case 33:
          Write((global::S.ProcessCommandsBatchRequest)value, dest);
          break;
        case 34:
          Write((global::S.RegisterPayment)value, dest);
          break;
        case 35:
          Write((global::S.ReplaceStateRequest)value, dest);
          break;
        case 36:
          Write((global::S.ReportState)value, dest);
          break;
        case 37:
          Write((global::S.Request)value, dest);
          break;
        case 38:
          Write((global::S.ResetRequest)value, dest);
          break;
        case 39:
          Write((global::S.Response)value, dest);
          break;
        case 40:
          Write((global::S.ResponseCode)value, dest);
          break;
        case 41:
          Write((global::S.SendCrashLogRequest)value, dest);
          break;
        case 42:
          Write((global::S.SendCrashLogResponse)value, dest);
          break;
        case 43:
          Write((global::S.SendFeedback)value, dest);
          break;
        case 44:
          Write((global::S.SessionRequest)value, dest);
          break;
        case 45:
          Write((global::S.SetFacebookIdRequest)value, dest);
          break;
        case 46:
          Write((global::S.SetFacebookIdResponse)value, dest);
          break;
        case 47:
          Write((global::S.SetGameCenterIdRequest)value, dest);
          break;
        case 48:
          Write((global::S.SetGameCenterIdResponse)value, dest);
          break;
        case 49:
          Write((global::S.SetPlayGamesIdRequest)value, dest);
          break;
        case 50:
          Write((global::S.SetPlayGamesIdResponse)value, dest);
          break;
        case 51:
          Write((global::S.StoreType)value, dest);
          break;
        case 52:
          Write((global::S.SyncTime)value, dest);
          break;
        case 53:
          Write((global::S.ValidatePayment)value, dest);
          break;
        case 54:
          Write((global::S.ValidatePaymentResponse)value, dest);
          break;
        case 55:
          Write((global::S.ValidationResult)value, dest);
          break;
        // A key outside 0 to 55 writes nothing and raises no error.
        default:
          break;
      }
  }
    /// <summary>
    /// Dispatches to the Read overload for key, passing value as the object to merge into, and
    /// returns the result boxed as object.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader dest)
    {
        switch (key)
        {
            case 0:
                return Read((global::S.AddPolicyLog)value, dest);
            case 1:
                return Read((global::S.AnalyticsEvent)value, dest);
            case 2:
                return Read((global::S.AnalyticsEventParams)value, dest);
            case 3:
                return Read((global::S.AnalyticsEventRequest)value, dest);
            case 4:
                return Read((global::S.BenchmarkRequest)value, dest);
            case 5:
                return Read((global::S.DataCollection)value, dest);
            case 6:
                // Keys 6, 13, 27, 36, 40, 51 and 55 go through the helper methods below, which
                // check value for null before casting, instead of casting it directly.
                return _6(value, dest);
            case 7:
                return Read((global::S.DebugAllPlayersRequest)value, dest);
            case 8:
                return Read((global::S.DebugAllPlayersResponse)value, dest);
            case 9:
                return Read((global::S.DebugCustomRequest)value, dest);
            case 10:
                return Read((global::S.DebugCustomResponse)value, dest);
            case 11:
                return Read((global::S.DeleteAccount)value, dest);
            case 12:
                return Read((global::S.DuelCardState)value, dest);
            case 13:
                return _13(value, dest);
            case 14:
                return Read((global::S.DuelPlayerState)value, dest);
            case 15:
                return Read((global::S.FacebookModel)value, dest);
            case 16:
                return Read((global::S.GetDuelOpponentRequest)value, dest);
            case 17:
                return Read((global::S.GetDuelOpponentResponce)value, dest);
            case 18:
                return Read((global::S.GetProfileByFacebookIdRequest)value, dest);
            case 19:
                return Read((global::S.GetProfileByFacebookIdResponse)value, dest);
            case 20:
                return Read((global::S.GetRandomUserIds)value, dest);
            case 21:
                return Read((global::S.GetRandomUserIdsResponse)value, dest);
            case 22:
                return Read((global::S.GetSortProfileByFacebookIdRequest)value, dest);
            case 23:
                return Read((global::S.GetSortProfileFacebookResponce)value, dest);
            case 24:
                return Read((global::S.InitRequest)value, dest);
            case 25:
                return Read((global::S.MkTowerRequest)value, dest);
            case 26:
                return Read((global::S.MkTowerResponse)value, dest);
            case 27:
                return _27(value, dest);
            case 28:
                return Read((global::S.ParamBool)value, dest);
            case 29:
                return Read((global::S.ParamDate)value, dest);
            case 30:
                return Read((global::S.ParamFloat)value, dest);
            case 31:
                return Read((global::S.ParamInt)value, dest);
            case 32:
                return Read((global::S.ParamString)value, dest);
            case 33:
                return Read((global::S.ProcessCommandsBatchRequest)value, dest);
            case 34:
                return Read((global::S.RegisterPayment)value, dest);
            case 35:
                return Read((global::S.ReplaceStateRequest)value, dest);
            case 36:
                return _36(value, dest);
            case 37:
                return Read((global::S.Request)value, dest);
            case 38:
                return Read((global::S.ResetRequest)value, dest);
            case 39:
                return Read((global::S.Response)value, dest);
            case 40:
                return _40(value, dest);
            case 41:
                return Read((global::S.SendCrashLogRequest)value, dest);
            case 42:
                return Read((global::S.SendCrashLogResponse)value, dest);
            case 43:
                return Read((global::S.SendFeedback)value, dest);
            case 44:
                return Read((global::S.SessionRequest)value, dest);
            case 45:
                return Read((global::S.SetFacebookIdRequest)value, dest);
            case 46:
                return Read((global::S.SetFacebookIdResponse)value, dest);
            case 47:
                return Read((global::S.SetGameCenterIdRequest)value, dest);
            case 48:
                return Read((global::S.SetGameCenterIdResponse)value, dest);
            case 49:
                return Read((global::S.SetPlayGamesIdRequest)value, dest);
            case 50:
                return Read((global::S.SetPlayGamesIdResponse)value, dest);
            case 51:
                return _51(value, dest);
            case 52:
                return Read((global::S.SyncTime)value, dest);
            case 53:
                return Read((global::S.ValidatePayment)value, dest);
            case 54:
                return Read((global::S.ValidatePaymentResponse)value, dest);
            case 55:
                return _55(value, dest);
            // An unrecognised key returns null without reading anything from the stream.
            default:
                return null;
        }
    }
    /// <summary>
    /// Casts obj to DateType when it is not null; otherwise it passes DateType's default value to
    /// Read.
    /// </summary>
    internal static object _6(object obj, ProtoBuf.ProtoReader reader)
    {
      if( obj != null) {
      return Read((global::S.DateType)obj, reader);
      }
      return Read(default(global::S.DateType), reader);
    }
    internal static object _13(object obj, ProtoBuf.ProtoReader reader)
    {
      if( obj != null) {
      return Read((global::S.DuelOpponentResult)obj, reader);
      }
      return Read(default(global::S.DuelOpponentResult), reader);
    }
    internal static object _27(object obj, ProtoBuf.ProtoReader reader)
    {
      if( obj != null) {
      return Read((global::S.NetworkType)obj, reader);
      }
      return Read(default(global::S.NetworkType), reader);
    }
    internal static object _36(object obj, ProtoBuf.ProtoReader reader)
    {
      if( obj != null) {
      return Read((global::S.ReportState)obj, reader);
      }
      return Read(default(global::S.ReportState), reader);
    }
    internal static object _40(object obj, ProtoBuf.ProtoReader reader)
    {
      if( obj != null) {
      return Read((global::S.ResponseCode)obj, reader);
      }
      return Read(default(global::S.ResponseCode), reader);
    }
    /// <summary>
    /// Unboxing a null object to the StoreType enum would throw, so a null obj is replaced by the
    /// default value. The enum Read ignores that argument anyway.
    /// </summary>
    internal static object _51(object obj, ProtoBuf.ProtoReader reader)
    {
      if( obj != null) {
      return Read((global::S.StoreType)obj, reader);
      }
      return Read(default(global::S.StoreType), reader);
    }
    /// <summary>
    /// Applies the same null handling to ValidationResult, so Deserialize with key 55 and a null
    /// value still reads the next varint as a result.
    /// </summary>
    internal static object _55(object obj, ProtoBuf.ProtoReader reader)
    {
      if( obj != null) {
      return Read((global::S.ValidationResult)obj, reader);
      }
      return Read(default(global::S.ValidationResult), reader);
    }
}
#pragma warning restore CS0612, CS0618, CS1591, CS3021, IDE0079, IDE1006, RCS1036, RCS1057, RCS1085, RCS1192
