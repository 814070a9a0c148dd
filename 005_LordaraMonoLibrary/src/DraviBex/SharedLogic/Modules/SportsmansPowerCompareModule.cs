/*
 * Rates how hard a second fighter is compared with a first by building each one's card effect
 * container and comparing the resulting power. The four thresholds come from constant settings,
 * read once in the constructor.
 */
using System.Collections.Generic;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogic.Utils;

namespace DraviBex.SharedLogic.Modules
{
    public class SportsmansPowerCompareModule
    {
        private SharedLogicCore _sharedLogicCore;
        private float _easyCoef;
        private float _normalCoef;
        private float _hardCoef;
        private float _veryHardCoef;

        public SportsmansPowerCompareModule(SharedLogicCore sharedLogicCore)
        {
            _sharedLogicCore = sharedLogicCore;
            _easyCoef = _sharedLogicCore.ConstantSettings.EasyCoef;
            _normalCoef = _sharedLogicCore.ConstantSettings.NormalCoef;
            _hardCoef = _sharedLogicCore.ConstantSettings.HardCoef;
            _veryHardCoef = _sharedLogicCore.ConstantSettings.VeryHardCoef;
        }

        public SportsmanRelevantDifficult CompareSportsman(
            List<S.ItemCardState> sportsman1Cards,
            S.StyleSchoolType sportsman1SchoolType,
            AdditionEffects sportsman1AdditionEffects,
            List<S.ItemCardState> sportsman2Cards,
            S.StyleSchoolType sportsman2SchoolType,
            AdditionEffects sportsman2AdditionEffects)
        {
            CardEffectsContainer cec1 =
                _sharedLogicCore.Context.CardEffectsModule.CardsEffectsFactory.GetContainer(sportsman1Cards,
                    sportsman1SchoolType,
                    sportsman1AdditionEffects, false);
            
            CardEffectsContainer cec2 =
                _sharedLogicCore.Context.CardEffectsModule.CardsEffectsFactory.GetContainer(sportsman2Cards,
                    sportsman2SchoolType,
                    sportsman2AdditionEffects, false);

            // Positive when the second fighter is stronger than the first.
            float deltaPower = cec2.Power - cec1.Power;
            
            // Thresholds are tested in ascending order and the first one not exceeded wins, so
            // with coefficients 0, 10, 20, 40 a delta of 15 gives Hard and anything above 40 gives
            // CrazyHard.
            if (deltaPower <= _easyCoef)
            {
                return SportsmanRelevantDifficult.Easy;
            }
            else if (deltaPower <= _normalCoef)
            {
                return SportsmanRelevantDifficult.Normal;
            }
            else if (deltaPower <= _hardCoef)
            {
                return SportsmanRelevantDifficult.Hard;
            }
            else if (deltaPower <= _veryHardCoef)
            {
                return SportsmanRelevantDifficult.VeryHard;
            }
            else
            {
                return SportsmanRelevantDifficult.CrazyHard;
            }
        }
    }
}
