/*
 * Declares a protobuf-net message with two optional strings, tags 1 and 2, and a slot for
 * unrecognised fields.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandMoveUnlockNotification")]
	public class CommandMoveUnlockNotification: IExtensible
	{
		private string _slotName = "";

		private string _actionName = "";

		private IExtension extensionObject;

		public CommandMoveUnlockNotification()
		{
		}
		[ProtoMember((Int32)1, IsRequired=false, Name="slotName", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string slotName {
			get {
				return this._slotName;
			}
			set {
				this._slotName = value;
			}
		}
		/// <summary>
		/// Attribute order does not matter: this member is tag 2 and defaults to "" like tag 1.
		/// </summary>
		[DefaultValue("")]
		[ProtoMember((Int32)2, IsRequired=false, Name="actionName", DataFormat=DataFormat.Default)]
		public string actionName {
			get {
				return this._actionName;
			}
			set {
				this._actionName = value;
			}
		}
		/// <summary>
		/// Implementing the method explicitly keeps GetExtensionObject off the public surface,
		/// while protobuf-net still reaches it through IExtensible.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
