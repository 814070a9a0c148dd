/*
 * Declares a protobuf-net message with no fields; an instance carries only the unrecognised fields
 * its extension store has kept.
 */
using System;
using ProtoBuf;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandResetShowed")]
	public class CommandResetShowed: IExtensible
	{
		private IExtension extensionObject;

		public CommandResetShowed()
		{
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
