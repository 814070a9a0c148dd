/*
 * Creates and maintains a PostgreSQL "service" schema with a single-row info table (schema
 * version, version hash, lock flag) and a log table, and reads and writes that row. Install runs
 * UpdateTo000, UpdateTo001 and UpdateTo002 in that order inside DB.InstallModule. UpdateTo000 must
 * come first: it creates the schema, the info row and the pg_terminate_backend wrapper that
 * SetDBLocked calls. The later steps add the i_version_hash and i_client_version columns. Column
 * and user names arrive as strings and are passed through DB.ValidateSqlName before being
 * concatenated into SQL, because identifiers cannot be bound as parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Npgsql;
using BRITEVEX.Core;
using NpgsqlTypes;
using BRITEVEX.Core.Serialization;

namespace BRITEVEX.DB
{
	public class Service
	{
		public static int GetDBVersion(DBConnection connection, string versionField)
		{
			if (!DB.ValidateSqlName(versionField))
			{
				throw new ArgumentException("Invalid column " + versionField);
			}

			return (int)connection.ExecuteScalar("SELECT " + versionField + " FROM service.info LIMIT 1;");
		}

		public static KeyValuePair<int, string> GetDBVersionAndHash(DBConnection connection, string versionField)
		{
			if (!DB.ValidateSqlName(versionField))
			{
				throw new ArgumentException("Invalid column " + versionField);
			}

			SMDictionary<string, object> versionAndHash = new SMDictionary<string, object>();
			// LIMIT 1 takes the first row, which is the row with i_id 1 inserted by UpdateTo000.
			// The result dictionary is keyed by column name, so versionField is also the lookup
			// key below.
			connection.LoadSingleRow("SELECT " + versionField + ", i_version_hash FROM service.info LIMIT 1", versionAndHash);

			return new KeyValuePair<int, string>(versionAndHash.GetInt(versionField), versionAndHash.GetString("i_version_hash"));
		}

		/// <summary>
		/// With AdditiveVersionsForUpdate = ["i_version", "i_client_version"], the query becomes
		/// "UPDATE service.info SET i_version = :version, i_client_version = :version,
		/// i_version_hash = :version_hash;". An empty list sets only the hash. There is no WHERE
		/// clause, so every row in info is updated.
		/// </summary>
		public static void SetDBVersion(DBConnection connection, UpdateItemAttribute attribute)
		{
			var qParams = new SMDictionary<string, DBValue>
			{
				{ ":version", new DBValue(attribute.DBVersion, NpgsqlDbType.Integer) },
				{ ":version_hash", new DBValue(attribute.DBVersionHash, NpgsqlDbType.Text) }
			};

			// Every name is checked before any SQL is built, so one bad name means nothing is
			// sent.
			foreach (string fieldName in attribute.AdditiveVersionsForUpdate)
			{
				if (!DB.ValidateSqlName(fieldName))
				{
					throw new ArgumentException("Invalid column " + fieldName);
				}
			}

			string query = attribute.AdditiveVersionsForUpdate.Aggregate(
				@"
				UPDATE
					service.info
				SET
					", (current, fieldName) => current + (fieldName + " = :version, "));

			query += "i_version_hash = :version_hash;";

			connection.UpdateData(query, qParams);
		}

		public static bool GetDBLocked(DBConnection connection)
		{
			SMDictionary<string, object> locked = new SMDictionary<string, object>();
			connection.LoadSingleRow("SELECT i_locked FROM service.info LIMIT 1", locked);

			return locked.GetBool("i_locked");
		}

		// If TRUE then database locked successfull.
		public static bool SetDBLocked(DBConnection connection, bool locked)
		{
			SMDictionary<string, DBValue> qParams = new SMDictionary<string, DBValue>
			{
				{":i_locked", new DBValue(locked, NpgsqlDbType.Boolean)}
			};

			// The row flips only if it differs from the requested value and the subquery counts
			// zero failures. The subquery tries to terminate every other backend connected to the
			// current database and counts those where termination returned FALSE. The same
			// termination runs when unlocking.
			var count = connection.UpdateData(@"
 				UPDATE
 					service.info
 				SET
 					i_locked = :i_locked
 				WHERE
 					i_locked <> :i_locked AND
 					(
 						SELECT
 							COUNT(*)
 						FROM
 							pg_stat_activity
 						WHERE
 							CASE WHEN 
								pg_stat_activity.datname = current_database() AND
								pg_stat_activity.pid <> pg_backend_pid()
							THEN
								service.pg_terminate_backend(pg_stat_activity.pid) = FALSE
							ELSE
								FALSE
							END
 					) = 0", qParams);

			// A zero count means either the flag already had the requested value or some session
			// could not be terminated.
			return count > 0;
		}

		public static void Install(DBConnection connection, string[] usersForSelect = null)
		{
			// The steps run in a fixed order because UpdateTo001 and UpdateTo002 alter the info
			// table that UpdateTo000 creates.
			DB.InstallModule(connection, "Service", () =>
			{
				UpdateTo000(connection, usersForSelect);
				UpdateTo001(connection);
				UpdateTo002(connection);
			});
		}

		/// <summary>
		/// The search_path set below makes the unqualified names (log_type, info, log, the sequence
		/// and the function) resolve to the service schema. That setting stays on the connection
		/// after this method returns.
		/// </summary>
		public static void UpdateTo000(DBConnection connection, string[] usersForSelect = null)
		{
			// Create schema if not exists
			bool hasSchema = (bool) connection.ExecuteScalar(
				"SELECT EXISTS(SELECT 1 FROM information_schema.schemata WHERE schema_name = 'service');");

			if (!hasSchema)
			{
				connection.NonQuery("CREATE SCHEMA service;");
			}

			// Set search path for script
			connection.NonQuery("SET search_path = service, pg_catalog;");

			// Create domain
			connection.NonQuery(@"CREATE DOMAIN log_type AS text NOT NULL DEFAULT 'Info'::text
						CONSTRAINT log_type_check CHECK ((VALUE = ANY (ARRAY['Info'::text, 'Warning'::text, 'Error'::text])));");

			// Create function
			connection.NonQuery(@"CREATE FUNCTION pg_terminate_backend(pid integer) RETURNS boolean
						LANGUAGE plpgsql STRICT SECURITY DEFINER
						AS $$DECLARE
						result boolean;
					BEGIN
						result := (select pg_catalog.pg_terminate_backend(pid));
						RETURN result;
					END;$$;");

			// Create table info
			connection.NonQuery(@"CREATE TABLE info (
						i_id integer NOT NULL,
						i_version integer NOT NULL,
						i_locked boolean NOT NULL
					);");

			// Create primary key for info
			connection.NonQuery(@"ALTER TABLE ONLY info ADD CONSTRAINT info_pkey PRIMARY KEY (i_id);");

			// Create table log
			connection.NonQuery(@"CREATE TABLE log (
						l_id integer NOT NULL,
						l_date timestamp without time zone DEFAULT now() NOT NULL,
						l_type log_type NOT NULL,
						l_ip inet DEFAULT inet_client_addr() NOT NULL,
						l_text text NOT NULL
					);");

			// Create primary key for log
			connection.NonQuery(@"ALTER TABLE ONLY log ADD CONSTRAINT log_pkey PRIMARY KEY (l_id);");

			// Create sequence log id
			connection.NonQuery(@"CREATE SEQUENCE log_l_id_seq
						START WITH 1
						INCREMENT BY 1
						NO MINVALUE
						NO MAXVALUE
						CACHE 1;
					");

			// Change sequence log id ownership
			connection.NonQuery(@"ALTER SEQUENCE log_l_id_seq OWNED BY log.l_id;");

			// Use sequence for log id
			connection.NonQuery(@"ALTER TABLE ONLY log ALTER COLUMN l_id SET DEFAULT nextval('log_l_id_seq'::regclass);");

			// Add unique constraint for log id
			connection.NonQuery(@"ALTER TABLE ONLY log ADD CONSTRAINT log_l_id_key UNIQUE (l_id);");

			// Insert|Prepare default
			connection.InsertData("INSERT INTO info(i_id, i_version, i_locked) VALUES(1, 0, false);");

			// Grants
			if (usersForSelect != null)
			{
				foreach (var userForSelect in usersForSelect)
				{
					if (!DB.ValidateSqlName(userForSelect))
					{
						throw new Exception("Invalid user name '" + userForSelect + "'");
					}

					// Grants give read-only access to the tables and sequence, plus execute on the
					// termination wrapper, which runs with its owner's rights because it is
					// SECURITY DEFINER.
					connection.NonQuery("GRANT USAGE ON SCHEMA service TO " + userForSelect + ";");
					connection.NonQuery("GRANT SELECT ON TABLE info TO " + userForSelect + ";");
					connection.NonQuery("GRANT SELECT ON TABLE log TO " + userForSelect + ";");
					connection.NonQuery("GRANT SELECT ON SEQUENCE log_l_id_seq TO " + userForSelect + ";");
					connection.NonQuery("GRANT EXECUTE ON FUNCTION pg_terminate_backend(integer) TO " + userForSelect + ";");
				}
			}
		}

		public static void UpdateTo001(DBConnection connection)
		{
			// Create field i_version_hash for info
			connection.NonQuery("ALTER TABLE service.info ADD COLUMN i_version_hash text NOT NULL DEFAULT '';");
		}

		public static void UpdateTo002(DBConnection connection)
		{
			// Create field i_client_version for info
			connection.NonQuery(@"ALTER TABLE ONLY service.info ADD COLUMN i_client_version integer NOT NULL DEFAULT 0;");
		}

		/// <summary>
		/// The log_type domain accepts only 'Info', 'Warning' and 'Error', so the LogType name
		/// passed as l_type must be one of those. l_id, l_date and l_ip come from column defaults.
		/// </summary>
		public static void Log(DBConnection connection, string msg, LogType logType = LogType.Info)
		{
			SMDictionary<string, DBValue> values = new SMDictionary<string, DBValue>
			{
				{":l_text", new DBValue(msg, NpgsqlDbType.Text)},
				{":l_type", new DBValue(logType.ToString(), NpgsqlDbType.Text)}
			};

			connection.UpdateData("INSERT INTO service.log(l_text, l_type) VALUES(:l_text, :l_type)", values);
		}
	}
}
