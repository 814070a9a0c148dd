/*
 * Defines the protobuf-net enum contracts for campaign and meta-game data: camera and UI variants,
 * event types, sections, tiers, tutorial state, Elo game results, event state, tutorial flag sets,
 * tower mode, money kinds and perks. Each member pairs a ProtoEnum Name with a Value that equals
 * its C# number, and protobuf serialises the number. Two of the enums use powers of two, so
 * several members can be packed into one integer. Several enums start at 1, which leaves
 * default(T), 0, without a name.
 */
namespace S
{
	/// <summary>
	/// Only two values exist here; Regular is 0 and is the default.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"CampaignCameraType")]
    public enum CampaignCameraType
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignCameraTypeRegular", Value=0)]
        CampaignCameraTypeRegular = 0,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignCameraTypeTraining", Value=1)]
        CampaignCameraTypeTraining = 1
    }
	
	/// <summary>
	/// Values cover 0 to 23 with no gaps, but they are not declared in numeric order. Serialisation
	/// and comparisons use the numbers, not the order of declaration. Enum.GetValues sorts by
	/// value, so SlideTap (5) comes before Debug (6) there even though Debug is declared first.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"CampaignEventType")]
    public enum CampaignEventType
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeRegular", Value=0)]
        CampaignEventTypeRegular = 0,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeSabre", Value=1)]
        CampaignEventTypeSabre = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeOneTouch", Value=2)]
        CampaignEventTypeOneTouch = 2,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeNonStop", Value=3)]
        CampaignEventTypeNonStop = 3,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeInfiniteHits", Value=4)]
        CampaignEventTypeInfiniteHits = 4,
        
        /// <summary>
        /// Debug is 6 and sits above SlideTap's 5 in numeric order despite being declared before
        /// it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeDebug", Value=6)]
        CampaignEventTypeDebug = 6,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeSlideTap", Value=5)]
        CampaignEventTypeSlideTap = 5,
        
        /// <summary>
        /// The Tutorial members are not one block. They take 7 to 12, 14, 15, 17 to 20 and 22, with
        /// Cup 13, TryCustomization 16, MultiStage 21 and Duel 23 in between. A range test such as
        /// value &gt;= 7 &amp;&amp; value &lt;= 22 would therefore also match Cup, TryCustomization
        /// and MultiStage.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeTutorialDoublet", Value=7)]
        CampaignEventTypeTutorialDoublet = 7,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeTutorialFeint", Value=8)]
        CampaignEventTypeTutorialFeint = 8,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeTutorialVolt", Value=9)]
        CampaignEventTypeTutorialVolt = 9,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeTutorialBeat", Value=10)]
        CampaignEventTypeTutorialBeat = 10,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeTutorialRiposte", Value=11)]
        CampaignEventTypeTutorialRiposte = 11,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeTutorialCounterTemp", Value=12)]
        CampaignEventTypeTutorialCounterTemp = 12,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeCup", Value=13)]
        CampaignEventTypeCup = 13,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeTutorialFirstBattle", Value=14)]
        CampaignEventTypeTutorialFirstBattle = 14,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeTutorialBasics", Value=15)]
        CampaignEventTypeTutorialBasics = 15,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeTryCustomization", Value=16)]
        CampaignEventTypeTryCustomization = 16,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeTutorialJab", Value=17)]
        CampaignEventTypeTutorialJab = 17,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeTutorialLunge", Value=18)]
        CampaignEventTypeTutorialLunge = 18,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeTutorialParry", Value=19)]
        CampaignEventTypeTutorialParry = 19,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeTutorialFocus", Value=20)]
        CampaignEventTypeTutorialFocus = 20,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeMultiStage", Value=21)]
        CampaignEventTypeMultiStage = 21,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeTutorialIntro", Value=22)]
        CampaignEventTypeTutorialIntro = 22,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignEventTypeDuel", Value=23)]
        CampaignEventTypeDuel = 23
    }
	
	/// <summary>
	/// Sections run 0 to 4 with no gaps, and Events, at 0, is the default.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"CampaignSection")]
    public enum CampaignSection
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignSectionEvents", Value=0)]
        CampaignSectionEvents = 0,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignSectionLadder", Value=1)]
        CampaignSectionLadder = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignSectionTutorial", Value=2)]
        CampaignSectionTutorial = 2,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignSectionPVP", Value=3)]
        CampaignSectionPVP = 3,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignSectionMkTower", Value=4)]
        CampaignSectionMkTower = 4
    }
	
	/// <summary>
	/// The lettered tiers follow the alphabet from 0, so a tier's number equals its letter's offset
	/// from A. For example, CampaignTierK is 'K' - 'A' = 10. MP, Hidden and the three MK tiers take
	/// 26 to 30, above Z. A test such as tier &lt;= CampaignTierZ therefore leaves them out, while
	/// tier &gt; CampaignTierA takes them in.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"CampaignTier")]
    public enum CampaignTier
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierA", Value=0)]
        CampaignTierA = 0,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierB", Value=1)]
        CampaignTierB = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierC", Value=2)]
        CampaignTierC = 2,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierD", Value=3)]
        CampaignTierD = 3,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierE", Value=4)]
        CampaignTierE = 4,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierF", Value=5)]
        CampaignTierF = 5,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierG", Value=6)]
        CampaignTierG = 6,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierH", Value=7)]
        CampaignTierH = 7,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierI", Value=8)]
        CampaignTierI = 8,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierJ", Value=9)]
        CampaignTierJ = 9,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierK", Value=10)]
        CampaignTierK = 10,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierL", Value=11)]
        CampaignTierL = 11,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierM", Value=12)]
        CampaignTierM = 12,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierN", Value=13)]
        CampaignTierN = 13,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierO", Value=14)]
        CampaignTierO = 14,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierP", Value=15)]
        CampaignTierP = 15,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierQ", Value=16)]
        CampaignTierQ = 16,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierR", Value=17)]
        CampaignTierR = 17,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierS", Value=18)]
        CampaignTierS = 18,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierT", Value=19)]
        CampaignTierT = 19,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierU", Value=20)]
        CampaignTierU = 20,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierV", Value=21)]
        CampaignTierV = 21,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierW", Value=22)]
        CampaignTierW = 22,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierX", Value=23)]
        CampaignTierX = 23,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierY", Value=24)]
        CampaignTierY = 24,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierZ", Value=25)]
        CampaignTierZ = 25,
        
        /// <summary>
        /// MP is 26, directly after Z's 25, so it is not a letter tier even though it shares the
        /// CampaignTier prefix.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierMP", Value=26)]
        CampaignTierMP = 26,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignTierHidden", Value=27)]
        CampaignTierHidden = 27,
        
        /// <summary>
        /// The MK tiers are 28, 29 and 30. Subtracting MKTierA gives a 0-based position; for
        /// example, MKTierC - MKTierA = 2.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"MKTierA", Value=28)]
        MKTierA = 28,
        
        [global::ProtoBuf.ProtoEnum(Name=@"MKTierB", Value=29)]
        MKTierB = 29,
        
        [global::ProtoBuf.ProtoEnum(Name=@"MKTierC", Value=30)]
        MKTierC = 30
    }
	
	/// <summary>
	/// Two variants exist here; Regular is 0 and is the default.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"CampaignUIType")]
    public enum CampaignUIType
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignUITypeRegular", Value=0)]
        CampaignUITypeRegular = 0,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignUITypeSabre", Value=1)]
        CampaignUITypeSabre = 1
    }
	
	/// <summary>
	/// Values are 1 and 2, so default(T), 0, means neither NotPassed_ nor Passed_. The trailing
	/// underscore appears in each ProtoEnum Name too, so the contract name carries it as well.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ConcentrationTutorialPassedState")]
    public enum ConcentrationTutorialPassedState
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"NotPassed_", Value=1)]
        NotPassed_ = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Passed_", Value=2)]
        Passed_ = 2
    }
	
	/// <summary>
	/// GameResultDraw is 0, so default(EloRatingGameResult) reads as a draw, not as GameResultNone,
	/// which is 3.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"EloRatingGameResult")]
    public enum EloRatingGameResult
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"GameResultDraw", Value=0)]
        GameResultDraw = 0,
        
        [global::ProtoBuf.ProtoEnum(Name=@"GameResultWin", Value=1)]
        GameResultWin = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"GameResultLoose", Value=2)]
        GameResultLoose = 2,
        
        [global::ProtoBuf.ProtoEnum(Name=@"GameResultNone", Value=3)]
        GameResultNone = 3
    }

    /// <summary>
    /// Values rise Locked 1, Opened 2, Passed 3, so state &gt;= Opened holds for both opened and
    /// passed events. default(EventState), 0, names no member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"EventState")]
    public enum EventState
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"Locked", Value=1)]
        Locked = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Opened", Value=2)]
        Opened = 2,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Passed", Value=3)]
        Passed = 3
    }
	
	/// <summary>
	/// Each member is a distinct power of two, from 1 (2 to the 0) up to 32768 (2 to the 15), so
	/// any set of them fits in one integer. For example, PVEFirstWin_ | PVESecondWin_ = 8 | 128 =
	/// 136, and (value &amp; 128) != 0 tests one bit. Setting all sixteen gives 65535. There is no
	/// Flags attribute, so ToString on a combination such as 136 gives "136" rather than member
	/// names.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MetaTutorialCydaRioersFlags")]
    public enum MetaTutorialCydaRioersFlags
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"FirstGameEnter_", Value=1)]
        FirstGameEnter_ = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"MainMenuFirstEnter_", Value=2)]
        MainMenuFirstEnter_ = 2,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CampaignMMXFirstEnter_", Value=4)]
        CampaignMMXFirstEnter_ = 4,
        
        /// <summary>
        /// The PvE win bits are 8, 128, 512 and 2048, with other flags between them. Counting wins
        /// means testing these four bits one by one, not reading a contiguous bit range.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PVEFirstWin_", Value=8)]
        PVEFirstWin_ = 8,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CustomizationFirstEnter_", Value=16)]
        CustomizationFirstEnter_ = 16,
        
        [global::ProtoBuf.ProtoEnum(Name=@"FirstItemCardEquipped_", Value=32)]
        FirstItemCardEquipped_ = 32,
        
        [global::ProtoBuf.ProtoEnum(Name=@"ConcentrationPassed_", Value=64)]
        ConcentrationPassed_ = 64,
        
        [global::ProtoBuf.ProtoEnum(Name=@"PVESecondWin_", Value=128)]
        PVESecondWin_ = 128,
        
        [global::ProtoBuf.ProtoEnum(Name=@"StylesFirstEnter_", Value=256)]
        StylesFirstEnter_ = 256,
        
        [global::ProtoBuf.ProtoEnum(Name=@"PVEThirdWin_", Value=512)]
        PVEThirdWin_ = 512,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CustomizationSecondEnter_", Value=1024)]
        CustomizationSecondEnter_ = 1024,
        
        [global::ProtoBuf.ProtoEnum(Name=@"PVEFourthWin_", Value=2048)]
        PVEFourthWin_ = 2048,
        
        [global::ProtoBuf.ProtoEnum(Name=@"ShopFirstEnter_", Value=4096)]
        ShopFirstEnter_ = 4096,
        
        /// <summary>
        /// These three take the top bits, 8192, 16384 and 32768. The largest value is 32768, so the
        /// whole set stays within 16 bits.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"FreeCardGetted_", Value=8192)]
        FreeCardGetted_ = 8192,
        
        [global::ProtoBuf.ProtoEnum(Name=@"PackageFreeGetted_", Value=16384)]
        PackageFreeGetted_ = 16384,
        
        [global::ProtoBuf.ProtoEnum(Name=@"PackageFreeAvailiable_", Value=32768)]
        PackageFreeAvailiable_ = 32768
    }
	
	/// <summary>
	/// These four flags take 1, 2, 4 and 8, and two of them differ from their look-alikes in the
	/// other flag enum. CustomizationFirstEnter__ is 4 against CustomizationFirstEnter_ 16, and
	/// StylesFirstEnter__ is 8 against StylesFirstEnter_ 256. A raw integer therefore cannot be
	/// read through both enums; only the bits 1 and 2 line up.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MetaTutorialOldPlayersFlags")]
    public enum MetaTutorialOldPlayersFlags
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"FirstGameEnter__", Value=1)]
        FirstGameEnter__ = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"MainMenuFirstEnter__", Value=2)]
        MainMenuFirstEnter__ = 2,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CustomizationFirstEnter__", Value=4)]
        CustomizationFirstEnter__ = 4,
        
        [global::ProtoBuf.ProtoEnum(Name=@"StylesFirstEnter__", Value=8)]
        StylesFirstEnter__ = 8
    }
	
	/// <summary>
	/// Values are 1 and 2, so default(MkTowerMode), 0, names neither mode.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MkTowerMode")]
    public enum MkTowerMode
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"Normal", Value=1)]
        Normal = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Expert", Value=2)]
        Expert = 2
    }
	
	/// <summary>
	/// Values run 0 to 2, and MoneyTypeIngame, at 0, is the default.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MoneyType")]
    public enum MoneyType
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"MoneyTypeIngame", Value=0)]
        MoneyTypeIngame = 0,
        
        [global::ProtoBuf.ProtoEnum(Name=@"MoneyTypeReal", Value=1)]
        MoneyTypeReal = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"MoneyTower", Value=2)]
        MoneyTower = 2
    }
	
	/// <summary>
	/// Perks run 0 to 16 with no gaps. PerkNone, at 0, is the default, so a field that is never
	/// assigned means no perk.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"PerkType")]
    public enum PerkType
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"PerkNone", Value=0)]
        PerkNone = 0,
        
        [global::ProtoBuf.ProtoEnum(Name=@"PerkFocusBonus", Value=1)]
        PerkFocusBonus = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"PerkExtraEnergy", Value=2)]
        PerkExtraEnergy = 2,
        
        [global::ProtoBuf.ProtoEnum(Name=@"PerkStyleBoost", Value=3)]
        PerkStyleBoost = 3,
        
        [global::ProtoBuf.ProtoEnum(Name=@"PerkPvpQuestCooldownBoost", Value=4)]
        PerkPvpQuestCooldownBoost = 4,
        
        [global::ProtoBuf.ProtoEnum(Name=@"PerkRefreshEvents", Value=5)]
        PerkRefreshEvents = 5,
        
        [global::ProtoBuf.ProtoEnum(Name=@"PerkBoostFocusAfterBlock", Value=6)]
        PerkBoostFocusAfterBlock = 6,
        
        [global::ProtoBuf.ProtoEnum(Name=@"PerkTrainerCloth", Value=7)]
        PerkTrainerCloth = 7,
        
        [global::ProtoBuf.ProtoEnum(Name=@"PerkClubMissionsSpeed", Value=8)]
        PerkClubMissionsSpeed = 8,
        
        [global::ProtoBuf.ProtoEnum(Name=@"PerkFocusDoubleSpeed", Value=9)]
        PerkFocusDoubleSpeed = 9,
        
        [global::ProtoBuf.ProtoEnum(Name=@"PerkMoneyForEveryHit", Value=10)]
        PerkMoneyForEveryHit = 10,
        
        [global::ProtoBuf.ProtoEnum(Name=@"PerkDoubleFlawlessVictory", Value=11)]
        PerkDoubleFlawlessVictory = 11,
        
        [global::ProtoBuf.ProtoEnum(Name=@"PerkAdditionalExpFromPvpQuests", Value=12)]
        PerkAdditionalExpFromPvpQuests = 12,
        
        [global::ProtoBuf.ProtoEnum(Name=@"PerkMoneyForPvpFight", Value=13)]
        PerkMoneyForPvpFight = 13,
        
        [global::ProtoBuf.ProtoEnum(Name=@"PerkFacebookFriendsGiveMoreChances", Value=14)]
        PerkFacebookFriendsGiveMoreChances = 14,
        
        [global::ProtoBuf.ProtoEnum(Name=@"PerkBoostRatingInPvp", Value=15)]
        PerkBoostRatingInPvp = 15,
        
        [global::ProtoBuf.ProtoEnum(Name=@"PerkWeaponTrail", Value=16)]
        PerkWeaponTrail = 16
    }
}
