/*
 * Protobuf-net contract with one optional string at tag 1 and an extension store for fields it
 * does not declare.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandSetMessageEventUnreceived")]
	public class CommandSetMessageEventUnreceived: IExtensible
	{
		private string _MessageEventId = "";

		private IExtension extensionObject;

		public CommandSetMessageEventUnreceived()
		{
		}
		/// <summary>
		/// This has the same tag and type as CommandMessageEventReceived.MessageEventId, so the
		/// bytes alone cannot tell the two messages apart.
		/// </summary>
		[ProtoMember((Int32)1, IsRequired=false, Name="MessageEventId", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string MessageEventId {
			get {
				return this._MessageEventId;
			}
			set {
				this._MessageEventId = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
