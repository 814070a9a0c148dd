/*
 * Wraps one open Npgsql connection so that callers can run parameterized SQL and get back a
 * scalar, row dictionaries or affected-row counts. Every public call builds a fresh NpgsqlCommand,
 * applies an optional timeout, binds and prepares the DBValue parameters in PrepareQuery, then
 * executes. Failures are rethrown with the query text and a dump of the parameter values from
 * GetValues. The small structs at the top hold typed parameter values and identifiers whose names
 * have been checked with DB.ValidateSqlName.
 */
using System;
using System.Text;
using System.Data;
using System.Diagnostics;
using Npgsql;
using NpgsqlTypes;
using BRITEVEX.Core;
using BRITEVEX.Core.Serialization;

namespace BRITEVEX.DB
{
	#region Additional Types
	/// <summary>
	/// Pairs a parameter value with the Npgsql type it is bound as; PrepareQuery reads both fields
	/// when it builds each NpgsqlParameter.
	/// </summary>
	public struct DBValue
	{
		public object m_data;
		public NpgsqlDbType m_type;

		public DBValue(object data, NpgsqlDbType type)
		{
			m_data = data;
			m_type = type;
		}

		/// <summary>
		/// The cast keeps the underlying number, so each DBType member must have the same numeric
		/// value as the NpgsqlDbType it stands for.
		/// </summary>
		public DBValue(object data, DBType type)
		{
			m_data = data;
			m_type = (NpgsqlDbType)type;
		}
	}

	public struct DBColumn
	{
		public readonly string Schema;
		public readonly string Table;
		public readonly string Column;

		/// <summary>
		/// Each part is checked before any field is set, so a struct built through this constructor
		/// never holds a name that DB.ValidateSqlName rejected.
		/// </summary>
		public DBColumn(string schema, string table, string column)
		{
			if(!DB.ValidateSqlName(schema))
			{
				throw new ArgumentException("Invalid schema " + schema);
			}

			if(!DB.ValidateSqlName(table))
			{
				throw new ArgumentException("Invalid table " + table);
			}

			if(!DB.ValidateSqlName(column))
			{
				throw new ArgumentException("Invalid column " + column);
			}

			Schema = schema;
			Table = table;
			Column = column;
		}
	}

	public struct DBTable
	{
		public readonly string Schema;
		public readonly string Table;

		public DBTable(string schema, string table)
		{
			if(!DB.ValidateSqlName(schema))
			{
				throw new ArgumentException("Invalid schema " + schema);
			}

			if(!DB.ValidateSqlName(table))
			{
				throw new ArgumentException("Invalid table " + table);
			}

			Schema = schema;
			Table = table;
		}
	}

	public struct DBSelectAdditionalColumnsDesc
	{
		public readonly DBTable Table;
		public readonly string ColumnNameForJoin;
		public readonly string[] SelectColumnNames;

		/// <summary>
		/// Checks every selected column before the join column, so with several bad names the first
		/// failing select column is the one reported; the DBTable argument was already checked by
		/// its own constructor.
		/// </summary>
		public DBSelectAdditionalColumnsDesc(DBTable table, string columnNameForJoin, string[] selectColumnNames)
		{
			foreach(string columnName in selectColumnNames)
			{
				if(!DB.ValidateSqlName(columnName))
				{
					throw new ArgumentException("Invalid column " + columnName);
				}
			}

			if (!DB.ValidateSqlName(columnNameForJoin))
			{
				throw new ArgumentException("Invalid column " + columnNameForJoin);
			}

		    Table = table;
			ColumnNameForJoin = columnNameForJoin;
			SelectColumnNames = selectColumnNames;
		}
	}
	#endregion // Additional Types

	#region DBProvider
	public class DBConnection : IDBProvider, IDisposable
	{
#region Variables

		/// <summary>
		/// Set to null by Dispose, which makes a second Dispose call do nothing.
		/// </summary>
		NpgsqlConnection m_connection;

#endregion

#region Constructions

	    public DBConnection(NpgsqlConnection connection)
		{
			m_connection = connection;
		}

#endregion

#region IDisposable

		public void Dispose()
		{
			if (m_connection != null)
			{
				m_connection.Dispose();
				m_connection = null;
			}
		}

#endregion

#region IDBProvider

		/// <summary>
		/// PrepareQuery runs outside the try block, so its failures keep its own "Failed prepare"
		/// wrapping and are not wrapped a second time here.
		/// </summary>
		public object ExecuteScalar(string query, SMDictionary<string, DBValue> values = null, int commandTimeout = -1)
		{
			using (NpgsqlCommand command = new NpgsqlCommand(query, m_connection))
			{
				// A negative timeout, such as the default -1, leaves the command's own timeout; 30
				// would set it to 30 seconds.
				if (commandTimeout >= 0)
				{
					command.CommandTimeout = commandTimeout;
				}

				PrepareQuery(command, values);
				try
				{
					var res = command.ExecuteScalar();

					return res;
				}
				catch (NpgsqlException e)
				{
					// Only an exact match on this message becomes BrokenDBConnectionException; any
					// other Npgsql error falls to a plain Exception with the same text.
					if (e.Message == "The Connection is broken.")
					{
						throw new Core.BrokenDBConnectionException("Failed execute query '" + query + "'! " + GetValues(values) + ". Application will be restarted. " + e);
					}

					throw new Exception("Failed execute query '" + query + "'! " + GetValues(values) + ". Application will be restarted. " + e);
				}
				catch (Exception e)
				{
					throw new Exception("Failed execute query '" + query + "'! " + GetValues(values) + ". Application will be restarted. " + e);
				}
			}
		}

		/// <summary>
		/// Casts the boxed result directly, so for a value type T must be exactly the type
		/// returned: a boxed int does not cast to long.
		/// </summary>
		public T ExecuteScalar<T>(string query, SMDictionary<string, DBValue> values = null, int commandTimeout = -1)
		{
			return (T)ExecuteScalar(query, values, commandTimeout);
		}

		/// <summary>
		/// Appends to the caller's list, one dictionary per row keyed by column name; a SQL NULL
		/// column comes back as DBNull.Value rather than null.
		/// </summary>
		public void LoadData(string query, SMList<SMDictionary<string, object>> results, SMDictionary<string, DBValue> values = null, int commandTimeout = -1)
		{
			Action<NpgsqlDataReader> action = (dr) =>
				{
					while (dr.Read())
					{
						SMDictionary<string, object> item = new SMDictionary<string, object>();
						for (int i = 0; i < dr.FieldCount; i++)
						{
							item.Add(dr.GetName(i), dr[i]);
						}

						results.Add(item);
					}
				};

			ExecuteQuery(query, action, values, commandTimeout);
		}

		/// <summary>
		/// Reads only the first row and ignores the rest; if the query returns no rows, result is
		/// left as it was.
		/// </summary>
		public void LoadSingleRow(string query, SMDictionary<string, object> result, SMDictionary<string, DBValue> values = null, int commandTimeout = -1)
		{
			Action<NpgsqlDataReader> action = (dr) =>
			{
				if (dr.Read())
				{
					for (int i = 0; i < dr.FieldCount; i++)
					{
						result.Add(dr.GetName(i), dr[i]);
					}
				}
			};

			ExecuteQuery(query, action, values, commandTimeout);
		}

		/// <summary>
		/// Returns the count reported by ExecuteNonQuery, with the same timeout and error handling
		/// as ExecuteScalar.
		/// </summary>
		public int NonQuery(string query, SMDictionary<string, DBValue> values = null, int commandTimeout = -1)
		{
			using (NpgsqlCommand command = new NpgsqlCommand(query, m_connection))
			{
				if (commandTimeout >= 0)
				{
					command.CommandTimeout = commandTimeout;
				}

				PrepareQuery(command, values);
				try
				{
					return command.ExecuteNonQuery();
				}
				catch (NpgsqlException e)
				{
					if (e.Message == "The Connection is broken.")
					{
						throw new Core.BrokenDBConnectionException("Failed execute query '" + query + "'! " + GetValues(values) + ". Application will be restarted. " + e);
					}

					throw new Exception("Failed execute query '" + query + "'! " + GetValues(values) + ". Application will be restarted. " + e);
				}
				catch (Exception e)
				{
					throw new Exception("Failed execute query '" + query + "'! " + GetValues(values) + ". Application will be restarted. " + e);
				}
			}
		}

		/// <summary>
		/// DeleteData, UpdateData and InsertData all share ExecuteNonQuery, so they differ only in
		/// name.
		/// </summary>
		public int DeleteData(string query, SMDictionary<string, DBValue> values = null, int commandTimeout = -1)
		{
			return ExecuteNonQuery(query, values, commandTimeout);
		}

		public int UpdateData(string query, SMDictionary<string, DBValue> values = null, int commandTimeout = -1)
		{
			return ExecuteNonQuery(query, values, commandTimeout);
		}

		public int InsertData(string query, SMDictionary<string, DBValue> values = null, int commandTimeout = -1)
		{
			return ExecuteNonQuery(query, values, commandTimeout);
		}
#endregion

#region Public Methods

		/// <summary>
		/// The caller owns the returned transaction and has to commit or roll it back.
		/// </summary>
		public NpgsqlTransaction BeginTransaction(IsolationLevel isolationLevel = IsolationLevel.ReadCommitted)
		{
			return m_connection.BeginTransaction(isolationLevel);
		}

#endregion

#region Private methods

		/// <summary>
		/// The reader is disposed as soon as the callback returns, so the action must copy out
		/// everything it needs while it runs.
		/// </summary>
		void ExecuteQuery(string query, Action<NpgsqlDataReader> action, SMDictionary<string, DBValue> values = null, int commandTimeout = -1)
		{
			using (NpgsqlCommand command = new NpgsqlCommand(query, m_connection))
			{
				if (commandTimeout >= 0)
				{
					command.CommandTimeout = commandTimeout;
				}

				PrepareQuery(command, values);
				try
				{
					// An exception thrown inside the callback is also caught below and wrapped
					// like a database error.
					using (var dr = command.ExecuteReader())
					{
						action(dr);
					}
				}
				catch (NpgsqlException e)
				{
					if (e.Message == "The Connection is broken.")
					{
						throw new Core.BrokenDBConnectionException("Failed execute query '" + query + "'! " + GetValues(values) + ". Application will be restarted. " + e);
					}

					throw new Exception("Failed execute query '" + query + "'! " + GetValues(values) + ". Application will be restarted. " + e);
				}
				catch (Exception e)
				{
					throw new Exception("Failed execute query '" + query + "'! " + GetValues(values) + ". Application will be restarted. " + e);
				}
			}
		}

		int ExecuteNonQuery(string query, SMDictionary<string, DBValue> values = null, int commandTimeout = -1)
		{
			using (NpgsqlCommand command = new NpgsqlCommand(query, m_connection))
			{
				if (commandTimeout >= 0)
				{
					command.CommandTimeout = commandTimeout;
				}

				PrepareQuery(command, values);
				try
				{
					var res = command.ExecuteNonQuery();

					return res;
				}
				catch (NpgsqlException e)
				{
					if (e.Message == "The Connection is broken.")
					{
						throw new Core.BrokenDBConnectionException("Failed execute query '" + query + "'! " + GetValues(values) + ". Application will be restarted. " + e);
					}

					throw new Exception("Failed execute query '" + query + "'! " + GetValues(values) + ". Application will be restarted. " + e);
				}
				catch (Exception e)
				{
					throw new Exception("Failed execute query '" + query + "'! " + GetValues(values) + ". Application will be restarted. " + e);
				}
			}
		}

		static void PrepareQuery(NpgsqlCommand command, SMDictionary<string, DBValue> values = null)
		{
			// With null values no parameters are added and Prepare is skipped, so the query runs
			// unprepared.
			if (values != null)
			{
				foreach (var pair in values)
				{
					// Dictionary keys become parameter names, so each key must match a placeholder
					// in the query text.
					var p = new NpgsqlParameter(pair.Key, pair.Value.m_type);
					p.SourceVersion = DataRowVersion.Original;
					p.Value = pair.Value.m_data;

					command.Parameters.Add(p);
				}
				try
				{
					// Prepare runs only after every parameter has been added, because it uses
					// their declared types.
					command.Prepare();
				}
				catch (NpgsqlException e)
				{
					if (e.Message == "The Connection is broken.")
					{
						throw new Core.BrokenDBConnectionException("Failed prepare query '" + command.CommandText + "'! " + GetValues(values) + ". Application will be restarted. " + e);
					}

					throw new Exception("Failed prepare query '" + command.CommandText + "'! " + GetValues(values) + ". Application will be restarted. " + e);
				}
				catch (Exception e)
				{
					throw new Exception("Failed prepare query '" + command.CommandText + "'! " + GetValues(values) + ". Application will be restarted. " + e);
				}
			}
		}

		static string GetValues(SMDictionary<string, DBValue> values)
		{
			// s_sb is one static builder shared by every call, so it is cleared and filled only
			// inside this lock scope and the text is copied out by ToString before the lock ends.
			using (DdMonitor.Lock(s_sb))
			{
				s_sb.Length = 0;
				s_sb.Append("Values: ");
				if (values == null)
				{
					s_sb.AppendLine("null.");
				}
				else
				{
					foreach (var pair in values)
					{
						if (pair.Value.m_data == null)
						{
							// A null value is written as the word null; for example, id = 5 and
							// name = null give lines "id = 5, " and "name = null, ".
							s_sb.Append(pair.Key).AppendLine(" = null, ");
						}
						else
						{
							s_sb.Append(pair.Key).Append(" = ").Append(pair.Value.m_data).AppendLine(", ");
						}
					}

					s_sb.AppendLine();
				}

				return s_sb.ToString();
			}
		}

		static readonly StringBuilder s_sb = new StringBuilder();

#endregion

#region DEBUG

		/// <summary>
		/// Because of the Conditional attribute, calls to Log are compiled in only when DB_DEBUG is
		/// defined; otherwise they and their argument expressions are dropped.
		/// </summary>
		[Conditional("DB_DEBUG")]
		[DebuggerStepThrough]
		static void Log(string message)
		{
			Logger.Log("BRITEVEX.DB", message);
		}

#endregion
	}
	#endregion // DBProvider
}
