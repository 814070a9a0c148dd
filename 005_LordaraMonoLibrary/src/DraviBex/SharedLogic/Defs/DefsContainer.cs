using System;
#if SERVER
using DraviBex.ServerShared;
#endif

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class ItemCardDef
    {
        public string Id;
        public string ItemId;
        public string Name;
        public string Description;
        public string Icon;
        public S.ItemCardType Type;
        public S.CardRarity Rarity;
        public S.StyleSchoolType SchoolType;
        public int Energy;
        public int Protection;
        public int Attack;
        public string CustomizationIdWoman;
        public string CustomizationIdMan;
        public bool IsDefault;
        public string LockerId;
        public string PropertyId;
        public string Color;
        public bool AllowDrop;
    }

    [Serializable]
    public class LocaleDef
    {
        public string Id;
        public string Locale;
        public string Name;
    }

    [Serializable]
    public class LocalizationDef
    {
        public string Id;
        public string en_US;
        public string ru_RU;
        public string fr_FR;
        public string it_IT;
        public string de_DE;
        public string es_ES;
        public string zh_CN;
    }

    [Serializable]
    public class LockerDef
    {
        public string Id;
        public string MissionId;
        public string Message;
        public string StyleLockId;
        public int Level;
    }

    [Serializable]
    public class LockersList
    {
        public string Id;
        public string LockerId;
    }


    [Serializable]
    public class MenuButtonDef
    {
        public string Id;
        public string LockerId;
        public string Description;
        public string Icon;
        public bool HasNotification;
    }

    [Serializable]
    public class MessageEventDef
    {
        public string Id;
        public bool IsRepeatable;
        public string ScreenPresetId;
        public string CampaignTriggerId;
        public string SenderPresetId;
        public string CaptionId;
        public string DescriptionId;
        public S.MessageEventSenderType SenderType;
        public S.MessageEventTriggerType TriggerType;
        public S.MessageEventFormatVariableType FormatVariableZero;
        public S.MessageEventFormatVariableType FormatVariableOne;
    }

    [Serializable]
    public class OpponentNameDef
    {
        public int Id;
        public string CountryId;
        public string ManName;
        public string WomanName;
    }

    [Serializable]
    public class PlayerSkillSettingsDef
    {
        public float MinPointsToActivate;
        public int Difficulty;
        public float PointsPerWin;
        public float PointsPerDefeat;
        public float RegularEventModifier;
        public float SabreEventModifier;
        public float OneTouchEventModifier;
        public float NonStopEventModifier;
        public float InfiniteHitsEventModifier;
        public float DuelEventModifier;
    }

    [Serializable]
    public class PropertyDef
    {
        public string Id;
        public int PriceIngame;
        public int PriceReal;
        public int PriceTower;
    }

    [Serializable]
    public class PVPRatingDef
    {
        public bool FacebookOpponent;
        public string WinRevenueId;
        public int PRatingLoose;
        public int PRatingDraw;
    }

    [Serializable]
    public class PvpSkillSettingsDef
    {
        public float MinPointsToActivate;
        public int MinDifficulty;
        public int MaxDifficulty;
        public float PointsPerWin;
        public float PointsPerDefeat;
    }

    [Serializable]
    public class QuestDef
    {
        public string Id;
        public string Name;
        public string Description;
        public string Icon;
        public int Amount;
        public int AmountOffset;
        public string RevenueId;
        public string StyleGroup;
        public S.QuestType QuestType;
        public S.QuestClass QuestClass;
        public bool AddToDefaultState;
        public int RequiredLevel;
        public bool AutoRevenue;
        public int SortingOrder;
        public int AchievementLevel;
        public int ShelfIndex;
        public string GooglePlayId;
        public bool IsOld;
        public S.BattleActionFamily BattleActionFamily;
    }

    [Serializable]
    public class RevenueDef
    {
        public string Id;
        public int Exp;
        public int Ingame;
        public int Real;
        public string QuestId;
        public string PropertyId;
        public string LockerId;
        public string Icon;
        public string Description;
        public int AchievementPoints;
    }

    [Serializable]
    public class StyleDef
    {
        public string Id;
        public string Name;
        public string Description;
        public string LockerId;
        public string QuestId;
        public S.StyleSchoolType SchoolGroupId;
        public string PropertyId;

        public S.BattleActionType Attack;
        public S.BattleActionType Defend;
        public S.BattleActionType Fient;

        public S.BattleActionType[] Actions
        {
            get { return new[] {Attack, Defend, Fient}; }
        }
    }

    public enum CardTagType
    {
        Soft = 1,
        Hard = 2,
        Item = 3,
        CompulsoryItem = 4,
        // A tag the drops' previews leave out (CampaignMMXEventModel).
        Any = 5
    }

    [Serializable]
    public class TowerStepDef
    {
        public string Id;
        public int LeftBorder;
        public int RightBorder;
        public S.MkTowerMode TowerMode;
        public string DropId;
    }

    [Serializable]
    public class WeaponDef : CustomizationDef
    {
        public string Model;
        public string Order;
    }
}
