/*
 * Collects one battle's statistics: attack, defend and special action counters, movement through a
 * MoveStaticsContainer, and the result copied from the campaign level state. The constructor
 * creates a fresh move container and records the style and start time. The counters start at zero
 * and can be reset on their own. The result fields keep their enum defaults until SetBattleResult
 * is called.
 */
using DraviBex.SharedLogic.Defs;
using System;

namespace Fencing
{
    public class BattleStatisticsContainer
    {
        public S.EloRatingGameResult GameResult { get; private set; }
        public S.EventState EventState { get; private set; }
        public StyleDef StyleDef { get; private set; }
        public S.CampaignSection CampaignSection { get; private set; }
        public int NumberLevel { get; private set; }
        public int AmountOfAttackAction { get; private set; }
        public int AmountOfDefendAction { get; private set; }
        public int AmountOfSpecialAction { get; private set; }
        public MoveStaticsContainer MoveStaticsContainer { get; private set; }

        public DateTime StartFightTime;
        public bool EndLogStatistic = false;

        #region prop
        public bool IsPassedEvent
        {
            get { return EventState == S.EventState.Passed; }
        }

        public bool IsWin
        {
            get { return GameResult == S.EloRatingGameResult.GameResultWin; }
        }

        public bool IsPvpSection
        {
            get { return CampaignSection == S.CampaignSection.CampaignSectionPVP; }
        }

        /// <summary>
        /// Reads the move container created in the constructor, so this property has a container to
        /// read from.
        /// </summary>
        public float GetDistanceTraveled
        {
            get { return MoveStaticsContainer.ResultDistanceTraveled; }
        }
        #endregion

        public BattleStatisticsContainer(
            StyleDef styleDef,
            DateTime startFightTime)
        {
            MoveStaticsContainer = new MoveStaticsContainer();

            StyleDef = styleDef;
            StartFightTime = startFightTime;
        }

        public void IncreaseAttack()
        {
            AmountOfAttackAction++;
        }

        public void IncreaseDefend()
        {
            AmountOfDefendAction++;
        }

        public void IncreaseSpecial()
        {
            AmountOfSpecialAction++;
        }

        /// <summary>
        /// A pressed input records the start position and a release records the end position. The
        /// distance itself is worked out inside MoveStaticsContainer.
        /// </summary>
        public void InitMovePosition(bool pressed, float initPosition)
        {
            if (pressed)
            {
                MoveStaticsContainer.InitStartPosition(initPosition);
            }
            else
            {
                MoveStaticsContainer.InitEndPosition(initPosition);
            }
        }

        /// <summary>
        /// Until this runs, IsWin, IsPassedEvent and IsPvpSection compare enum default values. The
        /// levelState and its Def must be non-null.
        /// </summary>
        public void SetBattleResult(S.EloRatingGameResult result, CampaignLevelState levelState)
        {
            GameResult = result;
            EventState = levelState.EventState;
            NumberLevel = levelState.CurrentLevel;
            CampaignSection = levelState.Def.CampaignSection;
        }

        /// <summary>
        /// Only the three counters are zeroed. The result, style, start time and move data are
        /// kept.
        /// </summary>
        public void ResetActionCounter()
        {
            AmountOfAttackAction = 0;
            AmountOfDefendAction = 0;
            AmountOfSpecialAction = 0;
        }
    }
}
