/*
 * Inserts game events into per-event PostgreSQL tables in the events schema, creating or widening
 * the table and enum domains when an insert fails. A LogEvent call normalizes and validates the
 * name/value pairs, fills the per-thread Columns and Types lists at matching indices, builds an
 * INSERT and retries it. After each failure it picks a repair step from the SQLSTATE code in the
 * error text: CreateTable, AlterTable (which calls ChangeColumnType and AddNewColumns) or
 * UpdateDomains (which calls CreateDomain or AlterDomain). The repair methods read Columns and
 * Types and reuse the shared StringBuilder, so they only work inside the LogEvent call that filled
 * them. Init must run first to supply the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NpgsqlTypes;
using BRITEVEX.Core;

namespace BRITEVEX.DB
{
	//========================================================================================================================================
	//
	//		EVENT INSERTING
	//
	//========================================================================================================================================
	//----------------------------------------------------------------------------------------------------------------------------------------------
	public static partial class Events
	{
		/// <summary>
		/// Maximum number of name/value pairs, so args may hold up to 40 items.
		/// </summary>
		private const int MaxArgumentCount = 20;

		/// <summary>
		/// One builder per thread, shared by every method here; each method sets Length to 0 before
		/// building, so a caller must turn its text into a string before calling another method.
		/// </summary>
		[ThreadStatic]
		private static StringBuilder s_stringBuilder;

		private static StringBuilder StringBuilder
		{
			get
			{
				if (s_stringBuilder == null)
				{
					s_stringBuilder = new StringBuilder();
				}
				return s_stringBuilder;
			}
		}

		/// <summary>
		/// A ThreadStatic initializer only runs on the thread that initializes the class, so other
		/// threads see null and the getter creates the list lazily. Holds the "p_"-prefixed column
		/// names of the current call, in argument order.
		/// </summary>
		[ThreadStatic]
		private static SMList<string> s_columns = new SMList<string>();
		private static SMList<string> Columns
		{
			get
			{
				if (s_columns == null)
				{
					s_columns = new SMList<string>();
				}
				return s_columns;
			}
		}

		/// <summary>
		/// SQL type names for the current call, at the same index as the matching entry in Columns.
		/// </summary>
		[ThreadStatic]
		private static SMList<string> s_types = new SMList<string>();
		private static SMList<string> Types
		{
			get
			{
				if (s_types == null)
				{
					s_types = new SMList<string>();
				}
				return s_types;
			}
		}
		/// <summary>
		/// Set by Init and read by every insert; LogEvent calls that open their own connection need
		/// s_db to be set.
		/// </summary>
		private static bool m_isInited = false;
		private static DB s_db = null;
		private static string s_reassignOwner = null;

		//----------------------------------------------------------------------------------------------------------------------------------------------
		public static void Init(DB db, string reassignOwner = null)
		{
			if (m_isInited)
			{
				return;
			}

			s_db = db;
			// The owner name is concatenated into SQL, so it is kept only when it passes
			// ValidateSqlName; otherwise no owner change is issued.
			s_reassignOwner = (string.IsNullOrEmpty(reassignOwner) == false && DB.ValidateSqlName(reassignOwner)) ? reassignOwner : null;
			m_isInited = true;
		}
		//----------------------------------------------------------------------------------------------------------------------------------------------
		public static void DeInit()
		{
			m_isInited = false;
		}
		//----------------------------------------------------------------------------------------------------------------------------------------------
		public static void LogEvent(int playerID, System.Net.IPAddress ipAddress, string logName, params object[] args)
		{
			// Opens and disposes a connection for each event; DateTime.MinValue means "no date
			// given", so the table default fills the date.
			using (DBConnection connection = s_db.OpenConnection())
			{
				LogEvent(connection, DateTime.MinValue, playerID, ipAddress, logName, args);
			}
		}
		//----------------------------------------------------------------------------------------------------------------------------------------------
		public static void LogEvent(DateTime dateTime, int playerID, System.Net.IPAddress ipAddress, string logName, params object[] args)
		{
			using (DBConnection connection = s_db.OpenConnection())
			{
				LogEvent(connection, dateTime, playerID, ipAddress, logName, args);
			}
		}
		//----------------------------------------------------------------------------------------------------------------------------------------------
		public static void LogEvent(DBConnection connection, int playerID, System.Net.IPAddress ipAddress, string logName, params object[] args)
		{
			LogEvent(connection, DateTime.MinValue, playerID, ipAddress, logName, args);
		}
		//----------------------------------------------------------------------------------------------------------------------------------------------
		public static void LogEvent(DBConnection connection, DateTime dateTime, int playerID, System.Net.IPAddress ipAddress, string logName, params object[] args)
		{
			// Core insert path. Errors are reported through LogError rather than thrown, and the
			// method returns without inserting on any validation failure.
			StringBuilder sb = StringBuilder;
			SMList<string> columns = Columns;
			SMList<string> types = Types;

			// The event name becomes part of the table name events.event_<name>, so it is
			// normalized and validated before use.
			logName = logName.ToLowerWithUnderscopes();

			if (DB.ValidateSqlName(logName) == false)
			{
				LogError(connection, "args", "Event name " + logName + " contains illegible symbols");
			}
			else if (args.Length % 2 != 0)
			{
				LogError(connection, "args", "Number of arguments " + args.Length + " not multiple of 2 for log " + logName);
			}
			else if (args.Length / 2 > MaxArgumentCount)
			{
				LogError(connection, "args", "Number of parameters " + args.Length / 2 + " under the limit " + MaxArgumentCount + " for log "+ logName);
			}
			else
			{
				columns.Clear();
				types.Clear();
				// Records the CLR type of each value by pair index, so the VALUES clause can add
				// the interval cast for TimeSpan.
				SMList<Type> parameterTypes = new SMList<Type>();

				SMDictionary<string, DBValue> parameters = new SMDictionary<string, DBValue>();
				parameters.Add(":player_id", new DBValue(playerID, NpgsqlDbType.Integer));
				parameters.Add(":player_ip", new DBValue(ipAddress, NpgsqlDbType.Inet));

				// A date is only bound and inserted when given; otherwise the column's DEFAULT
				// NOW() applies.
				if (dateTime != DateTime.MinValue)
				{
					// Stored as UTC in a timestamp without time zone column.
					parameters.Add(":date", new DBValue(dateTime.ToUniversalTime(), NpgsqlDbType.Timestamp));
				}

				for (int i = 0; i < args.Length; i += 2)
				{
					string sqlName = args[i] as string;

					if (sqlName == null)
					{
						LogError(connection, "args", "Event parameter " + (i / 2 + 1) + " not column name in string format for log " + logName);
						return;
					}

					sqlName = sqlName.ToLowerWithUnderscopes();

					if (DB.ValidateSqlName(sqlName) == false)
					{
						LogError(connection, "args", "Column name '" + sqlName + "' contains illegible symbols for log " + logName);
						return;
					}

					// The check runs after normalization, so two names that normalize to the same
					// string count as duplicates.
					if (columns.Contains("p_" + sqlName))
					{
						LogError(connection, "args", "Arguments contains parameters with same name " + sqlName + " for log " + logName);
						return;
					}

					columns.Add("p_" + sqlName);

					NpgsqlDbType dbType;
					// Null values are rejected because the SQL type is taken from the runtime
					// type.
					object value = args[i + 1];
					if (value == null)
					{
						LogError(connection, "args", "Event parameter " + (i / 2 + 1) + " has null value for log " + logName);
						return;
					}
					Type argumentType = value.GetType();
					parameterTypes.Add(argumentType);
					if (GetDBType(argumentType, out dbType))
					{
						parameters.Add(":p_" + sqlName, new DBValue(value, dbType));
						types.Add(DbTypeToString(dbType));
					}
					else if (argumentType == typeof(TimeSpan))
					{
						parameters.Add(":p_" + sqlName, new DBValue(value.ToString(), NpgsqlDbType.Text));
						types.Add("interval");
					}
					else if (argumentType.IsEnum)
					{
						parameters.Add(":p_" + sqlName, new DBValue(value.ToString(), NpgsqlDbType.Text));
						types.Add("events." + argumentType.Name.ToLowerWithUnderscopes());
					}
					else
					{
						LogError(connection, "cast", "Unknown type " + value.GetType() + " for casting to DB type for log " + logName);
						return;
					}
				}

				// For logName "login", a date and args ("level", 5) this builds INSERT INTO
				// events.event_login (player_id, player_ip, date, p_level) VALUES(:player_id,
				// :player_ip, :date, :p_level);
				sb.Length = 0;
				sb.Append("INSERT INTO events.event_").Append(logName).Append(" ");
				sb.Append("(player_id, player_ip");

				if (dateTime != DateTime.MinValue)
				{
					sb.Append(", date");
				}

				// Index i matches the i-th pair because the loop above either added every pair or
				// returned.
				for (int i = 0; i < args.Length / 2; ++i)
				{
					sb.Append(", ").Append(columns[i]);
				}

				sb.Append(")\r\n");
				sb.Append("\t\t\t\tVALUES(:player_id, :player_ip");

				if (dateTime != DateTime.MinValue)
				{
					sb.Append(", :date");
				}

				for (int i = 0; i < args.Length / 2; ++i)
				{
					if (parameterTypes[i] == typeof(TimeSpan))
					{
						sb.Append(", (:").Append(columns[i]).Append(")::interval");
					}
					else
					{
						sb.Append(", :").Append(columns[i]);
					}
				}

				sb.Append(");");

				// The command is copied out before any repair, since the repair methods reset and
				// reuse the shared builder.
				string command = sb.ToString();
				sb.Length = 0;

				// Retry budget: the number of distinct enum types among the values plus one. With
				// two enum types it starts at 3, giving up to four insert attempts and three
				// repair rounds.
				int enumCount = args.Select((t) => t.GetType()).Distinct().Where((t) => t.IsEnum).Count() + 1;
				int basedEnumCount = enumCount;
				while (true)
				{
					string lastError = string.Empty;
					try
					{
						connection.InsertData(command, parameters);
						return;
					}
					catch (Exception e)
					{
						// Only the exception text is kept; the repair chosen below depends on the
						// PostgreSQL SQLSTATE code it contains.
						lastError = e.ToString();
					}

					if(enumCount <= 0)
					{
						LogError(connection, "execute", "Cannon log event " + logName + " after " + basedEnumCount + " retries. " + lastError);
						return;
					}

					// 42P01 is undefined_table: create the table from the current columns and
					// types.
					if (lastError.Contains("42P01:"))
					{
						if (CreateTable(connection, logName, args) == false) return;
					}
					else if (lastError.Contains("42703:") || lastError.Contains("42804:"))
					{
						if (AlterTable(connection, logName, args) == false) return;
					}
					else if (lastError.Contains("23514:"))
					{
						if (UpdateDomains(connection, logName, args, false) == false) return;
					}
					else
					{
						LogError(connection, "execute", "Unknown error while inserting data in log " + logName + ". " + lastError);
						return;
					}

					// Any repair that reports failure has already returned above, so only
					// successful repairs lead to another attempt.
					--enumCount;
				}
			}
		}
		//----------------------------------------------------------------------------------------------------------------------------------------------
		private static bool CreateTable(DBConnection connection, string logName, object[] args)
		{
			// Builds and runs the table DDL inside one transaction; returns false after logging if
			// creation fails.
			StringBuilder sb = StringBuilder;
			SMList<string> columns = Columns;
			SMList<string> types = Types;

			// Allows only one extra attempt, made after creating missing enum domains.
			bool retry = false;
			while (true)
			{
				try
				{
					using (var transaction = connection.BeginTransaction(System.Data.IsolationLevel.ReadCommitted))
					{
						sb.Length = 0;
						sb.Append("CREATE TABLE events.event_").AppendLine(logName);
						// The fixed columns: an id filled from a sequence, a date defaulting to
						// the insert time, and the player id and address.
						sb.AppendLine("(id integer NOT NULL,");
						sb.AppendLine("date timestamp without time zone DEFAULT NOW(),");
						sb.AppendLine("player_id integer NOT NULL,");
						sb.AppendLine("player_ip inet NOT NULL");

						// Each event column uses the type name collected by LogEvent, which for
						// enums is a domain in the events schema.
						for (int i = 0; i < args.Length / 2; ++i)
						{
							string type = types[i];
							sb.Append(" , ").Append(columns[i]).Append(" ").Append(type);
						}

						sb.Append(");");
						connection.NonQuery(sb.ToString());

						sb.Length = 0;
						sb.Append("ALTER TABLE ONLY events.event_").Append(logName).Append(" ADD CONSTRAINT event_").Append(logName).Append("_pkey PRIMARY KEY (id);");
						connection.NonQuery(sb.ToString());

						sb.Length = 0;
						// The sequence starts at 1 and steps by 1; its nextval becomes the id
						// default below.
						sb.Append("CREATE SEQUENCE events.event_").Append(logName).AppendLine("_id_seq");
						sb.AppendLine("		START WITH 1");
						sb.AppendLine("		INCREMENT BY 1");
						sb.AppendLine("		NO MINVALUE");
						sb.AppendLine("		NO MAXVALUE");
						sb.AppendLine("		CACHE 1;");
						connection.NonQuery(sb.ToString());

						sb.Length = 0;
						sb.Append("ALTER TABLE ONLY events.event_").Append(logName).Append(" ALTER COLUMN id SET DEFAULT nextval('events.event_").Append(logName).Append("_id_seq'::regclass);");
						connection.NonQuery(sb.ToString());

						sb.Length = 0;
						// Tying the sequence to the id column makes dropping the table also drop
						// the sequence.
						sb.Append("ALTER SEQUENCE events.event_").Append(logName).Append("_id_seq OWNED BY events.event_").Append(logName).Append(".id;");
						connection.NonQuery(sb.ToString());

						sb.Append("GRANT SELECT ON events.event_").Append(logName).Append(" TO PUBLIC;");
						connection.NonQuery(sb.ToString());

						sb.Length = 0;
						sb.Append("GRANT SELECT ON SEQUENCE events.event_").Append(logName).Append("_id_seq TO PUBLIC;");
						connection.NonQuery(sb.ToString());

						if (string.IsNullOrEmpty(s_reassignOwner) == false)
						{
							sb.Length = 0;
							sb.Append("ALTER TABLE ONLY events.event_").Append(logName).Append(" OWNER TO ").Append(s_reassignOwner).Append(";");
							connection.NonQuery(sb.ToString());
						}

						// All statements above commit together; an exception skips Commit.
						transaction.Commit();
					}

					break;
				}
				catch (Exception e)
				{
					bool retryOfRetry = false;
					// 42704 is undefined_object, which arises when an enum domain used as a column
					// type does not exist yet; the domains are created and the table creation is
					// tried again once.
					if (retry == false && e.ToString().Contains("42704:"))
					{
						retryOfRetry = UpdateDomains(connection, logName, args, true);
					}

					if (retryOfRetry == false)
					{
						LogError(connection, "execute", "Cannot create table " + logName + ". " + e.ToString());
						return false;
					}
				}

				retry = true;
			}

			sb.Length = 0;

			return true;
		}
		//----------------------------------------------------------------------------------------------------------------------------------------------
		private static bool AlterTable(DBConnection connection, string logName, object[] args)
		{
			// Compares the existing p_ columns with the current arguments, widens compatible
			// columns and adds missing ones. Table columns not named in the current call are left
			// unchanged.
			StringBuilder sb = StringBuilder;
			SMList<string> columns = Columns;
			SMList<string> types = Types;

			sb.Length = 0;
			sb.AppendLine();
			sb.AppendLine("					SELECT column_name, data_type");
			sb.AppendLine("					FROM information_schema.columns ");
			sb.Append("					WHERE table_schema = 'events' AND table_name = 'event_");
			sb.Append(logName);
			// ESCAPE '@' makes the underscore literal, so only columns starting with "p_" match
			// instead of "p" followed by any character.
			sb.AppendLine("' AND column_name LIKE 'p@_%' ESCAPE '@';");

			SMList<SMDictionary<string, object>> result = new SMList<SMDictionary<string, object>>();
			SMList<string> newColumns, difColumns;
			try
			{
				connection.LoadData(sb.ToString(), result);
				sb.Length = 0;
			}
			catch (Exception e)
			{
				LogError(connection, "execute", "Cannot load table information from scheme events for log " + logName + ". " + e.ToString());
				return false;
			}

			if (result.Count / 2 > MaxArgumentCount)
			{
				LogError(connection, "execute", "Columns in exist table " + logName + " more " + result.Count + " than allowed " + MaxArgumentCount);
				return false;
			}
			else
			{
				// Starts with every wanted column; each one found in the table is removed, leaving
				// only those to add.
				newColumns = new SMList<string>(columns);
				difColumns = new SMList<string>();

				foreach(SMDictionary<string,object> info in result)
				{
					string column = info.GetString("column_name");

					int index = columns.IndexOf(column);

					// Columns present in the table but not in this call are skipped.
					if (index == -1) continue;

					newColumns.Remove(column);

					// information_schema reports PostgreSQL type names such as "integer" or
					// "double precision", which DbTypeToString produces for comparison.
					string existType = info.GetString("data_type").ToLower();
					string newType = types[index];

					if (newType != existType)
					{
						if (ValidateTypeCast(existType, newType) == false)
						{
							// information_schema reports a domain column by its base type, so an
							// enum column shows as "text" while the wanted type is the domain
							// name; that pair counts as matching.
							if(args[index * 2 + 1].GetType().IsEnum && existType == "text")
							{
								continue;
							}

							LogError(connection, "cast", "Invalid cast from " + existType + " to " + newType + " for column " + column + " for log " + logName);
							return false;
						}

						difColumns.Add(column);
					}
				}

				if (difColumns.Count != 0)
				{
					// Type changes run before additions; a failure in either stops the repair and
					// returns false.
					if (ChangeColumnType(connection, logName, difColumns) == false) return false;
				}

				if (newColumns.Count != 0)
				{
					if (AddNewColumns(connection, logName, args, newColumns) == false) return false;
				}

				return true;
			}
		}
		//----------------------------------------------------------------------------------------------------------------------------------------------
		private static bool ChangeColumnType(DBConnection connection, string logName, SMList<string> difColumns)
		{
			// Issues one ALTER TABLE with an ALTER COLUMN clause for each column in difColumns,
			// using the type recorded for that column in Types.
			StringBuilder sb = StringBuilder;
			SMList<string> columns = Columns;
			SMList<string> types = Types;

			sb.Length = 0;
			sb.Append("ALTER TABLE events.event_");
			sb.Append(logName);
			foreach (string column in difColumns)
			{
				sb.AppendLine().Append("ALTER COLUMN ").Append(column).Append(" TYPE ");
				sb.Append(types[columns.IndexOf(column)]);
				sb.Append(',');
			}
			// Drops the trailing comma; the caller passes at least one column, so a comma is
			// always there. Example: ALTER TABLE events.event_x ALTER COLUMN p_a TYPE bigint,
			// ALTER COLUMN p_b TYPE text;
			sb.Length--;
			sb.Append(";");
			string command = sb.ToString();

			sb.Length = 0;

			try
			{
				connection.NonQuery(command);
			}
			catch (Exception e)
			{
				sb.Append("Invalid cast for log ").Append(logName).Append(" for some one of this columns: ");
				foreach (string column in difColumns)
				{
					sb.Append(column).Append(", ");
				}

				// Removes the final ", " after the column list in the error message.
				sb.Length -= 2;
				sb.Append(". ").Append(e.ToString());

				LogError(connection, "cast", sb.ToString());

				sb.Length = 0;
				return false;
			}

			return true;
		}
		//----------------------------------------------------------------------------------------------------------------------------------------------
		private static bool AddNewColumns(DBConnection connection, string logName, object[] args, SMList<string> newColumns)
		{
			// Adds every column in newColumns in one ALTER TABLE statement, with types looked up
			// through the column's index in Columns.
			StringBuilder sb = StringBuilder;
			SMList<string> columns = Columns;
			SMList<string> types = Types;

			sb.Length = 0;
			sb.Append("ALTER TABLE events.event_").Append(logName);

			bool first = true;
			foreach (string column in newColumns)
			{
				if (first == false)
				{
					sb.Append(", ");
				}
				first = false;

				sb.AppendLine().Append("ADD COLUMN ").Append(column).Append(" ");
				sb.Append(types[columns.IndexOf(column)]);
			}
			sb.Append(";");
			string command = sb.ToString();

			sb.Length = 0;

			try
			{
				bool retryOfRetry = false;
				// The command is tried at most twice: a second attempt follows only if the first
				// failure was a check violation or a missing domain and the domain update
				// succeeded.
				while (true)
				{
					try
					{
						connection.NonQuery(command);
						break;
					}
					catch (Exception e)
					{
						bool retry = false;
						if (retryOfRetry == false)
						{
							string error = e.ToString();
							// 23514 check_violation rebuilds the existing enum constraints; 42704
							// undefined_object creates the missing domains.
							if (error.Contains("23514:"))
							{
								retry = UpdateDomains(connection, logName, args, false);
							}
							else if (error.Contains("42704:"))
							{
								retry = UpdateDomains(connection, logName, args, true);
							}
						}

						// Rethrowing sends the error to the outer catch, which logs the column
						// list and returns false.
						if (retry == false) throw;
					}
					retryOfRetry = true;
				}

			}
			catch (Exception e)
			{
				sb.Append("For log " + logName + " cant add some of these columns: ");
				foreach (string column in newColumns)
				{
					sb.Append(column).Append(", ");
				}

				sb.Length -= 2;
				sb.Append(". ").Append(e.ToString());

				LogError(connection, "cast", sb.ToString());

				sb.Length = 0;
				return false;
			}

			return true;
		}
		//----------------------------------------------------------------------------------------------------------------------------------------------
		private static bool CreateDomain(DBConnection connection, string logName, Type enumType)
		{
			// Creates a text domain for the enum whose CHECK accepts only the enum's names; an
			// enum value whose ToString is not one of these names fails the check.
			StringBuilder sb = StringBuilder;

			string name = enumType.Name.ToLowerWithUnderscopes();

			sb.Length = 0;
			sb.Append("CREATE DOMAIN events.").Append(name).AppendLine(" AS TEXT");
			sb.Append("CONSTRAINT ").Append(name).AppendLine("_check");
			sb.Append("CHECK (VALUE = ANY (ARRAY[");
			string[] names = Enum.GetNames(enumType);
			foreach (string value in names)
			{
				// Each name becomes 'Name'::text followed by ", "; the trailing separator is
				// removed after the loop.
				sb.Append('\'').Append(value).Append("'::text, ");
			}
			sb.Length -= 2;
			sb.Append("]));");

			if (string.IsNullOrEmpty(s_reassignOwner) == false)
			{
				sb.Append(" ALTER DOMAIN events.").Append(name).Append(" OWNER TO ").Append(s_reassignOwner).Append(";");
			}

			string command = sb.ToString();
			sb.Length = 0;

			try
			{
				connection.NonQuery(command);
			}
			catch (Exception e)
			{
				// 42710 is duplicate_object: an existing domain counts as success, so
				// UpdateDomains may run this again for the same enum.
				if (e.ToString().Contains("42710:") == false)
				{
					LogError(connection, "execute", "Cannot create new domain " + name + " for log " + logName + ". " + e.ToString());
					return false;
				}
			}

			return true;
		}
		//----------------------------------------------------------------------------------------------------------------------------------------------
		private static bool UpdateDomains(DBConnection connection, string logName, object[] args, bool newEnum)
		{
			// Visits only the value positions (odd indices); the same enum type used in two pairs
			// is handled twice.
			bool result = true;
			for (int i = 1; i < args.Length; i += 2)
			{
				Type type = args[i].GetType();
				if (type.IsEnum == false) continue;
				if (newEnum)
				{
					// &= keeps going after a failure, so every enum domain is attempted and the
					// result is false if any failed.
					result &= CreateDomain(connection, logName, type);
				}
				else
				{
					result &= AlterDomain(connection, logName, type);
				}
			}

			return result;
		}
		//----------------------------------------------------------------------------------------------------------------------------------------------
		private static bool AlterDomain(DBConnection connection, string logName, Type enumType)
		{
			// Replaces the domain's CHECK constraint with one built from the enum's current names,
			// so members added to the enum become valid values.
			StringBuilder sb = StringBuilder;

			string name = enumType.Name.ToLowerWithUnderscopes();

			sb.Length = 0;
			sb.Append("ALTER DOMAIN events.").AppendLine(name);
			sb.Append("DROP CONSTRAINT ").Append(name).AppendLine("_check");
			string dropConstraint = sb.ToString();

			sb.Length = 0;
			sb.Append("ALTER DOMAIN events.").AppendLine(name);
			sb.Append("ADD CONSTRAINT ").Append(name).AppendLine("_check");
			sb.Append("CHECK (VALUE = ANY (ARRAY[");
			string[] names = Enum.GetNames(enumType);
			foreach (string value in names)
			{
				sb.Append('\'').Append(value).Append("'::text, ");
			}
			sb.Length -= 2;
			sb.Append("]));");
			string addConstraint = sb.ToString();

			sb.Length = 0;

			try
			{
				// Drop and add run as separate statements, with no transaction opened here.
				connection.NonQuery(dropConstraint);
				connection.NonQuery(addConstraint);
			}
			catch (Exception e)
			{
				LogError(connection, "execute", "Cannot alter domain " + name + " for log " + logName + ". " + e.ToString());
			}
			// Returns true even after a failure, which is logged in the catch above.
			return true;
		}
		//----------------------------------------------------------------------------------------------------------------------------------------------
		private static bool ValidateTypeCast(string oldType, string newType)
		{
			// Allows only widening changes: nothing converts away from text, anything converts to
			// text, integers widen upward to double precision, and the date and time types convert
			// among each other. For example, integer to bigint is allowed, while bigint to integer
			// is not.
			if (oldType == DbTypeToString(NpgsqlDbType.Text))
				return false;
			if (newType == DbTypeToString(NpgsqlDbType.Text))
				return true;
			else if (oldType == DbTypeToString(NpgsqlDbType.Smallint) && (newType == DbTypeToString(NpgsqlDbType.Integer) || newType == DbTypeToString(NpgsqlDbType.Bigint) || newType == DbTypeToString(NpgsqlDbType.Double)))
			{
				return true;
			}
			else if (oldType == DbTypeToString(NpgsqlDbType.Integer) && (newType == DbTypeToString(NpgsqlDbType.Bigint) || newType == DbTypeToString(NpgsqlDbType.Double)))
			{
				return true;
			}
			else if (oldType == DbTypeToString(NpgsqlDbType.Bigint) && (newType == DbTypeToString(NpgsqlDbType.Double)))
			{
				return true;
			}
			else if ((oldType == DbTypeToString(NpgsqlDbType.Time) || oldType == DbTypeToString(NpgsqlDbType.Date) || oldType == DbTypeToString(NpgsqlDbType.Timestamp) || oldType == DbTypeToString(NpgsqlDbType.TimestampTZ))
				&& (newType == DbTypeToString(NpgsqlDbType.Time) || newType == DbTypeToString(NpgsqlDbType.Date) || newType == DbTypeToString(NpgsqlDbType.Timestamp) || newType == DbTypeToString(NpgsqlDbType.TimestampTZ)))
			{
				return true;
			}
			return false;
		}
		//----------------------------------------------------------------------------------------------------------------------------------------------
		private static bool GetDBType(Type type, out NpgsqlDbType dbtype)
		{
			// Maps the CLR types that bind directly; TimeSpan and enums are handled by the caller,
			// and any other type, such as short or decimal, makes the event be rejected.
			if (type == typeof(string))
			{
				dbtype = NpgsqlDbType.Text;
			}
			else if (type == typeof(bool))
			{
				dbtype = NpgsqlDbType.Boolean;
			}
			else if (type == typeof(Int32))
			{
				dbtype = NpgsqlDbType.Integer;
			}
			else if (type == typeof(UInt32) || type == typeof(Int64) || type == typeof(UInt64))
			{
				// Unsigned 32-bit and all 64-bit integers go to bigint; ulong values above the
				// bigint range do not fit this mapping.
				dbtype = NpgsqlDbType.Bigint;
			}
			else if (type == typeof(DateTime))
			{
				dbtype = NpgsqlDbType.Timestamp;
			}
			else if (type == typeof(System.Net.IPAddress))
			{
				dbtype = NpgsqlDbType.Inet;
			}
			else if (type == typeof(float) || type == typeof(double))
			{
				dbtype = NpgsqlDbType.Double;
			}
			else
			{
				dbtype = 0;
				return false;
			}
			return true;
		}
		//----------------------------------------------------------------------------------------------------------------------------------------------
		private static string DbTypeToString(NpgsqlDbType type)
		{
			// Produces the names information_schema reports, so AlterTable can compare them
			// directly; the three multi-word names are spelled out and the rest are the lowercased
			// enum name, such as "integer" or "inet".
			if (type == NpgsqlDbType.Timestamp)
			{
				return "timestamp without time zone";
			}
			else if (type == NpgsqlDbType.TimestampTZ)
			{
				return "timestamp with time zone";
			}
			else if (type == NpgsqlDbType.Double)
			{
				return "double precision";
			}

			return type.ToString().ToLower();
		}
	}
}
