namespace BRITEVEX.Core
{
	public static class Singleton<T> where T : class, new()
	{
		static readonly T s_instance = new T();

		public static T Instance
		{
			get { return s_instance; }
		}
	}
}
