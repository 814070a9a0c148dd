/*
 * Protobuf-net message with a single optional enum at tag 1, sent as a varint of its underlying
 * value.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandSetActionActive")]
	public class CommandSetActionActive: IExtensible
	{
		/// <summary>
		/// Defaults to the BattleActionType member named Null, so that member is never transmitted
		/// and is what a reader sees when tag 1 is missing.
		/// </summary>
		private BattleActionType _ActionType = BattleActionType.Null;

		private IExtension extensionObject;

		public CommandSetActionActive()
		{
		}
		[ProtoMember((Int32)1, IsRequired=false, Name="ActionType", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(BattleActionType.Null)]
		public BattleActionType ActionType {
			get {
				return this._ActionType;
			}
			set {
				this._ActionType = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
