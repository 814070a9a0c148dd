/*
 * Protobuf-net message with no declared members, so serialising it emits nothing unless its
 * extension store holds unrecognised fields.
 */
using System;
using ProtoBuf;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandRefreshCampaignEvents")]
	public class CommandRefreshCampaignEvents: IExtensible
	{
		private IExtension extensionObject;

		public CommandRefreshCampaignEvents()
		{
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
