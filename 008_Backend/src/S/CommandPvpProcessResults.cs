/*
 * Protobuf-net message holding one result record: an enum at tag 1, a string at tag 5, a bool at
 * tag 6, another enum at tag 9, and seven ints at the remaining tags up to 11. Protobuf-net writes
 * members in tag order rather than declaration order, so only the tag numbers fix the layout. Each
 * member defaults to its initializer value and is skipped while equal to it.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace S
{
	[Serializable]
	[ProtoContract(Name="CommandPvpProcessResults")]
	public class CommandPvpProcessResults: IExtensible
	{
		/// <summary>
		/// Draw is the default, so a draw result sends no tag 1 and the reader keeps GameResultDraw
		/// from this initializer.
		/// </summary>
		private EloRatingGameResult _Result = EloRatingGameResult.GameResultDraw;

		private int _PlayerHits = 0;

		private int _OpponentPoints = 0;

		private int _OpponentHits = 0;

		private string _CurrentLevel = "";

		private bool _DefendActionUsed = false;

		private int _Blocks = 0;

		/// <summary>
		/// Declared after Blocks but tagged 8, so it sits between tags 7 and 9 on the wire.
		/// </summary>
		private int _PlayerPoints = 0;

		private PowerEquals _PowerEquals = PowerEquals.Weak;

		private int _PlayerPower = 0;

		private int _OpponentPower = 0;

		private IExtension extensionObject;

		public CommandPvpProcessResults()
		{
		}
		[ProtoMember((Int32)1, IsRequired=false, Name="Result", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(EloRatingGameResult.GameResultDraw)]
		public EloRatingGameResult Result {
			get {
				return this._Result;
			}
			set {
				this._Result = value;
			}
		}
		/// <summary>
		/// TwosComplement stores ints as plain varints: 0 is omitted as the default, 5 takes one
		/// byte after the tag, and any negative value takes ten bytes.
		/// </summary>
		[ProtoMember((Int32)2, IsRequired=false, Name="PlayerHits", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int PlayerHits {
			get {
				return this._PlayerHits;
			}
			set {
				this._PlayerHits = value;
			}
		}
		[ProtoMember((Int32)3, IsRequired=false, Name="OpponentPoints", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int OpponentPoints {
			get {
				return this._OpponentPoints;
			}
			set {
				this._OpponentPoints = value;
			}
		}
		[ProtoMember((Int32)4, IsRequired=false, Name="OpponentHits", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int OpponentHits {
			get {
				return this._OpponentHits;
			}
			set {
				this._OpponentHits = value;
			}
		}
		[ProtoMember((Int32)5, IsRequired=false, Name="CurrentLevel", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string CurrentLevel {
			get {
				return this._CurrentLevel;
			}
			set {
				this._CurrentLevel = value;
			}
		}
		/// <summary>
		/// A bool at its false default is omitted, and true goes out as a one-byte varint of 1
		/// after the tag.
		/// </summary>
		[ProtoMember((Int32)6, IsRequired=false, Name="DefendActionUsed", DataFormat=DataFormat.Default)]
		[DefaultValue(false)]
		public bool DefendActionUsed {
			get {
				return this._DefendActionUsed;
			}
			set {
				this._DefendActionUsed = value;
			}
		}
		[ProtoMember((Int32)7, IsRequired=false, Name="Blocks", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int Blocks {
			get {
				return this._Blocks;
			}
			set {
				this._Blocks = value;
			}
		}
		[ProtoMember((Int32)8, IsRequired=false, Name="PlayerPoints", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int PlayerPoints {
			get {
				return this._PlayerPoints;
			}
			set {
				this._PlayerPoints = value;
			}
		}
		/// <summary>
		/// Defaults to Weak; the enum and the property share the name PowerEquals, which C#
		/// resolves from context inside this class.
		/// </summary>
		[ProtoMember((Int32)9, IsRequired=false, Name="PowerEquals", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(PowerEquals.Weak)]
		public PowerEquals PowerEquals {
			get {
				return this._PowerEquals;
			}
			set {
				this._PowerEquals = value;
			}
		}
		/// <summary>
		/// Tags 10 and 11 are the highest in use, so a new member needs a number above 11 to avoid
		/// a clash.
		/// </summary>
		[ProtoMember((Int32)10, IsRequired=false, Name="PlayerPower", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int PlayerPower {
			get {
				return this._PlayerPower;
			}
			set {
				this._PlayerPower = value;
			}
		}
		[ProtoMember((Int32)11, IsRequired=false, Name="OpponentPower", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int OpponentPower {
			get {
				return this._OpponentPower;
			}
			set {
				this._OpponentPower = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
