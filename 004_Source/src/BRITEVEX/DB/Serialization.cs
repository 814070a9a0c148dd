/*
 * Turns every loaded class marked with DBTableAttribute into a cached set of PostgreSQL-style SQL
 * statements, then offers IDBProvider extension methods that run them for objects of those
 * classes. The static constructor scans assemblies once, reads each DBFieldAttribute property,
 * builds the statement text plus a row template for multi-row statements, and stores it all in
 * s_queries with the property and key lists. Each data method first checks that the type is
 * registered and the query kind is allowed, then fetches the cached text. It binds parameters
 * named ":field", or ":field" plus a row index for multi-row statements whose "{0}" is expanded by
 * GetValuesLists, and maps result rows back through Deserialize. s_queries is written only during
 * type initialization and only read afterwards.
 */
using BRITEVEX.Core;
using BRITEVEX.Core.Serialization;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;

namespace BRITEVEX.DB
{

    /// <summary>
    /// Static, so the class can hold the IDBProvider extension methods below; every member shares
    /// the one query cache built when the type is first touched.
    /// </summary>
    static public class Serialization
    {
        //type, queryType, quieries
        static SMDictionary<Type, QueriesInfo> s_queries = null;

        #region QUERIES
        /// <summary>
        /// Runs once, before any static member is used, so every public method can index s_queries
        /// without a null check; an exception thrown inside it surfaces as
        /// TypeInitializationException on each later use of the class.
        /// </summary>
        static Serialization()
        {
            Serialization.GenerateSQLQueries();
        }

        /// <summary>
        /// Does nothing itself; calling it is a member access that forces the static constructor,
        /// and so query generation, to run at a chosen moment.
        /// </summary>
        public static void Init()//for compile with AOT
        {

        }

        /// <summary>
        /// Find all classes with [DBTable] attribute
        /// Creates all validated SQL queries
        /// Fill s_queries by all data
        /// </summary>
        static void GenerateSQLQueries()
        {
            s_queries = new SMDictionary<Type, QueriesInfo>();

            // Every assembly loaded in the current AppDomain is scanned, so DBTable classes in
            // assemblies loaded after this point are never registered.
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;

                // A type that cannot be loaded stops the whole scan: each loader exception is
                // logged first so the cause is visible, then the original exception is rethrown.
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    foreach(Exception e in ex.LoaderExceptions)
                    {
                        Logger.LogError(e);
                    }
                    throw;
                }
                
                    foreach (Type descType in types)
                    {
                        // Only the attribute on the class itself decides registration; classes
                        // without DBTableAttribute are skipped and stay unusable with the data
                        // methods below.
                        DBTableAttribute dbTable = (DBTableAttribute)Attribute.GetCustomAttribute(descType, typeof(DBTableAttribute));

                        if (dbTable == null)
                        {
                            continue;
                        }

                        // Table and field names are concatenated straight into SQL text, so each
                        // one must pass the DB name validators before any text is built.
                        if (DB.ValidateSqlTableName(dbTable.TableName) == false)
                        {
                            throw new Exception("Invalid table name " + dbTable.TableName + " in class " + descType);
                        }

                        DBQueryType allowedQueries = dbTable.AllowedQueries;

                        SMList<string> keysParams = new SMList<string>();

                        // Comma-separated SQL fragments built up field by field. Entries holding
                        // "{0}" are row templates for multi-row statements, entries without it
                        // serve single-row statements, and serialName holds the single serial
                        // column if there is one.
                        string serialName = "";
                        string fields = "";
                        string setParams = "";
                        string upsertSetParams = "";
                        string paramValues = "";
                        string setExcludedParams = "";
                        string keyParams = "";
                        string insertFields = "";
                        string upsertValues = "";
                        string upsertKeys = "";
                        string insertValues = "";

                        bool hasSerial = false;

                        Type currentClass = descType;
                        SMList<QueriesInfo.PropertyInfo> allProps = new SMList<QueriesInfo.PropertyInfo>();
                        SMList<QueriesInfo.PropertyInfo> keyProps = new SMList<QueriesInfo.PropertyInfo>();

                        // Walks from the marked class up through its base classes, stopping at
                        // object, so inherited DB fields are included; fields of the derived class
                        // come first in every list and thus in every column list.
                        while (currentClass != typeof(object) && currentClass != null)//fill fields info
                        {
                            // DeclaredOnly makes each class level contribute only its own
                            // properties, so no property is collected twice; a property counts
                            // only if exactly one DBFieldAttribute is found on it, inherited ones
                            // included.
                            SMList<QueriesInfo.PropertyInfo> props = currentClass.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                                .Select(p => new { p = p, attr = p.GetCustomAttributes(typeof(DBFieldAttribute), true) })
                                .Where(t => t.attr.Length == 1)
                                .Select(t => new QueriesInfo.PropertyInfo(t.attr.First() as DBFieldAttribute, t.p)).ToSMList();

                            allProps.AddRange(props);

                            foreach (QueriesInfo.PropertyInfo propInfo in props)
                            {
                                string fieldName = propInfo.Attribute.FieldName;

                                if (DB.ValidateSqlName(fieldName) == false)
                                {
                                    throw new Exception("Invalid field name " + fieldName + " in class " + currentClass);
                                }

                                // The "{0}" placeholder is filled later with the row index, e.g.
                                // ":id{0}" becomes ":id0", ":id1" and so on, matching the names
                                // MultipleSerialize gives each row's values.
                                string paramName = ":" + fieldName + "{0}";

                                // Key fields feed the WHERE conditions of key-based statements and
                                // the VALUES column list of the multi-row delete, and are kept as
                                // PropertyInfo for binding key values.
                                if (propInfo.Attribute.IsKey)
                                {
                                    keysParams.Add(fieldName);
                                    keyProps.Add(propInfo);

                                    AddValueToStringList(ref upsertKeys, fieldName);
                                    AddValueToStringList(ref keyParams, paramName);
                                }

                                // fields and paramValues take every field, the serial one
                                // included, because the multi-row update and upsert match rows on
                                // all columns supplied in VALUES.
                                AddValueToStringList(ref fields, fieldName);
                                AddValueToStringList(ref paramValues, paramName);

                                // A serial column is generated by the database, so it is left out
                                // of INSERT columns and SET lists and only remembered for
                                // RETURNING.
                                if (propInfo.Attribute.IsSerial == false)
                                {
                                    Type fieldType = propInfo.Property.PropertyType;
                                    DBType dbType = propInfo.Attribute.FieldType;

                                    string cast = null;

                                    // An array DB type needs a matching CLR element type: a
                                    // List<T> is checked by its T, a CLR array by its whole array
                                    // type, and any other property type is rejected at start-up.
                                    if (dbType.IsGenericArray())
                                    {
                                        DBType arrayDBType = dbType.GetGenericArrayType();
                                        if (fieldType.IsGenericList())
                                        {
                                            Type listType = fieldType.GetGenericArguments()[0];
                                            if (CheckArrayAndListType(arrayDBType, listType) == false)
                                            {
                                                throw new Exception("Type " + fieldType + " not valid for DB array!");
                                            }
                                        }
                                        else if (fieldType.IsArray)
                                        {
                                            if (CheckArrayAndListType(arrayDBType, fieldType) == false)
                                            {
                                                throw new Exception("Type " + fieldType + " not valid for DB array!");
                                            }
                                        }
                                        else
                                        {
                                            throw new Exception("Invalid type " + fieldType + " for DB array!");
                                        }
                                    }
                                    else if (IsPropertyClass(fieldType) && (fieldType != typeof(string)) && (dbType == DBType.Text))
                                    {
                                        // A class or interface stored in a text column is passed
                                        // as a JSON string; the SQL side casts the parameter to
                                        // json, e.g. "(:data)::json".
                                        cast = "json";
                                    }

                                    // Builds the plain value expression for single-row statements,
                                    // e.g. ":name", or "(:data)::json" when a cast is set.
                                    string valueName = ApplyCastAndPrefixToField(fieldName, cast, ":");

                                    // Key columns identify the row, so they appear only in WHERE
                                    // conditions and never in SET lists; the "c." variant reads
                                    // from the VALUES alias of multi-row statements.
                                    if (propInfo.Attribute.IsKey == false)
                                    {
                                        AddValueToStringList(ref setParams, fieldName + " = " + valueName);
                                        AddValueToStringList(ref upsertSetParams, fieldName + " = " + ApplyCastAndPrefixToField(fieldName, cast, "c."));
                                    }

                                    AddValueToStringList(ref upsertValues, paramName);

                                    AddValueToStringList(ref insertFields, fieldName);
                                    AddValueToStringList(ref insertValues, valueName);

                                    // Same SET assignments, but read from the EXCLUDED pseudo-row
                                    // with the same casts applied.
                                    AddValueToStringList(ref setExcludedParams, fieldName + " = " + ApplyCastAndPrefixToField(fieldName, cast, "EXCLUDED."));
                                }
                                else
                                {
                                    // Only one serial field is accepted per class, counted across
                                    // the whole hierarchy, because INSERT ... RETURNING returns a
                                    // single value.
                                    if (hasSerial == true)
                                    {
                                        throw new Exception(descType + " has set more then one (IsSerial = true)!");
                                    }

                                    serialName = fieldName;
                                    hasSerial = true;
                                }
                            }

                            currentClass = currentClass.BaseType;
                        }

                        // Key-based statements would have an empty WHERE condition without keys;
                        // the check compares the whole AllowedQueries value for equality, so it
                        // throws only when exactly one of these kinds is set.
                        if (keysParams.Count == 0)
                        {
                            if (dbTable.AllowedQueries == DBQueryType.Delete ||
                                dbTable.AllowedQueries == DBQueryType.Get ||
                                dbTable.AllowedQueries == DBQueryType.Update ||
                                dbTable.AllowedQueries == DBQueryType.MultipleUpdate ||
                                dbTable.AllowedQueries == DBQueryType.MultipleDelete ||
                                dbTable.AllowedQueries == DBQueryType.MultipleUpsert)
                            {
                                throw new Exception(descType + " has not set no one (IsKey = true)!");
                            }
                        }

                        // Condition for single-row key statements, e.g. keys id and code give "id
                        // = :id AND code = :code".
                        string condition = CreateKeysContidion(keysParams, "", ":");


                        // Only the kinds whose flag is set in AllowedQueries get a statement, so a
                        // lookup after CheckQuery always finds an entry.
                        SMDictionary<DBQueryType, Query> queries = new SMDictionary<DBQueryType, Query>();
                        //Delete
                        if (allowedQueries.HasFlag(DBQueryType.DeleteAll))
                        {
                            string queryText = "DELETE FROM " + dbTable.TableName + ";";
                            queries.Add(DBQueryType.DeleteAll, new Query(queryText));
                        }

                        //Delete By Key
                        if (allowedQueries.HasFlag(DBQueryType.Delete))
                        {
                            string queryText = "DELETE FROM " + dbTable.TableName + " WHERE " + condition + ";";
                            queries.Add(DBQueryType.Delete, new Query(queryText));
                        }

                        //Insert
                        if (allowedQueries.HasFlag(DBQueryType.Insert))
                        {
                            string queryText = "INSERT INTO " + dbTable.TableName + " (" + insertFields + ") VALUES (" + insertValues + ") ";
                            // With a serial column the insert returns the generated value, which
                            // Insert reads through ExecuteScalar.
                            if (hasSerial == true)
                            {
                                queryText += " RETURNING " + serialName + ";";
                            }

                            queries.Add(DBQueryType.Insert, new Query(queryText));
                        }

                        //Insert multiple
                        if (allowedQueries.HasFlag(DBQueryType.MultipleInsert))
                        {
                            // "{0}" stays in the text and is replaced per call by GetValuesLists;
                            // the alias key_id is the column MultipleInsertReturning reads.
                            string queryText = "INSERT INTO " + dbTable.TableName + " (" + insertFields + ") VALUES {0} ";
                            if(hasSerial == true)
                            {
                                queryText += " RETURNING " + serialName + " as key_id;";
                            }

                            // Row template without the serial column, e.g. "(:name{0},:age{0})",
                            // matching insertFields.
                            queries.Add(DBQueryType.MultipleInsert, new MultipleQuery(queryText, "(" + upsertValues + ")"));
                        }

                        //Update multiple by key
                        if (allowedQueries.HasFlag(DBQueryType.MultipleUpdate))
                        {
                            // Joins the table to a VALUES list aliased c with every column,
                            // updates matching rows on all key columns and takes SET values from
                            // c, e.g. "c.id = t.id".
                            string queryText = "UPDATE " + dbTable.TableName + " AS t SET " + upsertSetParams + " FROM (VALUES {0}) as c(" + fields + ") WHERE " + CreateKeysContidion(keysParams, "c.", "t.") + ";";

                            queries.Add(DBQueryType.MultipleUpdate, new MultipleQuery(queryText, "(" + paramValues + ")"));
                        }

                        //Upser multiple by key
                        if (allowedQueries.HasFlag(DBQueryType.MultipleUpsert))
                        {
                            // Updates rows whose keys already exist, returns the used VALUES rows,
                            // then inserts only the rows that remain after EXCEPT ALL removes the
                            // updated ones, so each supplied row is either updated or inserted.
                            string queryText = @"
							WITH 
								values AS (
									SELECT * FROM (VALUES {0}) AS c(" + fields + @")
								),
								update AS (
									UPDATE " + dbTable.TableName + @" AS t 
									SET " + upsertSetParams + @"
									FROM values AS c
									WHERE " + CreateKeysContidion(keysParams, "c.", "t.") + @"
									RETURNING c.*
								)

							INSERT INTO " + dbTable.TableName + @" (" + insertFields + @") 
							(
								SELECT " + insertFields + @" FROM values 
								EXCEPT ALL
								SELECT " + insertFields + @" FROM update
							);
						";

                            queries.Add(DBQueryType.MultipleUpsert, new MultipleQuery(queryText, "(" + paramValues + ")"));
                        }

                        //Delete multiple by key
                        if (allowedQueries.HasFlag(DBQueryType.MultipleDelete))
                        {
                            // The VALUES list carries only key columns, and a row is deleted when
                            // some supplied key tuple matches it.
                            string queryText = "DELETE FROM " + dbTable.TableName + " AS t WHERE EXISTS(SELECT * FROM (VALUES {0}) AS c(" + upsertKeys + ") WHERE " + CreateKeysContidion(keysParams, "c.", "t.") + ");";
                            queries.Add(DBQueryType.MultipleDelete, new MultipleQuery(queryText, "(" + keyParams + ")"));
                        }

                        //Get all items
                        if (allowedQueries.HasFlag(DBQueryType.GetAll))
                        {
                            string queryText = "SELECT " + fields + " FROM " + dbTable.TableName + ";";
                            queries.Add(DBQueryType.GetAll, new Query(queryText));
                        }

                        //Get By Key
                        if (allowedQueries.HasFlag(DBQueryType.Get))
                        {
                            string queryText = "SELECT " + fields + " FROM " + dbTable.TableName + " WHERE " + condition + ";";
                            queries.Add(DBQueryType.Get, new Query(queryText));
                        }

                        //Update By Key
                        if (allowedQueries.HasFlag(DBQueryType.Update))
                        {
                            string queryText = "UPDATE " + dbTable.TableName + " SET " + setParams + " WHERE " + condition + ";";
                            queries.Add(DBQueryType.Update, new Query(queryText));
                        }

                        // Property and key lists are stored in discovery order, which is the
                        // column order used by Deserialize and Serialize.
                        QueriesInfo queryInfo = new QueriesInfo(allowedQueries, queries, allProps, keyProps);
                        s_queries.Add(descType, queryInfo);
                    }
                
            }
        }

        /// <summary>
        /// Appends value with a separator only when the list already has content, e.g. "" then "a"
        /// then "b" gives "a,b".
        /// </summary>
        static void AddValueToStringList(ref string stringList, string value, char div = ',')
        {
            if (stringList.Length > 0)
            {
                stringList += div;
            }
            stringList += value;
        }

        /// <summary>
        /// Without a cast gives prefix plus name, e.g. "c.name"; with one wraps and casts, e.g.
        /// "(c.data)::json".
        /// </summary>
        static string ApplyCastAndPrefixToField(string fieldName, string cast, string prefix)
        {
            return string.IsNullOrEmpty(cast) ? (prefix + fieldName) : "(" + prefix + fieldName + ")::" + cast;
        }

        #endregion QUERIES
        #region Deserialization

        /// <summary>
        /// Deserialize Dictionary to object
        /// </summary>
        /// <typeparam name="T">Destination class</typeparam>
        /// <param name="result">Dictionary with deserialize data</param>
        /// <returns>deserialized object or generic default</returns>
        public static T Deserialize<T>(Dictionary<string, object> result) where T : new()
        {
            // An empty row means no data, so default(T) is returned instead of a new instance with
            // untouched properties.
            return result.Count <= 0 ? default(T) : Deserialize(new T(), result);
        }

        /// <summary>
        /// Deserialize Dictionary to object
        /// </summary>
        /// <typeparam name="T">Destination class</typeparam>
        /// <param name="desc">Destination object</param>
        /// <param name="result">Dictionary with deserialize data</param>
        /// <returns>deserialized object or generic default</returns>
        public static T Deserialize<T>(T desc, Dictionary<string, object> result)
        {
            // Fills the given object in place; an empty row returns default(T) and leaves desc
            // unchanged.
            return result.Count <= 0 ? default(T) : Deserialize(desc, typeof(T), result);
        }

        /// <summary>
        /// Deserialize Dictionary to object
        /// </summary>
        /// <param name="descType">Destination class type</param>
        /// <param name="result">Dictionary with deserialize data</param>
        /// <returns>deserialized object or generic default</returns>
        public static object Deserialize(Type descType, Dictionary<string, object> result)
        {
            // Non-generic form for callers that only have a Type; the instance comes from the
            // parameterless constructor and an empty row gives the type's default value.
            return result.Count <= 0 ? descType.GetDefaultValue() : Deserialize(Activator.CreateInstance(descType), descType, result);
        }

        /// <summary>
        /// Rows that produce null, such as empty rows for a reference type, are dropped, so the
        /// result can be shorter than the input.
        /// </summary>
        public static SMList<T> Deserialize<T>(SMList<SMDictionary<string, object>> results) where T : new()
        {
            SMList<T> deserializedResults = new SMList<T>();
            foreach (SMDictionary<string, object> result in results)
            {
                T val = Deserialize<T>(result);
                if (val != null)
                {
                    deserializedResults.Add(val);
                }
            }
            return deserializedResults;
        }

        /// <summary>
        /// Same as above but appends into a list owned by the caller, keeping its existing items.
        /// </summary>
        public static void Deserialize<T>(SMList<SMDictionary<string, object>> serializedResults, SMList<T> deserializedResults) where T : new()
        {
            foreach (var result in serializedResults)
            {
                var val = Deserialize<T>(result);
                if (val != null)
                {
                    deserializedResults.Add(val);
                }
            }
        }

        /// <summary>
        /// Adds into an untyped IList, so the caller must pass a list that accepts instances of
        /// descType.
        /// </summary>
        public static void Deserialize(SMList<SMDictionary<string, object>> results, Type descType, IList descs)
        {
            foreach (SMDictionary<string, object> result in results)
            {
                object val = Deserialize(descType, result);
                if (val != null)
                {
                    descs.Add(val);
                }
            }
        }

        #endregion Deserialization

        #region Serialization
        /// <summary>
        /// Serialize multiple typed objects to params container with suffix "_[NUM]" at end of each field
        /// </summary>
        /// <typeparam name="T">Collection contents type</typeparam>
        /// <param name="listObj">Collection contents objects</param>
        /// <param name="withSerial">If true will serialize SerialKey properties</param>
        /// <param name="predicate">If not null - use to check properies on serialization</param>
        /// <returns></returns>
        public static SMDictionary<string, DBValue> MultipleSerialize<T>(ICollection<T> listObj, bool withSerial, Predicate<DBFieldAttribute> predicate = null)
        {
            // Each item is serialized with its position as suffix, so row 0 yields ":name0" and
            // row 1 yields ":name1", matching the row templates expanded by GetValuesLists; the
            // collection's enumeration order decides the indices.
            SMDictionary<string, DBValue> values = new SMDictionary<string, DBValue>();
            int i = 0;
            foreach (T obj in listObj)
            {
                Serialize<T>(values, obj, withSerial, i.ToString(), predicate);
                ++i;
            }
            return values;
        }

        /// <summary>
        /// Serialize typed object to params container
        /// </summary>
        /// <typeparam name="T">Object type</typeparam>
        /// <param name="obj">Object instance</param>
        /// <param name="withSerial">If true will serialize SerialKey properties</param>
        /// <returns></returns>
        public static SMDictionary<string, DBValue> Serialize<T>(T obj, bool withSerial)
        {
            // Empty suffix gives names like ":name", matching the single-row statement text.
            SMDictionary<string, DBValue> values = new SMDictionary<string, DBValue>();
            Serialize(values, obj, withSerial, "");
            return values;
        }

        #endregion Serialization
        #region Database

        /// <summary>
        /// Returns the count reported by the provider's DeleteData.
        /// </summary>
        public static int DeleteAll<T>(this IDBProvider connection)
        {
            CheckQuery<T>(DBQueryType.DeleteAll);
            Query query = s_queries[typeof(T)].Queries[DBQueryType.DeleteAll];
            return connection.DeleteData(query.QueryText);
        }

        /// <summary>
        /// Binds keyValue to the one key field; CheckSingleKey inside GetValuesWithSingleKey throws
        /// for classes with none or several keys.
        /// </summary>
        public static int DeleteByKey<T>(this IDBProvider connection, object keyValue)
        {
            CheckQuery<T>(DBQueryType.Delete);
            Query query = s_queries[typeof(T)].Queries[DBQueryType.Delete];

            var values = GetValuesWithSingleKey<T>(keyValue);
            return connection.DeleteData(query.QueryText, values);
        }

        /// <summary>
        /// Reads all key values from obj, so it also works for composite keys.
        /// </summary>
        public static int DeleteByKey<T>(this IDBProvider connection, T obj) where T : new()
        {
            CheckQuery<T>(DBQueryType.Delete);
            Query query = s_queries[typeof(T)].Queries[DBQueryType.Delete];

            var values = GetValuesWithKeys(obj);
            return connection.DeleteData(query.QueryText, values);
        }

        /// <summary>
        /// Serial properties are left out of the parameters because the INSERT text has no serial
        /// column.
        /// </summary>
        public static int Insert<T>(this IDBProvider connection, T obj)
        {
            CheckQuery<T>(DBQueryType.Insert);
            Query query = s_queries[typeof(T)].Queries[DBQueryType.Insert];
            object res = connection.ExecuteScalar(query.QueryText, Serialize(obj, false));
            // With no RETURNING clause the scalar is null and 1 is returned; otherwise the
            // returned serial value is returned.
            return res == null ? 1 : (int)res;
        }

        /// <summary>
        /// An empty collection returns before any check, so no statement is sent for zero rows.
        /// </summary>
        public static void MultipleInsert<T>(this IDBProvider connection, ICollection<T> listObj)
        {
            if(listObj.Count == 0)
            {
                return;
            }
            CheckQuery<T>(DBQueryType.MultipleInsert);
            MultipleQuery query = (MultipleQuery)s_queries[typeof(T)].Queries[DBQueryType.MultipleInsert];
            string queryText = query.QueryText;
            // Expands the row template once per item, e.g. 2 items turn "(:a{0})" into
            // "(:a0),(:a1)".
            string queryValues = GetValuesLists(query.Values, listObj.Count);
            queryText = string.Format(queryText, queryValues);
            connection.NonQuery(queryText, MultipleSerialize(listObj, false));
        }

        /// <summary>
        /// Returns one generated key per inserted row, read from the key_id column; an empty input
        /// returns an empty list without contacting the database.
        /// </summary>
        public static SMList<int> MultipleInsertReturning<T>(this IDBProvider connection, ICollection<T> listObj)
        {
            if (listObj.Count == 0)
            {
                return new SMList<int>(0);
            }
            CheckQuery<T>(DBQueryType.MultipleInsert);
            MultipleQuery query = (MultipleQuery)s_queries[typeof(T)].Queries[DBQueryType.MultipleInsert];
            string queryText = query.QueryText;
            string queryValues = GetValuesLists(query.Values, listObj.Count);
            queryText = string.Format(queryText, queryValues);

            SMList<SMDictionary<string, object>> results = new SMList<SMDictionary<string, object>>();

            connection.LoadData(queryText, results, MultipleSerialize(listObj, false));

            // key_id exists only when the class has a serial field, since only then is the
            // RETURNING clause generated.
            SMList<int> keys = results.ConvertAll(p => p.GetInt("key_id"));

            return keys;
        }

        /// <summary>
        /// Returns 0 for an empty collection without running the statement.
        /// </summary>
        public static int MultipleUpsertByKey<T>(this IDBProvider connection, ICollection<T> listObj)
        {
            if(listObj.Count == 0)
            {
                return 0;
            }
            CheckQuery<T>(DBQueryType.MultipleUpsert);
            MultipleQuery query = (MultipleQuery)s_queries[typeof(T)].Queries[DBQueryType.MultipleUpsert];
            string queryText = query.QueryText;
            string queryValues = GetValuesLists(query.Values, listObj.Count);
            queryText = string.Format(queryText, queryValues);

            // withSerial is true because the upsert's VALUES columns include the serial field as
            // well.
            return connection.UpdateData(queryText, MultipleSerialize<T>(listObj, true));
        }

        /// <summary>
        /// Formats the template with indices 0 through rowCount-1 and joins them with commas;
        /// rowCount must be at least 1, as index 0 is always written.
        /// </summary>
        private static string GetValuesLists(string valuesList, int rowCount)
        {
            StringBuilder builder = new StringBuilder(string.Format(valuesList, 0));
            for(int i = 1; i < rowCount; ++i)
            {
                builder.Append(',').Append(string.Format(valuesList, i));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Loads every row of the table and turns each one into a new T.
        /// </summary>
        public static SMList<T> SelectAll<T>(this IDBProvider connection) where T : new()
        {
            CheckQuery<T>(DBQueryType.GetAll);
            Query query = s_queries[typeof(T)].Queries[DBQueryType.GetAll];

            SMList<SMDictionary<string, object>> results = new SMList<SMDictionary<string, object>>();

            connection.LoadData(query.QueryText, results);

            return Deserialize<T>(results);
        }

        /// <summary>
        /// An empty row from LoadSingleRow yields default(T).
        /// </summary>
        public static T SelectSingleByKey<T>(this IDBProvider connection, object keyValue) where T : new()
        {
            CheckQuery<T>(DBQueryType.Get);
            Query query = s_queries[typeof(T)].Queries[DBQueryType.Get];

            SMDictionary<string, object> result = new SMDictionary<string, object>();

            SMDictionary<string, DBValue> paramValues = GetValuesWithSingleKey<T>(keyValue);
            connection.LoadSingleRow(query.QueryText, result, paramValues);

            return Deserialize<T>(result);
        }

        /// <summary>
        /// Key values come from obj, and the loaded row is written back into that same object.
        /// </summary>
        public static T SelectSingleByKey<T>(this IDBProvider connection, T obj) where T : new()
        {
            CheckQuery<T>(DBQueryType.Get);
            Query query = s_queries[typeof(T)].Queries[DBQueryType.Get];

            SMDictionary<string, object> result = new SMDictionary<string, object>();
            SMDictionary<string, DBValue> paramValues = GetValuesWithKeys(obj);

            connection.LoadSingleRow(query.QueryText, result, paramValues);

            // Returns obj filled with the row, or default(T) when no row was found.
            return Deserialize(obj, result);
        }

        /// <summary>
        /// Uses the Get statement but loads every matching row, so a key that is not unique returns
        /// all rows that share it.
        /// </summary>
        public static SMList<T> SelectAllByKey<T>(this IDBProvider connection, object keyValue) where T : new()
        {
            CheckQuery<T>(DBQueryType.Get);
            Query query = s_queries[typeof(T)].Queries[DBQueryType.Get];

            SMList<SMDictionary<string, object>> results = new SMList<SMDictionary<string, object>>();

            SMDictionary<string, DBValue> paramValues = GetValuesWithSingleKey<T>(keyValue);
            connection.LoadData(query.QueryText, results, paramValues);

            return Deserialize<T>(results);
        }

        /// <summary>
        /// Like the overload above, with key values taken from obj; results are new instances, not
        /// obj.
        /// </summary>
        public static SMList<T> SelectAllByKey<T>(this IDBProvider connection, T obj) where T : new()
        {
            CheckQuery<T>(DBQueryType.Get);
            Query query = s_queries[typeof(T)].Queries[DBQueryType.Get];

            SMList<SMDictionary<string, object>> results = new SMList<SMDictionary<string, object>>();

            SMDictionary<string, DBValue> paramValues = GetValuesWithKeys(obj);

            connection.LoadData(query.QueryText, results, paramValues);

            return Deserialize<T>(results);
        }
        /// <summary>
        /// Binds all fields including serial; the statement only uses the SET fields and the key
        /// parameters.
        /// </summary>
        public static int UpdateSingleByKey<T>(this IDBProvider connection, T obj)
        {
            CheckQuery<T>(DBQueryType.Update);
            Query query = s_queries[typeof(T)].Queries[DBQueryType.Update];

            // withSerial true keeps a serial key available for the WHERE condition.
            SMDictionary<string, DBValue> paramValues = Serialize(obj, true);
            return connection.UpdateData(query.QueryText, paramValues);
        }

        /// <summary>
        /// Returns 0 for an empty collection; otherwise returns the count reported by UpdateData.
        /// </summary>
        public static int MultipleUpdateByKey<T>(this IDBProvider connection, ICollection<T> listObj)
        {
            if(listObj.Count == 0)
            {
                return 0;
            }
            CheckQuery<T>(DBQueryType.MultipleUpdate);
            MultipleQuery query = (MultipleQuery)s_queries[typeof(T)].Queries[DBQueryType.MultipleUpdate];
            string queryText = query.QueryText;
            string queryValues = GetValuesLists(query.Values, listObj.Count);
            queryText = string.Format(queryText, queryValues);

            return connection.UpdateData(queryText, MultipleSerialize(listObj, true));
        }

        /// <summary>
        /// Returns 0 for an empty collection without running the statement.
        /// </summary>
        public static int MultipleDeleteByKey<T>(this IDBProvider connection, ICollection<T> listObj)
        {
            if (listObj.Count == 0)
            {
                return 0;
            }

            CheckQuery<T>(DBQueryType.MultipleDelete);
            MultipleQuery query = (MultipleQuery)s_queries[typeof(T)].Queries[DBQueryType.MultipleDelete];
            string values = GetValuesLists(query.Values, listObj.Count);
            string queryText = string.Format(query.QueryText, values);

            // The predicate limits parameters to key fields, matching the key-only row template;
            // withSerial true keeps a serial key among them.
            return connection.DeleteData(queryText, MultipleSerialize(listObj, true, attr => attr.IsKey));
        }

        /// <summary>
        /// Takes raw key values instead of objects, so the class must have exactly one key field.
        /// </summary>
        public static int MultipleDeleteByKey<T>(this IDBProvider connection, IList keyList)
        {
            if (keyList.Count == 0)
            {
                return 0;
            }

            CheckQuery<T>(DBQueryType.MultipleDelete);
            // Must run before desc.Keys[0] is read, so a class with no key fails with a clear
            // message instead of an index error.
            CheckSingleKey<T>();

            var desc = s_queries[typeof(T)];

            var keyFieldInfo = desc.Keys[0];

            MultipleQuery query = (MultipleQuery)desc.Queries[DBQueryType.MultipleDelete];
            string values = GetValuesLists(query.Values, keyList.Count);
            string queryText = string.Format(query.QueryText, values);

            SMDictionary<string, DBValue> valuesDict = new SMDictionary<string, DBValue>();
            for (int i = 0; i < keyList.Count; ++i)
            {
                // Each key gets the row index as suffix, e.g. ":id0", ":id1", matching the
                // expanded template.
                Serialize(keyFieldInfo, keyList[i], i.ToString(), valuesDict);
            }

            return connection.DeleteData(queryText, valuesDict);
        }

        /// <summary>
        /// Guards every data method: an unregistered type or a query kind whose flag is missing
        /// from AllowedQueries throws InvalidDataException before any SQL is sent.
        /// </summary>
        private static void CheckQuery<T>(DBQueryType query)
        {
            if (s_queries.ContainsKey(typeof(T)) == false)
            {
                throw new InvalidDataException("Serialization for " + typeof(T) + " is not available. Class must has DBFieldAttribute.");
            }

            if (s_queries[typeof(T)].AllowedQueries.HasFlag(query) == false)
            {
                throw new InvalidDataException(query + " executing is not allowed for " + typeof(T) + " by itself.");
            }
        }

        /// <summary>
        /// Enforces exactly one key field; both zero and several keys throw
        /// InvalidOperationException.
        /// </summary>
        private static void CheckSingleKey<T>()
        {
            var info = s_queries[typeof(T)];
            if (info.Keys.Count > 1)
            {
                throw new InvalidOperationException("Class " + typeof(T) + " contains multiple keys, but method must be used only with single key!");
            }
            if (info.Keys.Count == 0)
            {
                throw new InvalidOperationException("Class " + typeof(T) + " doen't contains key, but method must be used only with single key!");
            }
        }

        /// <summary>
        /// The parameter name has no suffix, matching the single-row condition, e.g. ":id".
        /// </summary>
        private static SMDictionary<string, DBValue> GetValuesWithSingleKey<T>(object key)
        {
            CheckSingleKey<T>();

            var keyInfo = s_queries[typeof(T)].Keys[0];

            // The raw key is wrapped with the key field's DB type, with no list or JSON
            // conversion.
            SMDictionary<string, DBValue> paramValues = new SMDictionary<string, DBValue>
            {
                { ":" + keyInfo.Attribute.FieldName, new DBValue(key, keyInfo.Attribute.FieldType) }
            };

            return paramValues;
        }

        /// <summary>
        /// Reads each key property from obj by reflection, so the parameter count equals the number
        /// of keys.
        /// </summary>
        private static SMDictionary<string, DBValue> GetValuesWithKeys<T>(T obj)
        {
            Type descType = typeof(T);
            QueriesInfo queryInfo = s_queries[descType];
            SMDictionary<string, DBValue> paramValues = new SMDictionary<string, DBValue>(queryInfo.Keys.Count);

            foreach (QueriesInfo.PropertyInfo keyInfo in queryInfo.Keys)
            {
                paramValues.Add(":" + keyInfo.Attribute.FieldName, new DBValue(keyInfo.Property.GetValue(obj, null), keyInfo.Attribute.FieldType));
            }

            return paramValues;
        }

        /// <summary>
        /// Joins equality tests with AND, e.g. keys [a, b] with "c." and "t." give "c.a = t.a AND
        /// c.b = t.b"; no keys give an empty string.
        /// </summary>
        static string CreateKeysContidion(ICollection<string> keys, string prefix1 = "", string prefix2 = ":")
        {
            StringBuilder keysCondition = new StringBuilder();

            int i = 0;
            foreach (string key in keys)
            {
                if (i > 0)
                {
                    keysCondition.Append(" AND ");
                }

                keysCondition.Append(prefix1).Append(key).Append(" = ").Append(prefix2).Append(key);
                ++i;
            }

            return keysCondition.ToString();
        }

        #endregion Database
        #region Exposure
        /// <summary>
        /// Reads the cache directly, without CheckQuery, so the type must already be registered.
        /// </summary>
        public static bool HasQuery(Type descType, DBQueryType queryType)
        {
            return s_queries[descType].Queries.ContainsKey(queryType);
        }

        /// <summary>
        /// Returns the stored text as is; multi-row statements still contain their "{0}"
        /// placeholder.
        /// </summary>
        public static string GetQuery(Type descType, DBQueryType queryType)
        {
            return s_queries[descType].Queries[queryType].QueryText;
        }

        #endregion Exposure

        #region Utils
        /// <summary>
        /// Classes and interfaces go through JSON, so callers exclude string explicitly, since
        /// string is also a class.
        /// </summary>
        static bool IsPropertyClass(Type propertyType)
        {
            return propertyType.IsClass || propertyType.IsInterface;
        }

        /// <summary>
        /// Maps the DB element type to the CLR element type, e.g. Integer to int; a List&lt;int&gt;
        /// is checked as int, an int[] as int[] via MakeArrayType. Other DB types are never valid
        /// array elements.
        /// </summary>
        static bool CheckArrayAndListType(DBType dbType, Type type)
        {
            Type checkType;
            switch (dbType)
            {
                case DBType.SmallInt:
                    checkType = typeof(short);
                    break;
                case DBType.Integer:
                    checkType = typeof(int);
                    break;
                case DBType.BigInt:
                    checkType = typeof(long);
                    break;
                case DBType.Numeric:
                    checkType = typeof(decimal);
                    break;
                case DBType.Text:
                    checkType = typeof(string);
                    break;
                default:
                    return false;
            }

            return type == (type.IsArray ? checkType.MakeArrayType() : checkType);
        }

        /// <summary>
        /// Fills desc from one result row, walking every registered property, so each property's
        /// column must be present.
        /// </summary>
        static T Deserialize<T>(T desc, Type descType, IDictionary<string, object> result)
        {
            // Boxing to object lets SetValue change the same instance; for a struct T the changes
            // land on the boxed copy that is returned.
            object objDesc = desc;
            
            foreach (QueriesInfo.PropertyInfo prop in s_queries[descType].Properties)
            {
                // A missing column fails at once rather than leaving the property unset.
                if (result.ContainsKey(prop.Attribute.FieldName) == false)
                {
                    throw new KeyNotFoundException("key " + prop.Attribute.FieldName + " not found in results");
                }

                Type type = prop.Property.PropertyType;
                string propName = prop.Property.Name;
                DBType dbType = prop.Attribute.FieldType;
                object item = result[prop.Attribute.FieldName];

                if (dbType.IsArray())
                {
                    // An object[] can only be an empty array after JSON parsing; it is replaced by
                    // a new empty instance of the property's type, and a non-empty one throws.
                    if (item.GetType() == typeof(object[]))
                    {
                        if((item as Array).Length > 0)
                        {
                            throw new Exception("This HACK only for empty array after JSON deserialize!");
                        }
                        item = Activator.CreateInstance(type);
                    }
                    else
                    {
                        // For a list property the loaded array is handed to the list type's
                        // constructor; array properties and DBNull pass through unchanged.
                        if (type.IsArray == false && !(item is DBNull))
                        {
                            item = Activator.CreateInstance(type, item);
                        }
                    }
                }
                else if (IsPropertyClass(type) && type != typeof(string))
                {
                    if (dbType != DBType.Text && dbType != DBType.Json && dbType != DBType.Jsonb)
                    {
                        throw new Exception("Deserialization from class " + type + " available only from JSON (json, jsonb, text(deprecated))!");
                    }

                    // A JSON column may arrive as a string or already parsed into a dictionary or
                    // list; both are applied onto the existing child object, so the property must
                    // already hold a non-null instance.
                    string jsonStr = item as string;
                    if (jsonStr != null)
                    {
                        object child = prop.Property.GetValue(objDesc, null);
                        Assert.Test(child != null, "obj is NULL");
                        item = Singleton<JsonSerializator>.Instance.Deserialize(child, jsonStr);
                    }
                    else
                    {
                        Assert.TestStrong(item is IDictionary || item is IList, "invalid type parsedJsonObj " + item.GetType());
                        object child = prop.Property.GetValue(objDesc, null);
                        Assert.Test(child != null, "obj is NULL");
                        item = Singleton<JsonSerializator>.Instance.Deserialize(child, item);
                    }
                }
                else if (type.IsEnum && dbType == DBType.Text)
                {
                    // Enums stored as text are parsed by member name.
                    item = Enum.Parse(type, (string)item);
                }
                else
                {
                    string strValue = item as string;
                    if (strValue != null && prop.Property.PropertyType == typeof(DateTime))
                    {
                        // The strings "infinity" and "-infinity" map to DateTime.MaxValue and
                        // MinValue; any other string goes through DateTime.Parse.
                        switch (strValue)
                        {
                            case "infinity":
                                item = DateTime.MaxValue;
                                break;
                            case "-infinity":
                                item = DateTime.MinValue;
                                break;
                            default:
                                item = DateTime.Parse(strValue);
                                break;
                        }
                    }
                }

				// DBNull becomes null only for nullable or reference types; for a plain value type
				// it is kept and reaches SetValue.
				if (item is DBNull && (type.IsNullable() || TypeExtentions.IsValueType(type) == false))
                {
                    item = null;
                }

                // A failed assignment is logged with class and property name, then rethrown so the
                // caller still sees it.
                try
                {
                    prop.Property.SetValue(objDesc, item, null);
                }
                catch (Exception ex)
                {
                    Logger.LogError("Can't set " + descType + "." + propName + ". Error: " + ex);
                    throw;
                }

                // Each assigned value that implements IDeserializationCallback is notified right
                // after it is set.
                IDeserializationCallback callback = item as IDeserializationCallback;
                if (callback != null)
                {
                    callback.OnDeserialization(null);
                }
            }

            // The object itself is notified last, after all of its properties have been filled.
            IDeserializationCallback descCallback = objDesc as IDeserializationCallback;
            if (descCallback != null)
            {
                descCallback.OnDeserialization(null);
            }

            return (T)objDesc;
        }

        /// <summary>
        /// Adds one parameter named ":" + field + suffix, converting the value the way Deserialize
        /// expects to read it back.
        /// </summary>
        static void Serialize(QueriesInfo.PropertyInfo prop, object value, string suffix, SMDictionary<string, DBValue> values)
        {
            Type type = prop.Property.PropertyType;
            DBType dbType = prop.Attribute.FieldType;

            if (dbType.IsArray())
            {
                // A List value is copied into an object[] through IList so the provider receives
                // an array.
                if (type.IsArray == false)
                {
                    value = (value as IList).Cast<object>().ToArray();
                }
                values.Add(":" + prop.Attribute.FieldName + suffix, new DBValue(value, dbType));
            }
            else if (IsPropertyClass(type) && type != typeof(string))
            {
                if (dbType != DBType.Text && dbType != DBType.Json && dbType != DBType.Jsonb)
                {
                    throw new Exception("Serialization from class " + type + " available only to JSON (json, jsonb, text(deprecated))!");
                }
                // Classes and interfaces are stored as a JSON string with the field's declared DB
                // type; any other DB type throws.
                string jsonStr = Singleton<JsonSerializator>.Instance.Serialize(value);
                values.Add(":" + prop.Attribute.FieldName + suffix, new DBValue(jsonStr, dbType));
            }
            else if (type.IsEnum && prop.Attribute.FieldType == DBType.Text)
            {
                // An enum in a text column is stored by its member name, the form Enum.Parse reads
                // back.
                values.Add(":" + prop.Attribute.FieldName + suffix, new DBValue(value.ToString(), dbType));
            }
            else
            {
                values.Add(":" + prop.Attribute.FieldName + suffix, new DBValue(value, dbType));
            }
        }

        /// <summary>
        /// Uses typeof(T), so the cache entry is found by the static type argument, not the runtime
        /// type of obj.
        /// </summary>
        static void Serialize<T>(SMDictionary<string, DBValue> values, T obj, bool withSerial, string suffix, Predicate<DBFieldAttribute> predicate = null)
        {
            QueriesInfo res = s_queries[typeof(T)];
            foreach (QueriesInfo.PropertyInfo prop in res.Properties)
            {
                // A predicate, when given, filters fields first, e.g. the multi-row delete keeps
                // only keys.
                if (predicate != null && !predicate(prop.Attribute))
                {
                    continue;
                }
                // Serial fields are skipped unless requested, because INSERT statements have no
                // serial column to bind.
                if (withSerial == false && prop.Attribute.IsSerial == true)
                {
                    continue;
                }
                object item = prop.Property.GetValue(obj, null);

                Serialize(prop, item, suffix, values);
            }
        }

        /// <summary>
        /// Lists every class that was registered during initialization.
        /// </summary>
        public static IEnumerable<Type> DescTypes
        {
            get
            {
                return s_queries.Keys;
            }
        }
        #endregion Utils

        /// <summary>
        /// Everything generated for one DBTable class; all members are set once in the constructor
        /// and never changed.
        /// </summary>
        private class QueriesInfo
        {
            public QueriesInfo(DBQueryType allowedQueries, SMDictionary<DBQueryType, Query> queries, SMList<PropertyInfo> properties, SMList<PropertyInfo> keys)
            {
                AllowedQueries = allowedQueries;
                Queries = queries;
                Properties = properties;
                Keys = keys;
            }

            public DBQueryType AllowedQueries { get; private set; }
            public SMDictionary<DBQueryType, Query> Queries { get; private set; }
            public SMList<PropertyInfo> Properties { get; private set; }
            public SMList<PropertyInfo> Keys { get; private set; }

            /// <summary>
            /// Pairs a property with its DBFieldAttribute so the column name, DB type and key or
            /// serial flags travel with the reflection handle.
            /// </summary>
            public class PropertyInfo
            {
                public PropertyInfo(DBFieldAttribute attr, System.Reflection.PropertyInfo prop)
                {
                    Attribute = attr;
                    Property = prop;
                }
                public DBFieldAttribute Attribute { get; private set; }
                public System.Reflection.PropertyInfo Property { get; private set; }
            }
        }

        /// <summary>
        /// Final SQL text for single-row statements, or text still holding "{0}" when used as a
        /// MultipleQuery.
        /// </summary>
        private class Query
        {
            public Query(string queryText)
            {
                QueryText = queryText;
            }
            public string QueryText { get; private set; }
        }

        /// <summary>
        /// Adds the per-row template that GetValuesLists expands before it is substituted into the
        /// "{0}" of QueryText.
        /// </summary>
        private class MultipleQuery : Query
        {
            public MultipleQuery(string query, string values) : base(query)
            {
                Values = values;
            }
            /// <summary>
            /// Row template with "{0}" where the row index goes, e.g. "(:id{0},:name{0})".
            /// </summary>
            public string Values { get; private set; }
        }

    }
}
