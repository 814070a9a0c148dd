namespace BRITEVEX.DB
{
    using BRITEVEX.Core;

	/// <summary>
	/// Every call takes a query, optional DBValue parameters keyed by string, and a command timeout
	/// that defaults to -1. LoadData and LoadSingleRow fill a collection the caller passes in
	/// instead of returning one, so the caller creates and owns it.
	/// </summary>
	public interface IDBProvider
	{
	    /// <summary>
		/// Выполняет sql-запрос и возвращает скалярное значение.
		/// </summary>
		object ExecuteScalar(string query, SMDictionary<string, DBValue> values = null, int commandTimeout = -1);

		/// <summary>
		/// Выполняет sql-запрос и возвращает скалярное значение заданного типа.
		/// </summary>
		T ExecuteScalar<T>(string query, SMDictionary<string, DBValue> values = null, int commandTimeout = -1);

		/// <summary>
		/// Выполняет sql-запрос с чтением данных в список результатов.
		/// </summary>
		void LoadData(string query, SMList<SMDictionary<string, object>> results, SMDictionary<string, DBValue> values = null, int commandTimeout = -1);

		/// <summary>
		/// Выполняет sql-запрос с чтением данных в одну строку.
		/// </summary>
		void LoadSingleRow(string query, SMDictionary<string, object> result, SMDictionary<string, DBValue> values = null, int commandTimeout = -1);

		/// <summary>
		/// Выполняет sql-запрос без возвращения значений и обработкой результата.
		/// </summary>
		int NonQuery(string query, SMDictionary<string, DBValue> values = null, int commandTimeout = -1);

		/// <summary>
		/// Выполняет sql-запрос на удаление без возвращения значений и обработкой результата.
		/// </summary>
		int DeleteData(string query, SMDictionary<string, DBValue> values = null, int commandTimeout = -1);

		/// <summary>
		/// Выполняет sql-запрос на обновление без возвращения значений и обработкой результата.
		/// </summary>
		int UpdateData(string query, SMDictionary<string, DBValue> values = null, int commandTimeout = -1);
	}
}
