/*
 * Protobuf-net message pairing an optional string at tag 1 with an optional int at tag 2.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandRegisterBlock")]
	public class CommandRegisterBlock: IExtensible
	{
		private string _LevelId = "";

		private int _CountOfBlocks = 0;

		private IExtension extensionObject;

		public CommandRegisterBlock()
		{
		}
		[ProtoMember((Int32)1, IsRequired=false, Name="LevelId", DataFormat=DataFormat.Default)]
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
		/// Written as a plain varint: a count of 3 becomes the tag byte plus one byte, 0 is
		/// skipped, and a negative count costs ten bytes.
		/// </summary>
		[ProtoMember((Int32)2, IsRequired=false, Name="CountOfBlocks", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int CountOfBlocks {
			get {
				return this._CountOfBlocks;
			}
			set {
				this._CountOfBlocks = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
