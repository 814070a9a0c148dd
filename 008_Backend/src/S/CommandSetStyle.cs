/*
 * Protobuf-net message carrying one optional string at tag 1, encoded the same way as
 * CommanOpenNewStyle.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandSetStyle")]
	public class CommandSetStyle: IExtensible
	{
		/// <summary>
		/// An empty id is the default and adds no bytes when serialised.
		/// </summary>
		private string _StyleId = "";

		private IExtension extensionObject;

		public CommandSetStyle()
		{
		}
		[DefaultValue("")]
		[ProtoMember((Int32)1, IsRequired=false, Name="StyleId", DataFormat=DataFormat.Default)]
		public string StyleId {
			get {
				return this._StyleId;
			}
			set {
				this._StyleId = value;
			}
		}
		/// <summary>
		/// Delegates to Extensible, which keeps the store in extensionObject and creates it only
		/// when asked to.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
