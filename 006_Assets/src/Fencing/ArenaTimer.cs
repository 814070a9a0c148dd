/*
 * Shows the mediator's round time on a segment-digit mesh as minutes, tens of seconds and seconds,
 * and redraws only when the whole second changes.
 */
using UnityDI;
using UnityEngine;

namespace Fencing {
    public class ArenaTimer : InitableMonoBehaviour {
        [Dependency] GameBBMediator _gameBbMediator;

        [SerializeField] MeshFilter _digitsRenderers;
        [SerializeField] int _digitsDuplicate;

        SegmentDigitMesh _digits;
        /// <summary>
        /// Starts at int.MaxValue so the first SafeUpdate always draws.
        /// </summary>
        int _lastSecond = int.MaxValue;

        protected override void SafeStart() {
            _digits = new SegmentDigitMesh(_digitsRenderers, _digitsDuplicate);
            Reset();
        }

        public override void SafeUpdate() {
            if ((int) _gameBbMediator.RoundTime == _lastSecond) {
                return;
            }

            _lastSecond = (int) _gameBbMediator.RoundTime;
            UpdateDigits();
        }

        void UpdateDigits() {
            float timeInSec = _gameBbMediator.RoundTime;
            // The cast binds before the division, so this is integer division. For 95.4 s this
            // gives 1 minute, tens (int)35.4/10 = 3 and ones (int)5.4 = 5, shown as 1, 3, 5.
            int mins = (int) timeInSec / 60;
            int tensSec = (int) (timeInSec - mins * 60) / 10;
            int onesSec = (int) (timeInSec - mins * 60 - tensSec * 10);
            _digits.SetValue(mins, 0);
            _digits.SetValue(tensSec, 1);
            _digits.SetValue(onesSec, 2);
        }

        void Reset() {
            _digits.SetValue(0, 0);
            _digits.SetValue(0, 1);
            _digits.SetValue(0, 2);
        }
    }
}
