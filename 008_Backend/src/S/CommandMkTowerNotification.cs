/*
 * Protobuf-net message carrying two optional enums, at tags 1 and 2, each written as a varint of
 * its underlying integer.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandMkTowerNotification")]
	public class CommandMkTowerNotification: IExtensible
	{
		/// <summary>
		/// Starts at TowerFinished, the declared default, so that value is never put on the wire
		/// and a reader falls back to it when tag 1 is absent.
		/// </summary>
		private TowerMessage _TowerMessage = TowerMessage.TowerFinished;

		/// <summary>
		/// Normal plays the same role for tag 2.
		/// </summary>
		private MkTowerMode _MkTowerMode = MkTowerMode.Normal;

		private IExtension extensionObject;

		public CommandMkTowerNotification()
		{
		}
		[ProtoMember((Int32)1, IsRequired=false, Name="TowerMessage", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(TowerMessage.TowerFinished)]
		public TowerMessage TowerMessage {
			get {
				return this._TowerMessage;
			}
			set {
				this._TowerMessage = value;
			}
		}
		[ProtoMember((Int32)2, IsRequired=false, Name="MkTowerMode", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(MkTowerMode.Normal)]
		public MkTowerMode MkTowerMode {
			get {
				return this._MkTowerMode;
			}
			set {
				this._MkTowerMode = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
