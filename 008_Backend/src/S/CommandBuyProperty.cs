/*
 * Serialisable protobuf-net contract with one optional string at tag 1 and a lazily created store
 * for unrecognised fields.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandBuyProperty")]
	public class CommandBuyProperty: IExtensible
	{
		private string _PropertyId = "";

		private IExtension extensionObject;

		public CommandBuyProperty()
		{
		}
		/// <summary>
		/// Tag 1 is the field's identity on the wire, so renumbering it breaks messages written
		/// with the old number.
		/// </summary>
		[ProtoMember((Int32)1, IsRequired=false, Name="PropertyId", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string PropertyId {
			get {
				return this._PropertyId;
			}
			set {
				this._PropertyId = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
