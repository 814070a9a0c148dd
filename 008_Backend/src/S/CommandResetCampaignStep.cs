/*
 * Protobuf-net message pairing an enum at tag 1 with an int at tag 2, both optional and
 * varint-encoded.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandResetCampaignStep")]
	public class CommandResetCampaignStep: IExtensible
	{
		/// <summary>
		/// CampaignTierA is the default, so a message for that tier with Step 0 writes no fields at
		/// all.
		/// </summary>
		private CampaignTier _Tier = CampaignTier.CampaignTierA;

		private int _Step = 0;

		private IExtension extensionObject;

		public CommandResetCampaignStep()
		{
		}
		[ProtoMember((Int32)1, IsRequired=false, Name="Tier", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(CampaignTier.CampaignTierA)]
		public CampaignTier Tier {
			get {
				return this._Tier;
			}
			set {
				this._Tier = value;
			}
		}
		/// <summary>
		/// Step is not range-checked here, so any int round-trips, with negative values taking ten
		/// bytes each.
		/// </summary>
		[ProtoMember((Int32)2, IsRequired=false, Name="Step", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int Step {
			get {
				return this._Step;
			}
			set {
				this._Step = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
