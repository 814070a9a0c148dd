/*
 * Defines a protobuf-net message with no declared fields, so its serialised body is empty except
 * for unrecognised fields kept in the extension store.
 */
using System;
using ProtoBuf;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandClearOldLevelId")]
	public class CommandClearOldLevelId: IExtensible
	{
		private IExtension extensionObject;

		public CommandClearOldLevelId()
		{
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
