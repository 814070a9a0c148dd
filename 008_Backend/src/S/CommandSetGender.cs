/*
 * Protobuf-net message with one optional enum at tag 1, encoded as a varint of its underlying
 * integer.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandSetGender")]
	public class CommandSetGender: IExtensible
	{
		/// <summary>
		/// Man is both the initializer and the DefaultValue, so it is omitted on write and restored
		/// on read.
		/// </summary>
		private PlayerChar _Gender = PlayerChar.Man;

		private IExtension extensionObject;

		public CommandSetGender()
		{
		}
		[ProtoMember((Int32)1, IsRequired=false, Name="Gender", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(PlayerChar.Man)]
		public PlayerChar Gender {
			get {
				return this._Gender;
			}
			set {
				this._Gender = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
