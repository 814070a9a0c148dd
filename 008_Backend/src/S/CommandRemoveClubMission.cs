/*
 * Protobuf-net contract holding one optional string at tag 1 and an extension store; it only
 * stores and exposes that value.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandRemoveClubMission")]
	public class CommandRemoveClubMission: IExtensible
	{
		/// <summary>
		/// Empty by default, so an unset id is omitted when serialised.
		/// </summary>
		private string _MissionId = "";

		private IExtension extensionObject;

		public CommandRemoveClubMission()
		{
		}
		[DefaultValue("")]
		[ProtoMember((Int32)1, IsRequired=false, Name="MissionId", DataFormat=DataFormat.Default)]
		public string MissionId {
			get {
				return this._MissionId;
			}
			set {
				this._MissionId = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
