/*
 * Plain data holder for two float bonuses, both defaulting to zero.
 */
namespace Fencing
{
    public class ItemBonus
    {
        public float EvasionBonus;
        public float PiercingBonus;
    }
}
