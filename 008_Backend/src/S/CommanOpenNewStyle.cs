/*
 * Declares a protobuf-net message holding a single optional string at field tag 1, plus an
 * extension slot for fields this contract does not declare.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommanOpenNewStyle")]
	public class CommanOpenNewStyle: IExtensible
	{
		private string _StyleId = "";

		private IExtension extensionObject;

		public CommanOpenNewStyle()
		{
		}
		/// <summary>
		/// The field is left off the wire while it equals the "" default, so a reader gets "" back
		/// from the initializer.
		/// </summary>
		[ProtoMember((Int32)1, IsRequired=false, Name="StyleId", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string StyleId {
			get {
				return this._StyleId;
			}
			set {
				this._StyleId = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
