/*
 * Field-less protobuf-net message whose serialised form is empty apart from unrecognised fields
 * held in the extension store.
 */
using System;
using ProtoBuf;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandShowBonusCardMessage")]
	public class CommandShowBonusCardMessage: IExtensible
	{
		private IExtension extensionObject;

		public CommandShowBonusCardMessage()
		{
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
