public sealed partial class CommonMessagesSerializer : ProtoBuf.Meta.TypeModel
{ 
 /// <summary>
 /// Rebuilds a DebugCustomRequest from the reader. It merges into obj when one is passed, and
 /// otherwise creates an instance at the first field or at the end of input. Field 1 maps to Id,
 /// 2–4 to the three strings, 5–7 to the ints and 8–10 to the floats. For example, a header for
 /// field 6 followed by varint 42 sets IntParam2 to 42. A field seen twice keeps the last value.
 /// </summary>
 private static global::S.DebugCustomRequest Read(global::S.DebugCustomRequest obj, ProtoBuf.ProtoReader source)
{
int fieldNumber;
// ReadFieldHeader yields 0 at the end of the message or of the current sub-item, which ends the
// loop. Each case reads its own payload and continues to the next header.
while ((fieldNumber = source.ReadFieldHeader()) > 0) {
switch (fieldNumber) {
 // ReadString's result is assigned only when it is non-null, so a null result never overwrites an
 // Id already set on a passed-in obj.
 case 1:
 // The instance is created lazily and registered with the reader through NoteObject before any
 // field is assigned to it.
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DebugCustomRequest(), source); }
 {string tmp = source.ReadString(); if(tmp!=null)obj.Id=tmp;}continue;
 case 2:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DebugCustomRequest(), source); }
 {string tmp = source.ReadString(); if(tmp!=null)obj.StringParam1=tmp;}continue;
 case 3:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DebugCustomRequest(), source); }
 {string tmp = source.ReadString(); if(tmp!=null)obj.StringParam2=tmp;}continue;
 case 4:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DebugCustomRequest(), source); }
 {string tmp = source.ReadString(); if(tmp!=null)obj.StringParam3=tmp;}continue;
 case 5:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DebugCustomRequest(), source); }
 // ReadInt32 reads the varint back as a signed 32-bit value. Under the protobuf varint format, a
 // negative written with WireType.Variant takes ten bytes on the wire and still round-trips
 // through this call.
 obj.IntParam1 = source.ReadInt32();continue;
 case 6:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DebugCustomRequest(), source); }
 obj.IntParam2 = source.ReadInt32();continue;
 case 7:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DebugCustomRequest(), source); }
 obj.IntParam3 = source.ReadInt32();continue;
 case 8:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DebugCustomRequest(), source); }
 // ReadSingle reads the four-byte Fixed32 payload that WriteSingle emits.
 obj.FloatParam1 = source.ReadSingle();continue;
 case 9:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DebugCustomRequest(), source); }
 obj.FloatParam2 = source.ReadSingle();continue;
 case 10:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DebugCustomRequest(), source); }
 obj.FloatParam3 = source.ReadSingle();continue;
 // Unknown field numbers are stored on the object through AppendExtensionData rather than dropped,
 // so a later Write can emit them again via ProtoWriter.AppendExtensionData.
 default: if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DebugCustomRequest(), source); }
 source.AppendExtensionData(obj);continue;
}
}
// This is reached when the stream held no fields and no obj was passed. An empty message therefore
// still returns a fresh, registered instance rather than null.
if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DebugCustomRequest(), source); }
return obj;
}
 /// <summary>
 /// Serialises a DebugCustomResponse, writing each field only when it differs from its default. The
 /// opening exact-type check throws for subclasses. Numbering is 1–3 for the strings, 4–6 for the
 /// ints and 7–9 for the floats; there is no Id field here.
 /// </summary>
 private static void Write(global::S.DebugCustomResponse obj, ProtoBuf.ProtoWriter dest)
{if(((object)obj).GetType()!=typeof(global::S.DebugCustomResponse)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::S.DebugCustomResponse), ((object)obj).GetType()); }
 // Null and empty strings are both skipped, so a reader cannot tell "" from unset: both leave the
 // property at whatever the new instance holds.
 if(!string.IsNullOrEmpty(obj.StringParam1)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
 ProtoBuf.ProtoWriter.WriteString(obj.StringParam1, dest); }
 if(!string.IsNullOrEmpty(obj.StringParam2)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
 ProtoBuf.ProtoWriter.WriteString(obj.StringParam2, dest); }
 if(!string.IsNullOrEmpty(obj.StringParam3)) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
 ProtoBuf.ProtoWriter.WriteString(obj.StringParam3, dest); }
 // Zero is omitted. For example, IntParam1 = 0 writes nothing, while IntParam1 = 7 writes header
 // (4, Variant) and then 7.
 if(obj.IntParam1!=0) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(obj.IntParam1, dest); }
 if(obj.IntParam2!=0) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(obj.IntParam2, dest); }
 if(obj.IntParam3!=0) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(obj.IntParam3, dest); }
 // The 0F comparison also treats -0F as zero, so -0F is not written, while NaN compares unequal to
 // 0F and is written.
 if(obj.FloatParam1!=0F) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, dest);
 ProtoBuf.ProtoWriter.WriteSingle(obj.FloatParam1, dest); }
 if(obj.FloatParam2!=0F) { ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, dest);
 ProtoBuf.ProtoWriter.WriteSingle(obj.FloatParam2, dest); }
 if(obj.FloatParam3!=0F) { ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, dest);
 ProtoBuf.ProtoWriter.WriteSingle(obj.FloatParam3, dest); }
// This runs after the known fields and re-emits any unknown fields gathered by Read. Data this
// model does not understand thus survives a read-write round trip.
ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
 /// <summary>
 /// Mirrors the response Write, using the same numbering 1–9, the same lazy creation and the same
 /// extension-data handling for unknown fields.
 /// </summary>
 private static global::S.DebugCustomResponse Read(global::S.DebugCustomResponse obj, ProtoBuf.ProtoReader source)
{
int fieldNumber;
while ((fieldNumber = source.ReadFieldHeader()) > 0) {
switch (fieldNumber) {
 case 1:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DebugCustomResponse(), source); }
 {string tmp = source.ReadString(); if(tmp!=null)obj.StringParam1=tmp;}continue;
 case 2:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DebugCustomResponse(), source); }
 {string tmp = source.ReadString(); if(tmp!=null)obj.StringParam2=tmp;}continue;
 case 3:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DebugCustomResponse(), source); }
 {string tmp = source.ReadString(); if(tmp!=null)obj.StringParam3=tmp;}continue;
 case 4:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DebugCustomResponse(), source); }
 obj.IntParam1 = source.ReadInt32();continue;
 case 5:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DebugCustomResponse(), source); }
 obj.IntParam2 = source.ReadInt32();continue;
 case 6:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DebugCustomResponse(), source); }
 obj.IntParam3 = source.ReadInt32();continue;
 case 7:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DebugCustomResponse(), source); }
 obj.FloatParam1 = source.ReadSingle();continue;
 case 8:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DebugCustomResponse(), source); }
 obj.FloatParam2 = source.ReadSingle();continue;
 case 9:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DebugCustomResponse(), source); }
 obj.FloatParam3 = source.ReadSingle();continue;
 default: if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DebugCustomResponse(), source); }
 source.AppendExtensionData(obj);continue;
}
}
if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DebugCustomResponse(), source); }
return obj;
}
 /// <summary>
 /// DeleteAccount has no known fields, so apart from the exact-type check only extension data is
 /// written. An instance with none produces an empty message.
 /// </summary>
 private static void Write(global::S.DeleteAccount obj, ProtoBuf.ProtoWriter dest)
{if(((object)obj).GetType()!=typeof(global::S.DeleteAccount)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::S.DeleteAccount), ((object)obj).GetType()); }
ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
 /// <summary>
 /// Every field header counts as unknown here. AppendExtensionData consumes each payload so the
 /// loop can reach the next header.
 /// </summary>
 private static global::S.DeleteAccount Read(global::S.DeleteAccount obj, ProtoBuf.ProtoReader source)
{
while (source.ReadFieldHeader() > 0) {
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DeleteAccount(), source); }
 source.AppendExtensionData(obj);
}
if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DeleteAccount(), source); }
return obj;
}
 /// <summary>
 /// Writes Id as field 1 and Quantity as field 2. DuelPlayerState's Write calls this for each card
 /// inside a length-prefixed sub-item.
 /// </summary>
 private static void Write(global::S.DuelCardState obj, ProtoBuf.ProtoWriter dest)
{if(((object)obj).GetType()!=typeof(global::S.DuelCardState)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::S.DuelCardState), ((object)obj).GetType()); }
 if(!string.IsNullOrEmpty(obj.Id)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
 ProtoBuf.ProtoWriter.WriteString(obj.Id, dest); }
 if(obj.Quantity!=0) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(obj.Quantity, dest); }
ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
 /// <summary>
 /// The DuelPlayerState reader calls this with null once per card, so each card comes back as a new
 /// instance. An empty sub-item still yields an instance with default fields.
 /// </summary>
 private static global::S.DuelCardState Read(global::S.DuelCardState obj, ProtoBuf.ProtoReader source)
{
int fieldNumber;
while ((fieldNumber = source.ReadFieldHeader()) > 0) {
switch (fieldNumber) {
 case 1:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DuelCardState(), source); }
 {string tmp = source.ReadString(); if(tmp!=null)obj.Id=tmp;}continue;
 case 2:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DuelCardState(), source); }
 obj.Quantity = source.ReadInt32();continue;
 default: if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DuelCardState(), source); }
 source.AppendExtensionData(obj);continue;
}
}
if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DuelCardState(), source); }
return obj;
}
 /// <summary>
 /// Writes the enum as field 1. The wire numbers are fixed here as literals, PlayerFinded as 1 and
 /// FailedToFind as 2, rather than taken from the enum's values. Any other value raises through
 /// ThrowEnumException.
 /// </summary>
 private static void Write(global::S.DuelOpponentResult obj, ProtoBuf.ProtoWriter dest)
{ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
switch(obj)
 {
case global::S.DuelOpponentResult.PlayerFinded: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
case global::S.DuelOpponentResult.FailedToFind: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
 }
}
 /// <summary>
 /// Reads one int32 and maps it back, 1 to PlayerFinded and 2 to FailedToFind. Any other number
 /// goes to ThrowEnumException.
 /// </summary>
 private static global::S.DuelOpponentResult Read(global::S.DuelOpponentResult obj, ProtoBuf.ProtoReader source)
{global::S.DuelOpponentResult result = default(global::S.DuelOpponentResult);
int value = source.ReadInt32();
switch (value)
 {
case 1: result = global::S.DuelOpponentResult.PlayerFinded; break;
case 2: result = global::S.DuelOpponentResult.FailedToFind; break;
default: source.ThrowEnumException(typeof(global::S.DuelOpponentResult), value) ; break;
 }
return result;
}
 /// <summary>
 /// Writes a player: StyleId as field 1, each card as field 2 in its own sub-item, CountryBanner as
 /// 3, PlayerName as 4, PlayerId as 5 and Power as 6. A null or empty card list writes nothing for
 /// field 2.
 /// </summary>
 private static void Write(global::S.DuelPlayerState obj, ProtoBuf.ProtoWriter dest)
{if(((object)obj).GetType()!=typeof(global::S.DuelPlayerState)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::S.DuelPlayerState), ((object)obj).GetType()); }
 if(!string.IsNullOrEmpty(obj.StyleId)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
 ProtoBuf.ProtoWriter.WriteString(obj.StyleId, dest); }
 if(obj.DuelCardState!=null) {
 foreach(global::S.DuelCardState card in obj.DuelCardState) {
 // Each card gets its own header. StartSubItem then reserves a length prefix that EndSubItem fills
 // once the nested Write has run, so the token must be passed back unchanged.
 ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String,dest);
 { ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(card, dest); Write(card, dest);
 ProtoBuf.ProtoWriter.EndSubItem(token, dest); }}
 }
 if(!string.IsNullOrEmpty(obj.CountryBanner)) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
 ProtoBuf.ProtoWriter.WriteString(obj.CountryBanner, dest); }
 if(!string.IsNullOrEmpty(obj.PlayerName)) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
 ProtoBuf.ProtoWriter.WriteString(obj.PlayerName, dest); }
 if(obj.PlayerId!=0) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(obj.PlayerId, dest); }
 if(obj.Power!=0) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(obj.Power, dest); }
ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
 /// <summary>
 /// Reads a player. Field 2 may arrive as a run of consecutive card entries, which the inner
 /// do/while consumes in one visit to the switch.
 /// </summary>
 private static global::S.DuelPlayerState Read(global::S.DuelPlayerState obj, ProtoBuf.ProtoReader source)
{
int fieldNumber;
while ((fieldNumber = source.ReadFieldHeader()) > 0) {
switch (fieldNumber) {
 case 1:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DuelPlayerState(), source); }
 {string tmp = source.ReadString(); if(tmp!=null)obj.StyleId=tmp;}continue;
 case 2:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DuelPlayerState(), source); }
 {
System.Collections.Generic.List<global::S.DuelCardState> cards= obj.DuelCardState;
if(cards == null) cards = new System.Collections.Generic.List<global::S.DuelCardState>();
// The field number is saved because TryReadFieldHeader consumes the next header only when it
// repeats that number. For example, headers 2,2,2,5 read three cards in this loop, and the outer
// loop then sees field 5.
int tmpFieldNumber = source.FieldNumber; do {
 // Each card is a length-prefixed sub-item. StartSubItem limits the nested Read to that length,
 // and EndSubItem returns the reader to the enclosing message.
 ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
 global::S.DuelCardState card = Read((global::S.DuelCardState)null, source);
 ProtoBuf.ProtoReader.EndSubItem(token, source);
 cards.Add(card); } while (source.TryReadFieldHeader(tmpFieldNumber));
}continue;
 case 3:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DuelPlayerState(), source); }
 {string tmp = source.ReadString(); if(tmp!=null)obj.CountryBanner=tmp;}continue;
 case 4:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DuelPlayerState(), source); }
 {string tmp = source.ReadString(); if(tmp!=null)obj.PlayerName=tmp;}continue;
 case 5:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DuelPlayerState(), source); }
 obj.PlayerId = source.ReadInt32();continue;
 case 6:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DuelPlayerState(), source); }
 obj.Power = source.ReadInt32();continue;
 default: if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DuelPlayerState(), source); }
 source.AppendExtensionData(obj);continue;
}
}
if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.DuelPlayerState(), source); }
return obj;
}
 /// <summary>
 /// Writes Id as field 1 and Name as field 2, skipping either when it is null or empty.
 /// </summary>
 private static void Write(global::S.FacebookModel obj, ProtoBuf.ProtoWriter dest)
{if(((object)obj).GetType()!=typeof(global::S.FacebookModel)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::S.FacebookModel), ((object)obj).GetType()); }
 if(!string.IsNullOrEmpty(obj.Id)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
 ProtoBuf.ProtoWriter.WriteString(obj.Id, dest); }
 if(!string.IsNullOrEmpty(obj.Name)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
 ProtoBuf.ProtoWriter.WriteString(obj.Name, dest); }
ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
 /// <summary>
 /// Reads field 1 into Id and field 2 into Name, leaving either untouched when it is absent from
 /// the stream.
 /// </summary>
 private static global::S.FacebookModel Read(global::S.FacebookModel obj, ProtoBuf.ProtoReader source)
{
int fieldNumber;
while ((fieldNumber = source.ReadFieldHeader()) > 0) {
switch (fieldNumber) {
 case 1:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.FacebookModel(), source); }
 {string tmp = source.ReadString(); if(tmp!=null)obj.Id=tmp;}continue;
 case 2:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.FacebookModel(), source); }
 {string tmp = source.ReadString(); if(tmp!=null)obj.Name=tmp;}continue;
 default: if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.FacebookModel(), source); }
 source.AppendExtensionData(obj);continue;
}
}
if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.FacebookModel(), source); }
return obj;
}
 /// <summary>
 /// Writes each previous opponent as its own field-1 varint (unpacked form), then the player as a
 /// field-2 sub-item when it is non-null.
 /// </summary>
 private static void Write(global::S.GetDuelOpponentRequest obj, ProtoBuf.ProtoWriter dest)
{if(((object)obj).GetType()!=typeof(global::S.GetDuelOpponentRequest)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::S.GetDuelOpponentRequest), ((object)obj).GetType()); }
 if(obj.PreviousOpponents!=null) {
 // In unpacked form, opponents [3, 9] produce header 1, value 3, header 1, value 9.
 foreach(int opponent in obj.PreviousOpponents) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant,dest);
 ProtoBuf.ProtoWriter.WriteInt32(opponent, dest); }
 }
 if(obj.Player!=null) {
 ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String,dest);
 { ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.Player, dest); Write(obj.Player, dest);
 ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
 }
ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
 private static global::S.GetDuelOpponentRequest Read(global::S.GetDuelOpponentRequest obj, ProtoBuf.ProtoReader source)
{
int fieldNumber;
while ((fieldNumber = source.ReadFieldHeader()) > 0) {
switch (fieldNumber) {
 case 1:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.GetDuelOpponentRequest(), source); }
 {
System.Collections.Generic.List<int> opponents= obj.PreviousOpponents;
if(opponents == null) opponents = new System.Collections.Generic.List<int>();
// Both repeated forms are accepted: varint entries with one header each, or a packed block whose
// wire type is String. Inside a packed block, HasSubValue keeps yielding varints until the block's
// length is used up; packed [3, 9] is one length-prefixed block holding 3 then 9.
if(source.WireType != ProtoBuf.WireType.String) {
 int tmpFieldNumber = source.FieldNumber; do { opponents.Add(source.ReadInt32()); } while (source.TryReadFieldHeader(tmpFieldNumber));
} else {
 ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {opponents.Add(source.ReadInt32()); } ProtoBuf.ProtoReader.EndSubItem(token, source);
}
}continue;
 // The current Player, if any, is passed to the nested Read, so a second field-2 entry merges into
 // the same instance instead of replacing it. The result is stored only when it is non-null.
 case 2:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.GetDuelOpponentRequest(), source); }
 {global::S.DuelPlayerState player = obj.Player; ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); player = Read(player, source); ProtoBuf.ProtoReader.EndSubItem(token, source); global::S.DuelPlayerState tmp = player;
if(tmp!=null)obj.Player=tmp;}continue;
 default: if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.GetDuelOpponentRequest(), source); }
 source.AppendExtensionData(obj);continue;
}
}
if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.GetDuelOpponentRequest(), source); }
return obj;
}
 /// <summary>
 /// Writes the result as field 1 only when it is not PlayerFinded, and the opponent as a field-2
 /// sub-item when it is present. A reader that sees no field 1 leaves Result at whatever the new
 /// instance holds.
 /// </summary>
 private static void Write(global::S.GetDuelOpponentResponce obj, ProtoBuf.ProtoWriter dest)
{if(((object)obj).GetType()!=typeof(global::S.GetDuelOpponentResponce)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::S.GetDuelOpponentResponce), ((object)obj).GetType()); }
if(obj.Result != global::S.DuelOpponentResult.PlayerFinded)
 {
 ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
switch(obj.Result)
 {
case global::S.DuelOpponentResult.PlayerFinded: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
case global::S.DuelOpponentResult.FailedToFind: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.Result); break;
 }
 }
 if(obj.Opponent!=null) {
 ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String,dest);
 { ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.Opponent, dest); Write(obj.Opponent, dest);
 ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
 }
ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
 /// <summary>
 /// tmpResult starts at the enum's default and is copied to obj.Result only when field 1 appears,
 /// so an absent field 1 leaves Result untouched.
 /// </summary>
 private static global::S.GetDuelOpponentResponce Read(global::S.GetDuelOpponentResponce obj, ProtoBuf.ProtoReader source)
{global::S.DuelOpponentResult tmpResult = default(global::S.DuelOpponentResult);
int fieldNumber;
while ((fieldNumber = source.ReadFieldHeader()) > 0) {
switch (fieldNumber) {
 case 1:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.GetDuelOpponentResponce(), source); }
 {
 // Uses the same wire-number mapping as the standalone enum reader: 1 and 2 are accepted, and
 // anything else goes to ThrowEnumException.
 int value = source.ReadInt32();
 switch (value)
 {
case 1: tmpResult = global::S.DuelOpponentResult.PlayerFinded; break;
case 2: tmpResult = global::S.DuelOpponentResult.FailedToFind; break;
default: source.ThrowEnumException(typeof(global::S.DuelOpponentResult), value) ; break;
 }
 }
obj.Result = tmpResult;continue;
 // As with the request's player, an existing Opponent is passed in and merged into, then kept only
 // when the result is non-null.
 case 2:
 if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.GetDuelOpponentResponce(), source); }
 {global::S.DuelPlayerState opponent = obj.Opponent; ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); opponent = Read(opponent, source); ProtoBuf.ProtoReader.EndSubItem(token, source); global::S.DuelPlayerState tmp = opponent;
if(tmp!=null)obj.Opponent=tmp;}continue;
 default: if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.GetDuelOpponentResponce(), source); }
 source.AppendExtensionData(obj);continue;
}
}
if(obj==null){ProtoBuf.ProtoReader.NoteObject(obj = new global::S.GetDuelOpponentResponce(), source); }
return obj;
}
 /// <summary>
 /// Writes FacebookId as field 2 and PlayerId as field 6, skipping each at its default. Beyond
 /// these two, only extension data is written.
 /// </summary>
 private static void Write(global::S.GetProfileByFacebookIdRequest obj, ProtoBuf.ProtoWriter dest)
{if(((object)obj).GetType()!=typeof(global::S.GetProfileByFacebookIdRequest)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::S.GetProfileByFacebookIdRequest), ((object)obj).GetType()); }
 if(!string.IsNullOrEmpty(obj.FacebookId)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
 ProtoBuf.ProtoWriter.WriteString(obj.FacebookId, dest); }
 if(obj.PlayerId!=0) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
 ProtoBuf.ProtoWriter.WriteInt32(obj.PlayerId, dest); }
ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
}
