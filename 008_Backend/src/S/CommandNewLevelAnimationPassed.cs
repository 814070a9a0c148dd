/*
 * Protobuf-net message with no declared fields, so it serialises to no bytes beyond any unknown
 * fields held in its extension store.
 */
using System;
using ProtoBuf;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandNewLevelAnimationPassed")]
	public class CommandNewLevelAnimationPassed: IExtensible
	{
		private IExtension extensionObject;

		public CommandNewLevelAnimationPassed()
		{
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
