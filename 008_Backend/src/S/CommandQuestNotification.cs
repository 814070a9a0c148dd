/*
 * Protobuf-net contract with a single optional string at tag 1 and an extension store for
 * undeclared fields.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandQuestNotification")]
	public class CommandQuestNotification: IExtensible
	{
		/// <summary>
		/// It stays "" by default, so an unset id costs no bytes and reads back as "".
		/// </summary>
		private string _QuestId = "";

		private IExtension extensionObject;

		public CommandQuestNotification()
		{
		}
		[DefaultValue("")]
		[ProtoMember((Int32)1, IsRequired=false, Name="QuestId", DataFormat=DataFormat.Default)]
		public string QuestId {
			get {
				return this._QuestId;
			}
			set {
				this._QuestId = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
