/*
 * Wraps an Npgsql connection in the shared SQL template with Npgsql transactions.
 */
namespace BRITEVEX.DB
{
	using UnityNpgsql;
	using BRITEVEX.Core;

	public class DBConnection : SqlConnectionTemplate<NpgsqlConnection, NpgsqlTransaction>
	{
		public DBConnection(NpgsqlConnection connection)
			: base(connection)
		{
		}
	}
}
