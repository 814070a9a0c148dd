/*
 * Protobuf-net message combining an enum at tag 1, a string at tag 2 and a bool at tag 3, all
 * optional and omitted while at their defaults.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandQuestRegisterBattleAction")]
	public class CommandQuestRegisterBattleAction: IExtensible
	{
		/// <summary>
		/// Null is the declared default member of BattleActionType, not a null reference, and a
		/// value equal to it is left off the wire.
		/// </summary>
		private BattleActionType _ActionType = BattleActionType.Null;

		private string _LevelId = "";

		private bool _IsFirst = false;

		private IExtension extensionObject;

		public CommandQuestRegisterBattleAction()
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
		[ProtoMember((Int32)2, IsRequired=false, Name="LevelId", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string LevelId {
			get {
				return this._LevelId;
			}
			set {
				this._LevelId = value;
			}
		}
		/// <summary>
		/// With false as the default, only a true IsFirst adds bytes: one tag byte and one value
		/// byte.
		/// </summary>
		[ProtoMember((Int32)3, IsRequired=false, Name="IsFirst", DataFormat=DataFormat.Default)]
		[DefaultValue(false)]
		public bool IsFirst {
			get {
				return this._IsFirst;
			}
			set {
				this._IsFirst = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
