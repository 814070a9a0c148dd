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

        private OpponentBlockMinigameDetector _opponentBlockDetector;

        public SportsmanFocus SportsmanFocus { get; private set; }

        /// <summary>The evasion mini-game of the battle (the focus tutorial makes its dodges sure).</summary>
        public DefeatHitMinigameDetector DefeatHitDetector { get; private set; }

        partial void StartBattle()
        {
            StopBattle();
            SportsmanFocus = new SportsmanFocus(this);
            DefeatHitDetector = new DefeatHitMinigameDetector(gameObject);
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

            if (DefeatHitDetector != null)
            {
                DefeatHitDetector.Dispose();
                _opponentBlockDetector.Dispose();
                DefeatHitDetector = null;
                _opponentBlockDetector = null;
            }
        }
    }
}
