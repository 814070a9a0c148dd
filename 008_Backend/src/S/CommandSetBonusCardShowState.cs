/*
 * Protobuf-net message holding one optional bool at tag 1 and an extension store.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandSetBonusCardShowState")]
	public class CommandSetBonusCardShowState: IExtensible
	{
		private bool _IsShowed = false;

		private IExtension extensionObject;

		public CommandSetBonusCardShowState()
		{
		}
		/// <summary>
		/// False is the default and is not written, so an empty message reads back as IsShowed
		/// false and only true produces bytes.
		/// </summary>
		[ProtoMember((Int32)1, IsRequired=false, Name="IsShowed", DataFormat=DataFormat.Default)]
		[DefaultValue(false)]
		public bool IsShowed {
			get {
				return this._IsShowed;
			}
			set {
				this._IsShowed = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
