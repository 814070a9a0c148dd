namespace Fencing
{
    /// <summary>
    /// These strings are sent as analytics values. Changing the text changes what is reported and
    /// splits old data from new.
    /// </summary>
    public class ConstantAnalitycs
    {
		public static string CampaignMode { get; } = "Кампания";

        /// <summary>
        /// CapmaignLevelMode - Общий Режим для всех уровней мода Башня
        /// </summary>
        public static string TowerMode { get; } = "Башня";
        /// <summary>
        /// CapmaignLevelMode - Общий Режим для всех уровней мода PVP
        /// </summary>
        public static string PvpMode { get; } = "Дуэль";
        /// <summary>
        /// Название соперника при Рейтинговом поиске Слабого оппонента(60-80%) - 1
        /// </summary>
        public static string WeakOpponent { get; } = "1";  
        /// <summary>
        /// Название соперника при Рейтинговом поиске Равного оппонента(60-80%) - 2
        /// </summary>
        public static string EqualOpponent { get; } = "2";
        /// <summary>
        /// Название соперника при Рейтинговом поиске Сильного оппонента(60-80%) - 3
        /// </summary>
        public static string StrongOpponent { get; } = "3";
    }
}
