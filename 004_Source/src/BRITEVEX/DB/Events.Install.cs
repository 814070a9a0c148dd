/*
 * Creates a PostgreSQL "events" schema with an errors table whose id is auto-numbered, grants
 * named roles access to it, and writes error rows into it. Install runs UpdateTo000 and then
 * UpdateTo001 inside DB.InstallModule under the module name "Events". LogError supplies only tag
 * and message, so id and date come from column defaults.
 */
using System;
using NpgsqlTypes;
using BRITEVEX.Core;

namespace BRITEVEX.DB
{
	public static partial class Events
	{
		//----------------------------------------------------------------------------------------------------------------------------------------------
		public static void Install(DBConnection connection, string[] usersForSelect = null, string[] usersForCreateSelectInsert = null)
		{
			DB.InstallModule(connection, "Events", () =>
			{
				// UpdateTo001 grants rights on errors_e_id_seq, so it must run after UpdateTo000
				// has created that sequence.
				UpdateTo000(connection, usersForSelect, usersForCreateSelectInsert);
				UpdateTo001(connection, usersForSelect, usersForCreateSelectInsert);
			});
		}
		//----------------------------------------------------------------------------------------------------------------------------------------------
		public static void UpdateTo000(DBConnection connection, string[] usersForSelect = null, string[] usersForCreateSelectInsert = null)
		{
			// The schema is created only when the catalog query shows it is missing, so an
			// existing events schema is kept.
			bool eventSchemaExists = (bool)connection.ExecuteScalar("SELECT EXISTS(SELECT 1 FROM information_schema.schemata WHERE schema_name = 'events');");
			if (eventSchemaExists == false)
			{
				connection.NonQuery("CREATE SCHEMA events;");
			}
			// The table and sequence names below are unqualified, so this search_path places them
			// in the events schema.
			connection.NonQuery("SET search_path = events, pg_catalog;");

			connection.NonQuery(@"CREATE TABLE errors (
						e_id integer NOT NULL,
						e_date timestamp without time zone DEFAULT now() NOT NULL,
						e_tag text NOT NULL,
						e_message text NOT NULL
					);");

			connection.NonQuery("ALTER TABLE ONLY errors ADD CONSTRAINT errors_pkey PRIMARY KEY (e_id);");

			connection.NonQuery(@"CREATE SEQUENCE errors_e_id_seq
						START WITH 1
						INCREMENT BY 1
						NO MINVALUE
						NO MAXVALUE
						CACHE 1;
					");

			// The sequence must already exist for the regclass cast. Inserts that omit e_id then
			// get 1, 2, 3 and so on.
			connection.NonQuery("ALTER TABLE ONLY errors ALTER COLUMN e_id SET DEFAULT nextval('errors_e_id_seq'::regclass);");

			// Binds the sequence to the column, so dropping the column or table also drops the
			// sequence.
			connection.NonQuery("ALTER SEQUENCE errors_e_id_seq OWNED BY errors.e_id;");

			if (usersForSelect != null)
			{
				foreach (string user in usersForSelect)
				{
					// The role name is pasted straight into the GRANT text, so it is checked
					// first. The first invalid name throws, and grants already issued for earlier
					// names stay in place.
					if (DB.ValidateSqlName(user) == false)
					{
						throw new Exception("Invalid user name '" + user + "'");
					}
					connection.NonQuery("GRANT USAGE ON SCHEMA events TO " + user + ";");
					connection.NonQuery("GRANT SELECT ON TABLE errors TO " + user + ";");
				}
			}

			if (usersForCreateSelectInsert != null)
			{
				foreach (string user in usersForCreateSelectInsert)
				{
					if (DB.ValidateSqlName(user) == false)
					{
						throw new Exception("Invalid user name '" + user + "'");
					}
					// Writer roles also get CREATE on the schema, and INSERT on the table for
					// LogError-style writes.
					connection.NonQuery("GRANT USAGE, CREATE ON SCHEMA events TO " + user + ";");
					connection.NonQuery("GRANT SELECT, INSERT ON TABLE errors TO " + user + ";");
				}
			}
		}
		//----------------------------------------------------------------------------------------------------------------------------------------------
		public static void UpdateTo001(DBConnection connection, string[] usersForSelect = null, string[] usersForCreateSelectInsert = null)
		{
			connection.NonQuery("SET search_path = events;");

			if (usersForSelect != null)
			{
				foreach (string user in usersForSelect)
				{
					if (DB.ValidateSqlName(user) == false)
					{
						throw new Exception("Invalid user name '" + user + "'");
					}
					connection.ExecuteScalar("GRANT SELECT ON SEQUENCE errors_e_id_seq TO " + user + ";");
				}
			}
			if (usersForCreateSelectInsert != null)
			{
				foreach (string user in usersForCreateSelectInsert)
				{
					if (DB.ValidateSqlName(user) == false)
					{
						throw new Exception("Invalid user name '" + user + "'");
					}
					// UPDATE on the sequence lets these roles call nextval, which the e_id default
					// needs when they insert rows.
					connection.ExecuteScalar("GRANT SELECT, UPDATE ON SEQUENCE errors_e_id_seq TO " + user + ";");
				}
			}
		}
		//----------------------------------------------------------------------------------------------------------------------------------------------
		private static void LogError(DBConnection connection, string tag, string message)
		{
			// The keys must match the :e_tag and :e_message placeholders in the INSERT text.
			SMDictionary<string, DBValue> args = new SMDictionary<string, DBValue>();
			args.Add(":e_tag", new DBValue(tag, NpgsqlDbType.Text));
			args.Add(":e_message", new DBValue(message, NpgsqlDbType.Text));

			// The table name is schema-qualified, so this insert does not depend on the
			// connection's search_path.
			connection.InsertData(@"
					INSERT INTO
						events.errors (e_tag, e_message)
					VALUES
						(:e_tag, :e_message);", args);
		}
		//----------------------------------------------------------------------------------------------------------------------------------------------
	}
}
