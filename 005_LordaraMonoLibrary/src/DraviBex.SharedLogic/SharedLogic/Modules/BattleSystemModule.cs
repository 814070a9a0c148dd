namespace DraviBex.SharedLogic.Modules
{
	using DraviBex.SharedLogicBase;
	using DraviBex.SharedLogic.Defs;
	using S = DraviBex.Serialization;

	public class BattleSystemModule
	{
		public BattleSystemModule() { }
	}
}
