/*
 * Defines protobuf-net message contracts for player win and loss counters, per-name tallies, club
 * mission progress, campaign event weights, tower progress and a set of command and notification
 * payloads. Each class is a plain data holder: scalar members pair a private field initializer
 * with a matching DefaultValue, and repeated members are get-only lists that are never null.
 * Nested messages link the types: WinStatistics holds WinWithStyleGroup entries, PlayerStatistics
 * holds NameCountStruct entries, MkTowerStates holds MkTowerState entries, and each of those holds
 * TowerStep entries. No member checks or links values, so every rule between counters and flags is
 * left to the code that fills them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace S
{
    /// <summary>
    /// Win counters kept as one message; the setters accept any int, so nothing here keeps wins
    /// below battle totals or keeps the current streak below the maximum.
    /// </summary>
    [Serializable, ProtoContract(Name=@"WinStatistics")]
    public class WinStatistics : IExtensible
    {
        /// <summary>
        /// Holds wire fields this contract does not recognise, so that data read from a newer
        /// sender is written back out instead of being dropped. Every class in this file repeats
        /// this field and the matching GetExtensionObject.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// The initializer must equal the DefaultValue below. protobuf-net does not write an
        /// optional member whose value equals DefaultValue, and a reader that finds the field
        /// absent keeps the initializer. If the two differed, a value of 0 would be skipped on
        /// write and come back as the initializer on read.
        /// </summary>
        private int _WinsInTournament = (int)0;
        /// <summary>
        /// Wire numbers here are 3, 4, 7, 8, 9, 10, 11, 12 and 14, and protobuf matches fields by
        /// number, not by name. Renumbering a member makes stored or in-flight data decode into the
        /// wrong member or into the extension object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"WinsInTournament", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int WinsInTournament
        {
            get { return _WinsInTournament; }
            set { _WinsInTournament = value; }
        }
        /// <summary>
        /// Readonly and get-only, so protobuf-net adds decoded items to this existing list rather
        /// than replacing it. A fresh instance ends up with exactly the decoded entries, while
        /// merging into a populated instance appends and can leave duplicates.
        /// </summary>
        private readonly global::System.Collections.Generic.List<WinWithStyleGroup> _WinsWithStyleGroup = new global::System.Collections.Generic.List<WinWithStyleGroup>();
        /// <summary>
        /// Repeated members carry no DefaultValue: an empty list writes nothing and reads back as
        /// empty, never null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"WinsWithStyleGroup", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WinWithStyleGroup> WinsWithStyleGroup
        {
            get { return _WinsWithStyleGroup; }
        }
    
        /// <summary>
        /// Plain varint counter, like the other TwosComplement ints in this file. A negative int
        /// would take ten bytes on the wire, and nothing stops one from being stored.
        /// </summary>
        private int _MaxWinStreak = (int)0;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"MaxWinStreak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MaxWinStreak
        {
            get { return _MaxWinStreak; }
            set { _MaxWinStreak = value; }
        }
        /// <summary>
        /// Stored separately from MaxWinStreak; raising the maximum when this value passes it is up
        /// to the caller.
        /// </summary>
        private int _CurrentWinStreak = (int)0;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"CurrentWinStreak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CurrentWinStreak
        {
            get { return _CurrentWinStreak; }
            set { _CurrentWinStreak = value; }
        }
        /// <summary>
        /// PvP and PvE wins and battle totals are four independent fields. For example, WinsInPVP
        /// of 5 with TotalPVPBattles of 3 is accepted as is.
        /// </summary>
        private int _WinsInPVP = (int)0;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"WinsInPVP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int WinsInPVP
        {
            get { return _WinsInPVP; }
            set { _WinsInPVP = value; }
        }
        private int _WinsInPVE = (int)0;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"WinsInPVE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int WinsInPVE
        {
            get { return _WinsInPVE; }
            set { _WinsInPVE = value; }
        }
        private int _TotalPVPBattles = (int)0;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"TotalPVPBattles", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TotalPVPBattles
        {
            get { return _TotalPVPBattles; }
            set { _TotalPVPBattles = value; }
        }
        private int _TotalPVEBattles = (int)0;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"TotalPVEBattles", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TotalPVEBattles
        {
            get { return _TotalPVEBattles; }
            set { _TotalPVEBattles = value; }
        }
        /// <summary>
        /// False equals the default, so it is only put on the wire once set to true.
        /// </summary>
        private bool _StatisticsResetShowed = (bool)false;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"StatisticsResetShowed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool StatisticsResetShowed
        {
            get { return _StatisticsResetShowed; }
            set { _StatisticsResetShowed = value; }
        }
    
        /// <summary>
        /// Explicit interface implementation, so the method is reached only through an IExtensible
        /// reference. Extensible.GetExtensionObject creates the store on first use when
        /// createIfMissing is true and otherwise may return null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Two loss counters on wire numbers 1 and 2; no relation between them is enforced here.
    /// </summary>
    [Serializable, ProtoContract(Name=@"LooseStatistics")]
    public class LooseStatistics : IExtensible
    {
        private IExtension extensionObject;
        private int _TotalLoosesAllFights = (int)0;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TotalLoosesAllFights", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TotalLoosesAllFights
        {
            get { return _TotalLoosesAllFights; }
            set { _TotalLoosesAllFights = value; }
        }
        private int _TotalLoosesPastFights = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TotalLoosesPastFights", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TotalLoosesPastFights
        {
            get { return _TotalLoosesPastFights; }
            set { _TotalLoosesPastFights = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Money total plus two name-and-count tallies on wire numbers 1, 3 and 4.
    /// </summary>
    [Serializable, ProtoContract(Name=@"PlayerStatistics")]
    public class PlayerStatistics : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// A 32-bit signed total; adding to it past int.MaxValue wraps or throws depending on the
        /// caller's checked context.
        /// </summary>
        private int _TotalMoney = (int)0;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TotalMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TotalMoney
        {
            get { return _TotalMoney; }
            set { _TotalMoney = value; }
        }
        /// <summary>
        /// Nothing keys this list by Name, so two entries with the same Name can coexist and a
        /// lookup must pick which one wins.
        /// </summary>
        private readonly global::System.Collections.Generic.List<NameCountStruct> _Styles = new global::System.Collections.Generic.List<NameCountStruct>();
        [global::ProtoBuf.ProtoMember(3, Name=@"Styles", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<NameCountStruct> Styles
        {
            get { return _Styles; }
        }
    
        /// <summary>
        /// Same shape and rules as Styles, on wire number 4.
        /// </summary>
        private readonly global::System.Collections.Generic.List<NameCountStruct> _Weapons = new global::System.Collections.Generic.List<NameCountStruct>();
        [global::ProtoBuf.ProtoMember(4, Name=@"Weapons", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<NameCountStruct> Weapons
        {
            get { return _Weapons; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// One tally pairing a style group identifier with an amount, used as an element of
    /// WinStatistics.WinsWithStyleGroup.
    /// </summary>
    [Serializable, ProtoContract(Name=@"WinWithStyleGroup")]
    public class WinWithStyleGroup : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Initialised to empty and declared with an empty default, so an unset identifier is not
        /// written and reads back the same.
        /// </summary>
        private string _StyleGroupId = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"StyleGroupId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string StyleGroupId
        {
            get { return _StyleGroupId; }
            set { _StyleGroupId = value; }
        }
        private int _Amount = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// A generic name and count pair shared by both PlayerStatistics lists.
    /// </summary>
    [Serializable, ProtoContract(Name=@"NameCountStruct")]
    public class NameCountStruct : IExtensible
    {
        private IExtension extensionObject;
        private string _Name = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// Kept as an int, with no lower bound applied by this class.
        /// </summary>
        private int _Count = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// State of one club mission keyed by Id, with three independent flags, a timestamp and a list
    /// of friend identifiers.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ClubMissionState")]
    public class ClubMissionState : IExtensible
    {
        private IExtension extensionObject;
        private string _Id = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// WasStarted, Result and Completed are separate booleans, and no order among them is
        /// enforced. Completed may be true while WasStarted is false, so readers should not assume
        /// one implies another.
        /// </summary>
        private bool _WasStarted = (bool)false;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"WasStarted", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool WasStarted
        {
            get { return _WasStarted; }
            set { _WasStarted = value; }
        }
        private bool _Result = (bool)false;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        /// <summary>
        /// A 64-bit varint whose unit and epoch are not fixed by this class. Zero is the default
        /// and is not written, so an unset timestamp and a zero timestamp decode the same way.
        /// </summary>
        private long _Timestamp = 0L;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long Timestamp
        {
            get { return _Timestamp; }
            set { _Timestamp = value; }
        }
        /// <summary>
        /// A plain list of strings that may hold duplicates, with the same append-on-merge
        /// behaviour as the other get-only lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _Friends = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(5, Name=@"Friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> Friends
        {
            get { return _Friends; }
        }
    
        private bool _Completed = (bool)false;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Completed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool Completed
        {
            get { return _Completed; }
            set { _Completed = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Pairs a campaign event type with a float weight, one entry per message.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CampaignEventWeight")]
    public class CampaignEventWeight : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Enums are written as the varint of their underlying value. The Regular member is both
        /// the initializer and the default, so it is never written.
        /// </summary>
        private CampaignEventType _EventType = CampaignEventType.CampaignEventTypeRegular;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"EventType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(CampaignEventType.CampaignEventTypeRegular)]
        public CampaignEventType EventType
        {
            get { return _EventType; }
            set { _EventType = value; }
        }
        /// <summary>
        /// FixedSize puts the float on the wire as four bytes. Nothing here normalises weights or
        /// rejects negative values or NaN.
        /// </summary>
        private float _Weight = default(float);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Weight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Progress in one tower mode: flags, counters, collected items, steps and passed events. Wire
    /// numbers run 1, 3, 14, 8, 10, 11 and so on in declaration order, and only the numbers matter
    /// for compatibility.
    /// </summary>
    [Serializable, ProtoContract(Name=@"MkTowerState")]
    public class MkTowerState : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// ChallengeStarted and BattleStarted are kept independently; neither setter touches the
        /// other.
        /// </summary>
        private bool _ChallengeStarted = (bool)false;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ChallengeStarted", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool ChallengeStarted
        {
            get { return _ChallengeStarted; }
            set { _ChallengeStarted = value; }
        }
        private int _TotalWins = (int)0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"TotalWins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TotalWins
        {
            get { return _TotalWins; }
            set { _TotalWins = value; }
        }
        /// <summary>
        /// Declared third but carries wire number 14.
        /// </summary>
        private int _MkPoints = (int)0;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"MkPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MkPoints
        {
            get { return _MkPoints; }
            set { _MkPoints = value; }
        }
        private bool _BattleStarted = (bool)false;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"BattleStarted", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool BattleStarted
        {
            get { return _BattleStarted; }
            set { _BattleStarted = value; }
        }
        /// <summary>
        /// Stored separately from MkPoints. Whether the bonus has already been added to MkPoints is
        /// not decided by this class.
        /// </summary>
        private int _LastWinMkPointsBonus = (int)0;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"LastWinMkPointsBonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int LastWinMkPointsBonus
        {
            get { return _LastWinMkPointsBonus; }
            set { _LastWinMkPointsBonus = value; }
        }
        /// <summary>
        /// Revenue identifiers as plain strings, separate from TowerStep.IsRevenueGetted. The two
        /// are not kept in step here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _CollectedRevenues = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(11, Name=@"CollectedRevenues", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> CollectedRevenues
        {
            get { return _CollectedRevenues; }
        }
    
        private bool _TowerCompleted = (bool)false;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"TowerCompleted", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool TowerCompleted
        {
            get { return _TowerCompleted; }
            set { _TowerCompleted = value; }
        }
    
        private bool _UnlockedMode = (bool)false;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"UnlockedMode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool UnlockedMode
        {
            get { return _UnlockedMode; }
            set { _UnlockedMode = value; }
        }
    
        /// <summary>
        /// The property on the next line shares its name with the enum type MkTowerMode. In this
        /// class, a bare MkTowerMode resolves to either the property or the type depending on
        /// context, which matters when adding code that uses enum members.
        /// </summary>
        private MkTowerMode _MkTowerMode = MkTowerMode.Normal;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"MkTowerMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MkTowerMode.Normal)]
        public MkTowerMode MkTowerMode
        {
            get { return _MkTowerMode; }
            set { _MkTowerMode = value; }
        }
        /// <summary>
        /// Ordered list of steps. Duplicate StepId values are not rejected.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TowerStep> _Steps = new global::System.Collections.Generic.List<TowerStep>();
        [global::ProtoBuf.ProtoMember(16, Name=@"Steps", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TowerStep> Steps
        {
            get { return _Steps; }
        }
    
        /// <summary>
        /// Event identifiers as strings, again without de-duplication.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _PassedEvents = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(17, Name=@"PassedEvents", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> PassedEvents
        {
            get { return _PassedEvents; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// One tower step with passed and revenue flags, used inside MkTowerState.Steps.
    /// </summary>
    [Serializable, ProtoContract(Name=@"TowerStep")]
    public class TowerStep : IExtensible
    {
        private IExtension extensionObject;
        private string _StepId = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"StepId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string StepId
        {
            get { return _StepId; }
            set { _StepId = value; }
        }
        private bool _IsPassed = (bool)false;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"IsPassed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool IsPassed
        {
            get { return _IsPassed; }
            set { _IsPassed = value; }
        }
        /// <summary>
        /// Independent of IsPassed, so a step can record revenue as taken without being passed.
        /// </summary>
        private bool _IsRevenueGetted = (bool)false;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"IsRevenueGetted", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool IsRevenueGetted
        {
            get { return _IsRevenueGetted; }
            set { _IsRevenueGetted = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Container for all tower mode states plus the mode currently active.
    /// </summary>
    [Serializable, ProtoContract(Name=@"MkTowerStates")]
    public class MkTowerStates : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Uses the same enum as each MkTowerState.MkTowerMode, but nothing here requires
        /// TowerModes to contain an entry for this mode or to hold only one entry per mode.
        /// </summary>
        private MkTowerMode _ModeActive = MkTowerMode.Normal;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ModeActive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MkTowerMode.Normal)]
        public MkTowerMode ModeActive
        {
            get { return _ModeActive; }
            set { _ModeActive = value; }
        }
        /// <summary>
        /// Entries are nested MkTowerState messages, decoded in wire order and appended as
        /// described for the other lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MkTowerState> _TowerModes = new global::System.Collections.Generic.List<MkTowerState>();
        [global::ProtoBuf.ProtoMember(5, Name=@"TowerModes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MkTowerState> TowerModes
        {
            get { return _TowerModes; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Carries no fields of its own. Encoded alone it is zero bytes unless the extension object
    /// holds unknown fields, so only the message type conveys meaning.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CommandMkTowerPassingStarted")]
    public class CommandMkTowerPassingStarted : IExtensible
    {
        private IExtension extensionObject;
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Field-less command like the one above.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CommandMkBattleStarted")]
    public class CommandMkBattleStarted : IExtensible
    {
        private IExtension extensionObject;
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Field-less command like the one above.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CommandEnteredLeaderboardScreen")]
    public class CommandEnteredLeaderboardScreen : IExtensible
    {
        private IExtension extensionObject;
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Field-less command like the one above.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CommandClearMkTowerMessages")]
    public class CommandClearMkTowerMessages : IExtensible
    {
        private IExtension extensionObject;
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Wraps one ItemCardState as a nested message on wire number 1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CommandEquipCard")]
    public class CommandEquipCard : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Null by default, and a null member is not written, so a decoded command may carry a null
        /// itemCardState and readers must check for it.
        /// </summary>
        private ItemCardState _itemCardState = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemCardState", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(ItemCardState))]   
        public ItemCardState itemCardState
        {
            get { return _itemCardState; }
            set { _itemCardState = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same wire layout as CommandEquipCard, so the bytes of the two are identical. Which one a
    /// payload becomes depends only on the type it is decoded as.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CommandEquipCardWithoutOwning")]
    public class CommandEquipCardWithoutOwning : IExtensible
    {
        private IExtension extensionObject;
        private ItemCardState _itemCardState = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemCardState", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(ItemCardState))]
        public ItemCardState itemCardState
        {
            get { return _itemCardState; }
            set { _itemCardState = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Reward payload: a list of cards, a screen state, a package type string and bonus tags on
    /// wire numbers 1 to 4.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CommandGetRewardCardsNotification")]
    public class CommandGetRewardCardsNotification : IExtensible
    {
        private IExtension extensionObject;     
        /// <summary>
        /// Lowercase member names are the wire names given in the attributes; renaming the C#
        /// property does not change the encoding, but changing the numbers does.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CardState> _rewardCards = new global::System.Collections.Generic.List<CardState>();
        [global::ProtoBuf.ProtoMember(1, Name=@"rewardCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CardState> rewardCards
        {
            get { return _rewardCards; }
        }
        
        /// <summary>
        /// ToEquipmentAndContinue is both initializer and default, so it is never written, and a
        /// receiver that sees no field 2 gets this value.
        /// </summary>
        private RewardScreenState _rewardScreenState = RewardScreenState.ToEquipmentAndContinue;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardScreenState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(RewardScreenState.ToEquipmentAndContinue)]
        public RewardScreenState rewardScreenState
        {
            get { return _rewardScreenState; }
            set { _rewardScreenState = value; }
        }

        /// <summary>
        /// An empty string is the default and is omitted from the wire.
        /// </summary>
        private string _PackageType = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"PackageType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string PackageType
        {
            get { return _PackageType; }
            set { _PackageType = value; }
        }

        /// <summary>
        /// Tags as a plain list of strings with no uniqueness rule.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _BonusTags = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(4, Name=@"BonusTags", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> BonusTags
        {
            get { return _BonusTags; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Carries a single campaign identifier string.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CommandGetBlockerNotification")]
    public class CommandGetBlockerNotification : IExtensible
    {
        private IExtension extensionObject;
        private string _CampaignId = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CampaignId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string CampaignId
        {
            get { return _CampaignId; }
            set { _CampaignId = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Carries a single league identifier string, on wire number 1 like the other single-field
    /// notifications.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CommandShowLeaguePopupNotification")]
    public class CommandShowLeaguePopupNotification : IExtensible
    {
        private IExtension extensionObject;
        private string _LeagueId = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"LeagueId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string LeagueId
        {
            get { return _LeagueId; }
            set { _LeagueId = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Embeds a whole CommandGetRewardCardsNotification as a nested message on wire number 1. It
    /// stays null when absent, so readers must check before reading its cards.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CommandGetPvpPrizeNotification")]
    public class CommandGetPvpPrizeNotification : IExtensible
    {
        private IExtension extensionObject;
        private CommandGetRewardCardsNotification _CommandGetRewardCardsNotification = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CommandGetRewardCardsNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(CommandGetRewardCardsNotification))]
        public CommandGetRewardCardsNotification CommandGetRewardCardsNotification
        {
            get { return _CommandGetRewardCardsNotification; }
            set { _CommandGetRewardCardsNotification = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// InBattle is initializer and default, so only other places are written to the wire.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CommandGetBonusCardNotification")]
    public class CommandGetBonusCardNotification : IExtensible
    {
        private IExtension extensionObject;
        private BonusCardShowPlace _BonusCardShowPlace = BonusCardShowPlace.InBattle;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BonusCardShowPlace", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(BonusCardShowPlace.InBattle)]
        public BonusCardShowPlace BonusCardShowPlace
        {
            get { return _BonusCardShowPlace; }
            set { _BonusCardShowPlace = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same single nullable ItemCardState layout as the two equip commands, so the same null check
    /// applies after decoding.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CommandGetNewCard")]
    public class CommandGetNewCard : IExtensible
    {
        private IExtension extensionObject;
        private ItemCardState _itemCardState = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemCardState", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(ItemCardState))]
        public ItemCardState itemCardState
        {
            get { return _itemCardState; }
            set { _itemCardState = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
