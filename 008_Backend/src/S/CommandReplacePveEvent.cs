/*
 * Protobuf-net message with one optional string at tag 1, named CurrentLevel as in
 * CommandPvpProcessResults, where it sits at tag 5.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandReplacePveEvent")]
	public class CommandReplacePveEvent: IExtensible
	{
		private string _CurrentLevel = "";

		private IExtension extensionObject;

		public CommandReplacePveEvent()
		{
		}
		/// <summary>
		/// Because the tags differ, the two layouts are not interchangeable even though the
		/// property names match.
		/// </summary>
		[ProtoMember((Int32)1, IsRequired=false, Name="CurrentLevel", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string CurrentLevel {
			get {
				return this._CurrentLevel;
			}
			set {
				this._CurrentLevel = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
