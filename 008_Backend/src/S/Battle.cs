/*
 * Defines the protobuf-net enum contracts for battle data: the kinds of combat action, the outcome
 * of an action, where a bonus card shows, card rarity, item card slot and the state of a move
 * frame. Every member carries a ProtoEnum attribute whose Name matches the member and whose Value
 * matches its C# number. Protobuf writes enum fields as their numbers, so sender and receiver must
 * agree on those numbers. Reordering or renaming members does not change the wire, but changing a
 * Value does.
 */
namespace S
{
	/// <summary>
	/// Values run 0 to 14 and then 17 to 31, so no member has 15 or 16. Null is 0 and is therefore
	/// default(BattleActionType).
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BattleActionType")]
    public enum BattleActionType
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"Null", Value=0)]
        Null = 0,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Jab", Value=1)]
        Jab = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Feint", Value=2)]
        Feint = 2,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Parry", Value=3)]
        Parry = 3,
        
        [global::ProtoBuf.ProtoEnum(Name=@"AttackJump", Value=4)]
        AttackJump = 4,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CounterAttack", Value=5)]
        CounterAttack = 5,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Second", Value=6)]
        Second = 6,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Doublet", Value=7)]
        Doublet = 7,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Lunge", Value=8)]
        Lunge = 8,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Beat", Value=9)]
        Beat = 9,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Remise", Value=10)]
        Remise = 10,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CounterTemp", Value=11)]
        CounterTemp = 11,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Volt", Value=12)]
        Volt = 12,
        
        [global::ProtoBuf.ProtoEnum(Name=@"WeaponGame", Value=13)]
        WeaponGame = 13,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Inquartata", Value=14)]
        Inquartata = 14,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DoubletSecondPart", Value=17)]
        DoubletSecondPart = 17,
        
        [global::ProtoBuf.ProtoEnum(Name=@"JumpForward", Value=18)]
        JumpForward = 18,
        
        [global::ProtoBuf.ProtoEnum(Name=@"JumpBackward", Value=19)]
        JumpBackward = 19,
        
        [global::ProtoBuf.ProtoEnum(Name=@"ParryStepBack", Value=20)]
        ParryStepBack = 20,
        
        [global::ProtoBuf.ProtoEnum(Name=@"SideStep", Value=21)]
        SideStep = 21,
        
        /// <summary>
        /// The Mastered members are numbers of their own, not bit flags and not a fixed offset from
        /// the base action. JabMastered is 27 against Jab 1, a gap of 26, while VoltMastered is 22
        /// against Volt 12, a gap of 10. Going from a base action to its mastered form therefore
        /// needs an explicit pairing, not arithmetic.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VoltMastered", Value=22)]
        VoltMastered = 22,
        
        [global::ProtoBuf.ProtoEnum(Name=@"RemiseMastered", Value=23)]
        RemiseMastered = 23,
        
        [global::ProtoBuf.ProtoEnum(Name=@"FeintMastered", Value=24)]
        FeintMastered = 24,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CounterTempMastered", Value=25)]
        CounterTempMastered = 25,
        
        [global::ProtoBuf.ProtoEnum(Name=@"LungeMastered", Value=26)]
        LungeMastered = 26,
        
        [global::ProtoBuf.ProtoEnum(Name=@"JabMastered", Value=27)]
        JabMastered = 27,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DoubletMastered", Value=28)]
        DoubletMastered = 28,
        
        [global::ProtoBuf.ProtoEnum(Name=@"BeatMastered", Value=29)]
        BeatMastered = 29,
        
        [global::ProtoBuf.ProtoEnum(Name=@"ParryMastered", Value=30)]
        ParryMastered = 30,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CounterAttackMastered", Value=31)]
        CounterAttackMastered = 31
    }
	
	/// <summary>
	/// ActionResultNull is 0, so a zero-initialised field of this type reads as that member rather
	/// than as a hit or a miss.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BattleProtocolRecordResult")]
    public enum BattleProtocolRecordResult
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"ActionResultNull", Value=0)]
        ActionResultNull = 0,
        
        [global::ProtoBuf.ProtoEnum(Name=@"ActionResultHit", Value=1)]
        ActionResultHit = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"ActionResultMiss", Value=2)]
        ActionResultMiss = 2,
        
        [global::ProtoBuf.ProtoEnum(Name=@"ActionResultBlocked", Value=3)]
        ActionResultBlocked = 3,
        
        [global::ProtoBuf.ProtoEnum(Name=@"ActionResultTakeHit", Value=4)]
        ActionResultTakeHit = 4
    }
	
	/// <summary>
	/// Members start at 1, so default(BonusCardShowPlace) is 0, which names no member. A field that
	/// is never assigned holds that unnamed value.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BonusCardShowPlace")]
    public enum BonusCardShowPlace
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"InBattle", Value=1)]
        InBattle = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"AfterBuy", Value=2)]
        AfterBuy = 2
    }
	
	/// <summary>
	/// None is 3, numerically above Legendary, so an ordering test such as rarity &gt; Common or
	/// rarity &gt;= Legendary is also true for None.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"CardRarity")]
    public enum CardRarity
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"Common", Value=0)]
        Common = 0,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Rare", Value=1)]
        Rare = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Legendary", Value=2)]
        Legendary = 2,
        
        [global::ProtoBuf.ProtoEnum(Name=@"None", Value=3)]
        None = 3
    }
	
	/// <summary>
	/// Slots run 0 to 4 with no gaps, and Head, at 0, is the default.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ItemCardType")]
    public enum ItemCardType
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"Head", Value=0)]
        Head = 0,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Body", Value=1)]
        Body = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Legs", Value=2)]
        Legs = 2,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Banner", Value=3)]
        Banner = 3,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Weapon", Value=4)]
        Weapon = 4
    }
	
	/// <summary>
	/// FrameNotActive is 0 and is the default, so a frame is neither damaging nor blocking unless
	/// set.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MoveFrameState")]
    public enum MoveFrameState
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"FrameNotActive", Value=0)]
        FrameNotActive = 0,
        
        [global::ProtoBuf.ProtoEnum(Name=@"FrameDamage", Value=1)]
        FrameDamage = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"FrameBlock", Value=2)]
        FrameBlock = 2
    }
}
