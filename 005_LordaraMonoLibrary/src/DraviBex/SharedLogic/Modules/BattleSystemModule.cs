/*
 * Holds no state or behaviour; the class only has a parameterless constructor.
 */
namespace DraviBex.SharedLogic.Modules
{
	using DraviBex.SharedLogicBase;
	using DraviBex.SharedLogic.Defs;

	public class BattleSystemModule
	{
		public BattleSystemModule() { }
	}
}
