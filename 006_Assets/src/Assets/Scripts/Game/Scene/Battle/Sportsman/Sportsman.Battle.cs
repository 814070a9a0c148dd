using UnityDI;

namespace Fencing
{
    /// <summary>
    /// A fencer in a battle: its focus bar (SportsmanFocus), made when the battle is prepared, rebuilt when its cards
    /// change during it and filled each frame of the fight; and the mini-games it plays: the evasion when the
    /// opponent's blade meets it (DefeatHitMinigameDetector) and the break of the opponent's guard
    /// (OpponentBlockMinigameDetector).
    /// </summary>
    public abstract partial class Sportsman
    {
        [Dependency]
        protected GameBBMediator _gameMediator;

        private DefeatHitMinigameDetector _defeatHitDetector;
        private OpponentBlockMinigameDetector _opponentBlockDetector;

        public SportsmanFocus SportsmanFocus { get; private set; }

        partial void StartBattle()
        {
            StopBattle();
            SportsmanFocus = new SportsmanFocus(this);
            _defeatHitDetector = new DefeatHitMinigameDetector(gameObject);
            _opponentBlockDetector = new OpponentBlockMinigameDetector(gameObject);
        }

        partial void RebuildFocus()
        {
            if (SportsmanFocus == null)
                return;

            var focus = SportsmanFocus.NormalizedFocus;
            SportsmanFocus.Dispose();
            SportsmanFocus = new SportsmanFocus(this);
            SportsmanFocus.SetFocusValue(focus);
        }

        partial void TickFocus()
        {
            if (SportsmanFocus != null && SportsmanFocus.IsInFight)
                SportsmanFocus.Tick();
        }

        partial void StopBattle()
        {
            if (SportsmanFocus != null)
            {
                SportsmanFocus.Dispose();
                SportsmanFocus = null;
            }

            if (_defeatHitDetector != null)
            {
                _defeatHitDetector.Dispose();
                _opponentBlockDetector.Dispose();
                _defeatHitDetector = null;
                _opponentBlockDetector = null;
            }
        }
    }
}
