using System;
using NpgsqlTypes;

namespace BRITEVEX.DB
{
	// Column types of [DBField]s, numbered as NpgsqlDbType (DBValue casts one to the other).
	public enum DBType
	{
		SmallInt = (int)NpgsqlDbType.Smallint,
		Integer = (int)NpgsqlDbType.Integer,
		BigInt = (int)NpgsqlDbType.Bigint,
		Numeric = (int)NpgsqlDbType.Numeric,
		Text = (int)NpgsqlDbType.Text,
		Json = (int)NpgsqlDbType.Json,
		Jsonb = (int)NpgsqlDbType.Jsonb,

		// Combined with an element type: DBType.Integer | DBType.Array is integer[].
		Array = (int)NpgsqlDbType.Array
	}

	public static class DBTypeExtentions
	{
		public static bool IsArray(this DBType type)
		{
			return (type & DBType.Array) == DBType.Array;
		}

		// An array with its element type given.
		public static bool IsGenericArray(this DBType type)
		{
			return type.IsArray() && type != DBType.Array;
		}

		public static DBType GetGenericArrayType(this DBType type)
		{
			return type & ~DBType.Array;
		}
	}

	// The queries Serialization builds for a [DBTable] class.
	[Flags]
	public enum DBQueryType
	{
		Get = 1 << 0,
		GetAll = 1 << 1,
		Insert = 1 << 2,
		Update = 1 << 3,
		Delete = 1 << 4,
		DeleteAll = 1 << 5,
		MultipleInsert = 1 << 6,
		MultipleUpdate = 1 << 7,
		MultipleUpsert = 1 << 8,
		MultipleDelete = 1 << 9
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class DBTableAttribute : Attribute
	{
		public string TableName { get; private set; }
		public DBQueryType AllowedQueries { get; private set; }

		public DBTableAttribute(string tableName, DBQueryType allowedQueries)
		{
			TableName = tableName;
			AllowedQueries = allowedQueries;
		}
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class DBFieldAttribute : Attribute
	{
		public string FieldName { get; private set; }
		public DBType FieldType { get; private set; }
		public bool IsKey { get; set; }
		public bool IsSerial { get; set; }

		public DBFieldAttribute(string fieldName, DBType fieldType)
		{
			FieldName = fieldName;
			FieldType = fieldType;
		}
	}
}
