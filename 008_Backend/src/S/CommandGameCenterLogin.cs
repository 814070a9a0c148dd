/*
 * Protobuf-net contract carrying one optional string identifier at tag 1, with extension storage
 * for fields it does not declare.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandGameCenterLogin")]
	public class CommandGameCenterLogin: IExtensible
	{
		/// <summary>
		/// Initialised to "" to match the DefaultValue attribute, so an omitted field and a default
		/// one read back the same.
		/// </summary>
		private string _GameCenterUserId = "";

		private IExtension extensionObject;

		public CommandGameCenterLogin()
		{
		}
		[ProtoMember((Int32)1, IsRequired=false, Name="GameCenterUserId", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string GameCenterUserId {
			get {
				return this._GameCenterUserId;
			}
			set {
				this._GameCenterUserId = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
