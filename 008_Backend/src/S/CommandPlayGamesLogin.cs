/*
 * Protobuf-net contract with one optional string at tag 1 and an extension store for fields it
 * does not declare.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandPlayGamesLogin")]
	public class CommandPlayGamesLogin: IExtensible
	{
		private string _PlayGamesUserId = "";

		private IExtension extensionObject;

		public CommandPlayGamesLogin()
		{
		}
		/// <summary>
		/// On the wire this matches tag 1 of CommandGameCenterLogin, so the reader's chosen type
		/// decides which message the bytes become.
		/// </summary>
		[DefaultValue("")]
		[ProtoMember((Int32)1, IsRequired=false, Name="PlayGamesUserId", DataFormat=DataFormat.Default)]
		public string PlayGamesUserId {
			get {
				return this._PlayGamesUserId;
			}
			set {
				this._PlayGamesUserId = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
