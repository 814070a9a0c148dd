/*
 * Holds mutable flags and a defeat counter for the game session. The constructor creates an empty
 * set, zeroes the counter and sets five flags to false. The other flags are left at the bool
 * default of false.
 */
using System.Collections.Generic;

namespace Fencing
{
    public class GameSessionData
    {
        public const int DefeatsToShowWarning = 2;
        
        public GameSessionData()
        {
            // Created here so callers can add to the set without a null check, though the public
            // setter can still replace it.
            InsaneDifficultyHashSet = new HashSet<string>();

            DefeatCounter = 0;
            DefeatMessageAlreadyShowed = false;
            LeaderboardScreenIsShown = false;
            TowerFightVictory = false;
            BonusCardScreenShowed = false;
            IsFacebookOpponent = false;
        }

        public HashSet<string> InsaneDifficultyHashSet { get; set; }
        public int DefeatCounter { get; set; }
        public bool DefeatMessageAlreadyShowed { get; set; }
        public bool LeaderboardScreenIsShown { get; set; }
        public bool TowerFightVictory { get; set; }
        public bool BonusCardScreenShowed { get; set; }
        public bool IsFacebookOpponent { get; set; }
        /// <summary>
        /// FastWin and the flags below it are not set in the constructor, so they start false.
        /// </summary>
        public bool FastWin { get; set; }
        public bool SkipCardRewardScreen { get; set; }
        public bool FastLose { get; set; }
        public bool AlwayesEvasions { get; set; }
        public bool AlwaesSecondChance { get; set; }
        public bool NotRemeberPreviousOpponents { get; set; }
    }
}
