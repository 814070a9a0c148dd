/*
 * Protobuf-net message with four optional strings at tags 1 to 4 and an enum at tag 5, each
 * defaulting to the value its backing field starts with. Fields left at those defaults are not
 * written, so an untouched instance writes no fields.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandMessageBoxNotification")]
	public class CommandMessageBoxNotification: IExtensible
	{
		private string _Caption = "";

		private string _Description = "";

		private string _AAction = "";

		private string _BAction = "";

		/// <summary>
		/// The initializer and DefaultValue must stay equal: a sender holding the DefaultValue
		/// skips the field, and the receiver keeps whatever the initializer set.
		/// </summary>
		private MessageEventSenderType _MessageEventSenderType = MessageEventSenderType.NoneSender;

		private IExtension extensionObject;

		public CommandMessageBoxNotification()
		{
		}
		[ProtoMember((Int32)1, IsRequired=false, Name="Caption", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string Caption {
			get {
				return this._Caption;
			}
			set {
				this._Caption = value;
			}
		}
		[ProtoMember((Int32)2, IsRequired=false, Name="Description", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string Description {
			get {
				return this._Description;
			}
			set {
				this._Description = value;
			}
		}
		/// <summary>
		/// AAction and BAction are independent strings at tags 3 and 4, and nothing here links one
		/// to the other.
		/// </summary>
		[ProtoMember((Int32)3, IsRequired=false, Name="AAction", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string AAction {
			get {
				return this._AAction;
			}
			set {
				this._AAction = value;
			}
		}
		[ProtoMember((Int32)4, IsRequired=false, Name="BAction", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string BAction {
			get {
				return this._BAction;
			}
			set {
				this._BAction = value;
			}
		}
		/// <summary>
		/// TwosComplement writes the enum's underlying integer as a plain varint.
		/// </summary>
		[DefaultValue(MessageEventSenderType.NoneSender)]
		[ProtoMember((Int32)5, IsRequired=false, Name="MessageEventSenderType", DataFormat=DataFormat.TwosComplement)]
		public MessageEventSenderType MessageEventSenderType {
			get {
				return this._MessageEventSenderType;
			}
			set {
				this._MessageEventSenderType = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
