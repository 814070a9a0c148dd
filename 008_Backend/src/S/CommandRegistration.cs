/*
 * Protobuf-net message with two optional strings at tags 1 and 2 and an optional bool at tag 3,
 * plus extension storage.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandRegistration")]
	public class CommandRegistration: IExtensible
	{
		private string _Name = "";

		private string _Country = "";

		/// <summary>
		/// False by default, so the bool is only sent when set to true.
		/// </summary>
		private bool _SetHomeCountry = false;

		private IExtension extensionObject;

		public CommandRegistration()
		{
		}
		/// <summary>
		/// The Name given to ProtoMember matters for schema output, not for tag 1's binary
		/// encoding.
		/// </summary>
		[ProtoMember((Int32)1, IsRequired=false, Name="Name", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string Name {
			get {
				return this._Name;
			}
			set {
				this._Name = value;
			}
		}
		[ProtoMember((Int32)2, IsRequired=false, Name="Country", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string Country {
			get {
				return this._Country;
			}
			set {
				this._Country = value;
			}
		}
		[ProtoMember((Int32)3, IsRequired=false, Name="SetHomeCountry", DataFormat=DataFormat.Default)]
		[DefaultValue(false)]
		public bool SetHomeCountry {
			get {
				return this._SetHomeCountry;
			}
			set {
				this._SetHomeCountry = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
