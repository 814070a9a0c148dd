using System.Collections.Generic;
using S;

namespace Fencing
{
    /// <summary>
    /// How the moves run in time. Unity timed them by their animation clips and moved the fencers by the clips'
    /// root motion; the clips do not ship, so this is the one table of durations. Per move: HitTime, when the blade
    /// reaches the target (a striking move) or the feet land (a jump), in seconds from the start; Duration, when the
    /// move is over; Step, how far it carries the fencer toward the opponent (away when negative), spread over the
    /// time up to HitTime; Strikes, whether it strikes at HitTime; Fake, a strike that never meant to touch (a feint).
    /// A defence move keeps its guard up until it strikes or ends.
    /// </summary>
    public static class MoveTimings
    {
        public class Timing
        {
            public float HitTime;
            public float Duration;
            public float Step;
            public bool Strikes;
            public bool Fake;
        }

        /// <summary>A walking fencer's speed along the piste, per second.</summary>
        public const float WalkSpeed = 1.5f;

        /// <summary>How long a side step (the dodge of the evasion mini-game) keeps the fencer out of the line.</summary>
        public const float SideStepTime = 0.5f;

        private static readonly Dictionary<BattleActionType, Timing> Table = new Dictionary<BattleActionType, Timing>
        {
            {BattleActionType.Jab, new Timing {HitTime = 0.3f, Duration = 0.6f, Strikes = true}},
            {BattleActionType.Lunge, new Timing {HitTime = 0.45f, Duration = 0.9f, Step = 0.6f, Strikes = true}},
            {BattleActionType.Doublet, new Timing {HitTime = 0.6f, Duration = 1f, Step = 0.3f, Strikes = true}},
            {BattleActionType.Remise, new Timing {HitTime = 0.35f, Duration = 0.7f, Strikes = true}},
            {BattleActionType.Feint, new Timing {HitTime = 0.3f, Duration = 0.6f, Strikes = true, Fake = true}},
            {BattleActionType.Beat, new Timing {HitTime = 0.4f, Duration = 0.7f, Strikes = true}},
            {BattleActionType.Parry, new Timing {HitTime = 0.5f, Duration = 0.6f}},
            {BattleActionType.Volt, new Timing {HitTime = 0.5f, Duration = 0.6f}},
            {BattleActionType.CounterAttack, new Timing {HitTime = 0.5f, Duration = 0.8f, Strikes = true}},
            {BattleActionType.CounterTemp, new Timing {HitTime = 0.45f, Duration = 0.8f, Step = 0.3f, Strikes = true}},
            {BattleActionType.JumpForward, new Timing {HitTime = 0.3f, Duration = 0.45f, Step = 0.8f}},
            {BattleActionType.JumpBackward, new Timing {HitTime = 0.3f, Duration = 0.45f, Step = -0.8f}},
        };

        public static Timing Get(BattleActionType type)
        {
            return Table[type];
        }
    }
}
