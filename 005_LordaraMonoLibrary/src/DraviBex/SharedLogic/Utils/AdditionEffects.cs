/*
 * Plain holder of extra energy, protection, attack, power and school bonuses, filled from a
 * campaign level definition.
 */
namespace DraviBex.SharedLogic.Utils
{
    using DraviBex.SharedLogic.Entities;

    public class AdditionEffects
	{
		public float Energy { get; set; }

		public float Protection { get; set; }

		public float Attack { get; set; }

		public float Power { get; set; }

		public SchoolBonuses SchoolBonuses { get; set; }
	}
}
