/*
 * Protobuf-net message with one optional enum at tag 1, written as a varint only when it differs
 * from the default.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandTutorInfoPassed")]
	public class CommandTutorInfoPassed: IExtensible
	{
		/// <summary>
		/// MainMenuTutor is the default, so sending that flag produces an empty message that reads
		/// back as MainMenuTutor.
		/// </summary>
		private TutorialFlags _Flag = TutorialFlags.MainMenuTutor;

		private IExtension extensionObject;

		public CommandTutorInfoPassed()
		{
		}
		[ProtoMember((Int32)1, IsRequired=false, Name="Flag", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(TutorialFlags.MainMenuTutor)]
		public TutorialFlags Flag {
			get {
				return this._Flag;
			}
			set {
				this._Flag = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
