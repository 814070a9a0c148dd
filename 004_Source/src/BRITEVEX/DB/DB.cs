/*
 * Gives PostgreSQL access through short-lived connections. The constructor opens one connection to
 * refuse a locked database or a schema version that differs from the expected one. After that,
 * each IDBProvider call opens its own DBConnection, forwards to the matching method on it and
 * disposes it. ExecuteTransaction instead hands one connection with an open transaction to a
 * callback, and commits only when the callback returns normally or returns true. Static helpers
 * build connection strings, check SQL identifiers and assemble extra JOIN clauses with numbered
 * aliases. The DB_DEBUG symbol defined here keeps the Conditional Log calls compiled in.
 */
#define DB_DEBUG

namespace BRITEVEX.DB
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics;
	using System.Linq;
	using System.Reflection;
	using System.Text;
	using System.Text.RegularExpressions;
	using Npgsql;
	using BRITEVEX.Core;

	public class DB : IDBProvider
	{
		public const string LogLayer = "BRITEVEX.DB";
		/// <summary>
		/// These defaults are used only by GetConnectionString, when the caller passes no lifetime
		/// or command timeout.
		/// </summary>
		private const int DefaultConnectionLifeTime = 15;
		private const int DefaultCommandTimeout = 60;
		private readonly string m_connectionString;

		public int Version { get; private set; }

		static DB()
		{
			// The library writes UTC DateTimes to "timestamp" columns, which Npgsql 6+ refuses by default.
			AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
			Serialization.Init();
		}

		public DB(string connectionString, int version, string versionFieldName, bool checkDBLocked = true)
		{
			this.m_connectionString = connectionString;
			this.Version = version;
			Log("Start connecting to DB...");
			using (var connection = this.OpenConnection())
			{
				Log("Connecting to DB success.");
				// The lock check runs before the version check, so a locked database is reported
				// even when the versions also differ.
				if (checkDBLocked && BRITEVEX.DB.Service.GetDBLocked(connection))
				{
					throw new Exception("Database maintenance! DB is locked!");
				}
				// A version of zero or less skips the check. Example: a database holding 3 with
				// Version 5 gives the hint to update the DB, while a database holding 7 against 5
				// asks to update the EXEs.
				if (version > 0)
				{
					var dbVersion = BRITEVEX.DB.Service.GetDBVersion(connection, versionFieldName);
					if (dbVersion != this.Version)
					{
						var visibility = dbVersion < this.Version ? "DB" : "EXEs";
						throw new Exception("DB.service.info." + versionFieldName + "(" + dbVersion + ") and BRITEVEX.DB.Version(" + this.Version + ") are different. Please update your " + visibility + "!");
					}
				}
			}
		}

		/// <summary>
		/// The caller owns the returned connection and must dispose it, as each interface method
		/// below does with using.
		/// </summary>
		public DBConnection OpenConnection()
		{
			var connection = new NpgsqlConnection(this.m_connectionString);
			((IDbConnection)connection).Open();
			return new DBConnection(connection);
		}

		public static void InstallModule(DBConnection connection, string moduleName, Action installer)
		{
			// The log entry is written only after installer returns, so a throwing installer
			// leaves no "installed" record.
			installer();
			Service.Log(connection, "Module '" + moduleName + "' installed!", LogType.Info);
		}

		public static string GetConnectionString(string server, int port, string user, string password, string database, int minPoolSize, int maxPoolSize, bool pooling = true, int connectionLifeTime = DefaultConnectionLifeTime, int commandTimeout = DefaultCommandTimeout)
		{
			// Values are inserted verbatim and the bool prints as True or False, so server h, port
			// 5432 and pooling true give "Server=h;Port=5432;...Pooling=True;".
			var connectionString = string.Format("Server={0};Port={1};User Id={2};Password={3};Database={4};MinPoolSize={5};MaxPoolSize={6};Encoding=UTF8;ConnectionLifeTime={7};CommandTimeout={8};Pooling={9};", server, port, user, password, database, minPoolSize, maxPoolSize, connectionLifeTime, commandTimeout, pooling);
			return connectionString;
		}

		#region Interface

		/// <summary>
		/// Each interface call runs on a new connection, so consecutive calls here do not share a
		/// transaction; ExecuteTransaction is the way to group them.
		/// </summary>
		public object ExecuteScalar(string query, SMDictionary<string, DBValue> values = null, int commandTimeout = -1)
		{
			using (var connection = this.OpenConnection())
			{
				return connection.ExecuteScalar(query, values, commandTimeout);
			}
		}

		public T ExecuteScalar<T>(string query, SMDictionary<string, DBValue> values = null, int commandTimeout = -1)
		{
			using (var connection = this.OpenConnection())
			{
				return connection.ExecuteScalar<T>(query, values, commandTimeout);
			}
		}

		public void LoadData(string query, SMList<SMDictionary<string, object>> results, SMDictionary<string, DBValue> values = null, int commandTimeout = -1)
		{
			using (var connection = this.OpenConnection())
			{
				connection.LoadData(query, results, values, commandTimeout);
			}
		}

		public void LoadSingleRow(string query, SMDictionary<string, object> result, SMDictionary<string, DBValue> values = null, int commandTimeout = -1)
		{
			using (var connection = this.OpenConnection())
			{
				connection.LoadSingleRow(query, result, values, commandTimeout);
			}
		}

		public int NonQuery(string query, SMDictionary<string, DBValue> values = null, int commandTimeout = -1)
		{
			using (var connection = this.OpenConnection())
			{
				return connection.NonQuery(query, values, commandTimeout);
			}
		}

		public int DeleteData(string query, SMDictionary<string, DBValue> values = null, int commandTimeout = -1)
		{
			using (var connection = this.OpenConnection())
			{
				return connection.DeleteData(query, values, commandTimeout);
			}
		}

		public int UpdateData(string query, SMDictionary<string, DBValue> values = null, int commandTimeout = -1)
		{
			using (var connection = this.OpenConnection())
			{
				return connection.UpdateData(query, values, commandTimeout);
			}
		}

		public int InsertData(string query, SMDictionary<string, DBValue> values = null, int commandTimeout = -1)
		{
			using (var connection = this.OpenConnection())
			{
				return connection.InsertData(query, values, commandTimeout);
			}
		}

		public void ExecuteTransaction(Action<DBConnection> action, IsolationLevel level = IsolationLevel.ReadCommitted)
		{
			using (var connection = this.OpenConnection())
			{
				using (var transaction = connection.BeginTransaction(level))
				{
					try
					{
						// An exception skips Commit, is logged, and is rethrown to the caller.
						action(connection);
						transaction.Commit();
					}
					catch (Exception e)
					{
						Logger.LogError(e);
						throw;
					}
				}
			}
		}

		public bool ExecuteTransaction(Predicate<DBConnection> action, IsolationLevel level = IsolationLevel.ReadCommitted)
		{
			using (var connection = this.OpenConnection())
			{
				using (var transaction = connection.BeginTransaction(level))
				{
					try
					{
						// A false result rolls back explicitly and returns false, while true
						// commits and returns true.
						if (!action(connection))
						{
							transaction.Rollback();
							return false;
						}
						transaction.Commit();
						return true;
					}
					catch (Exception e)
					{
						Logger.LogError(e);
						throw;
					}
				}
			}
		}

		#endregion

		#region helpers

		public static bool ValidateSqlName(string name)
		{
			// The * quantifier means an empty string also passes.
			return Regex.IsMatch(name, "^[A-Za-z0-9_]*$");
		}

		public static bool ValidateSqlTableName(string name)
		{
			// Works like ValidateSqlName but also allows dots, for schema-qualified names.
			return Regex.IsMatch(name, "^[A-Za-z0-9_.]*$");
		}

		public static void GetSelectParameters(string columnFullNameForJoin, int tableAliasStartIndex, IEnumerable<DBSelectAdditionalColumnsDesc> selectInfoDescs, out string additionalSelect, out string additionalJoin)
		{
			var additionalSelectSB = new StringBuilder();
			var additionalJoinSB = new StringBuilder();
			foreach (var resultColumn in selectInfoDescs)
			{
				var selectInfoDesc = resultColumn;
				// Each description gets its own alias, numbered upward from tableAliasStartIndex.
				// Example: start 1, join column t0.id, and one description with columns name and
				// code on s.x joined by id yields ", t1.name, t1.code" and " JOIN s.x AS t1 ON
				// t0.id = t1.id".
				var tableAlias = "t" + tableAliasStartIndex;

				foreach (var selectColumnName in selectInfoDesc.SelectColumnNames)
				{
					additionalSelectSB.Append(", ").Append(tableAlias).Append(".").Append(selectColumnName);
				}
				// Schema, table and column names are appended verbatim, and an empty sequence
				// leaves both outputs empty.
				additionalJoinSB.Append(" JOIN ").Append(selectInfoDesc.Table.Schema).Append(".").Append(selectInfoDesc.Table.Table).Append(" AS ").Append(tableAlias).Append(" ON ").Append(columnFullNameForJoin).Append(" = ").Append(tableAlias).Append(".").Append(selectInfoDesc.ColumnNameForJoin);
				tableAliasStartIndex++;
			}

			additionalSelect = additionalSelectSB.ToString();
			additionalJoin = additionalJoinSB.ToString();
		}

		/// <summary>
		/// Calls to this method are removed at compile time unless DB_DEBUG is defined where they
		/// are made.
		/// </summary>
		[Conditional("DB_DEBUG"), DebuggerStepThrough]
		static void Log(string message)
		{
			Logger.Log(LogLayer, message);
		}

		#endregion
	}
}
