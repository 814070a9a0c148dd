/*
 * Declares a protobuf-net message whose only member is an optional string at tag 1, with the
 * lowercase name used in its contract.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandMenuUnlockNotification")]
	public class CommandMenuUnlockNotification: IExtensible
	{
		private string _menuId = "";

		private IExtension extensionObject;

		public CommandMenuUnlockNotification()
		{
		}
		[ProtoMember((Int32)1, IsRequired=false, Name="menuId", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string menuId {
			get {
				return this._menuId;
			}
			set {
				this._menuId = value;
			}
		}
		/// <summary>
		/// With createIfMissing false, protobuf-net can ask for the store without allocating one
		/// when no unknown fields arrived.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
