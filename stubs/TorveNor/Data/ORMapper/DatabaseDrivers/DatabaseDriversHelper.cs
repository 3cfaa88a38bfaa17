// Stand-in for the platform's type TorveNor.Data.ORMapper.DatabaseDrivers.DatabaseDriversHelper.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using TorveNor.ServiceLayer.Services.ContextData;

namespace TorveNor.Data.ORMapper.DatabaseDrivers
{
    /// <summary>
    /// Reads a customer database's structure and runs statements on it, given its type and
    /// connection string. PostgreSQL goes through the Npgsql package, which the program that uses
    /// it ships (it is found by name); other kinds have no driver here. Structure comes from the
    /// standard information_schema views.
    /// </summary>
    public static class DatabaseDriversHelper
    {
        private const string SystemSchemas = "('pg_catalog', 'information_schema', 'pg_toast')";

        public static void TestConnection(DataBaseTypeEnum databaseType, string connectionString)
        {
            using (DbConnection connection = Open(databaseType, connectionString))
            {
            }
        }

        public static DBTableInfo[] GetAllTableInfo(DataBaseTypeEnum databaseType, string connectionString, string flowId = null)
        {
            return GetTables(databaseType, connectionString, "BASE TABLE").Select(t => new DBTableInfo(t.CatalogName, t.SchemaName, t.TableName)).ToArray();
        }

        public static DBTableInfo[] GetAllViewInfo(DataBaseTypeEnum databaseType, string connectionString, string flowId = null)
        {
            return GetTables(databaseType, connectionString, "VIEW").Select(t => new DBTableInfo(t.CatalogName, t.SchemaName, t.TableName)).ToArray();
        }

        public static DBFullTableInfo[] GetAllFullTableInfo(DataBaseTypeEnum databaseType, string connectionString, string flowId = null)
        {
            return GetFullTables(databaseType, connectionString, "BASE TABLE");
        }

        public static DBFullTableInfo[] GetAllFullViewInfo(DataBaseTypeEnum databaseType, string connectionString, string flowId = null)
        {
            return GetFullTables(databaseType, connectionString, "VIEW");
        }

        public static DBColumnInfo[] GetAllTableColumns(DataBaseTypeEnum databaseType, string connectionString, string tableName, string schemaName, string flowId = null)
        {
            using (DbConnection connection = Open(databaseType, connectionString))
            {
                return GetColumns(connection, tableName, schemaName);
            }
        }

        public static string[] GetAllKeyFieldNames(DataBaseTypeEnum databaseType, string connectionString, string tableName, string schemaName, string flowId = null)
        {
            using (DbConnection connection = Open(databaseType, connectionString))
            {
                return Query(connection,
                    "select kcu.column_name from information_schema.table_constraints tc join information_schema.key_column_usage kcu " +
                    "on kcu.constraint_name = tc.constraint_name and kcu.table_schema = tc.table_schema and kcu.table_name = tc.table_name " +
                    "where tc.constraint_type = 'PRIMARY KEY' and tc.table_name = @table and (@schema is null or tc.table_schema = @schema) order by kcu.ordinal_position",
                    new Dictionary<string, object> { { "table", tableName }, { "schema", Schema(schemaName) } },
                    r => Convert.ToString(r[0]));
            }
        }

        /// <summary>The table's auto-numbered column, or null when it has none.</summary>
        public static string GetIdentityColumn(DataBaseTypeEnum databaseType, string connectionString, string tableName, string schemaName, string flowId = null)
        {
            string rule = "(is_identity = 'YES' or column_default like 'nextval(%')";
            using (DbConnection connection = Open(databaseType, connectionString))
            {
                return Query(connection,
                    "select column_name from information_schema.columns where table_name = @table and (@schema is null or table_schema = @schema) and " + rule + " order by ordinal_position",
                    new Dictionary<string, object> { { "table", tableName }, { "schema", Schema(schemaName) } },
                    r => Convert.ToString(r[0])).FirstOrDefault();
            }
        }

        public static DBFullProcedureInfo[] GetAllFullProcedureInfo(DataBaseTypeEnum databaseType, string connectionString, string flowId = null)
        {
            using (DbConnection connection = Open(databaseType, connectionString))
            {
                var routines = Query(connection,
                    "select routine_schema, routine_name, specific_name from information_schema.routines where routine_schema not in " + SystemSchemas + " order by routine_schema, routine_name",
                    null, r => new { Schema = Convert.ToString(r[0]), Name = Convert.ToString(r[1]), Specific = Convert.ToString(r[2]) });
                return routines.Select(routine => new DBFullProcedureInfo
                {
                    SchemaName = routine.Schema,
                    ProcedureName = routine.Name,
                    Parameters = Query(connection,
                        "select parameter_name, data_type, parameter_mode from information_schema.parameters where specific_schema = @schema and specific_name = @name and parameter_name is not null order by ordinal_position",
                        new Dictionary<string, object> { { "schema", routine.Schema }, { "name", routine.Specific } },
                        r => new DBParameterInfo { Name = Convert.ToString(r[0]), DBType = Convert.ToString(r[1]), Direction = Convert.ToString(r[2]) })
                }).ToArray();
            }
        }

        /// <summary>Runs a query and returns its rows, at most <paramref name="limit"/> of them when given.</summary>
        public static DBQueryResult ExecuteWithResults(DataBaseTypeEnum databaseType, string connectionString, string query, DataPair[] parameters = null, int? limit = null, int timeout = 0)
        {
            using (DbConnection connection = Open(databaseType, connectionString))
            using (DbCommand command = Command(connection, query, parameters, timeout))
            using (DbDataReader reader = command.ExecuteReader())
            {
                string[] columns = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToArray();
                List<RowInfo> rows = new List<RowInfo>();
                while ((limit == null || rows.Count < limit.Value) && reader.Read())
                {
                    rows.Add(new RowInfo { Data = columns.Select((c, i) => new DataPair(c, reader.IsDBNull(i) ? null : reader.GetValue(i))).ToArray() });
                }
                return new DBQueryResult { Columns = columns, Rows = rows.ToArray() };
            }
        }

        /// <summary>The number of rows the query returns.</summary>
        public static int GetQueryCount(DataBaseTypeEnum databaseType, string connectionString, string query, DataPair[] parameters = null, int timeout = 0)
        {
            using (DbConnection connection = Open(databaseType, connectionString))
            using (DbCommand command = Command(connection, "select count(*) from (" + query + ") counted", parameters, timeout))
            {
                return Convert.ToInt32(command.ExecuteScalar());
            }
        }

        /// <summary>Runs a statement and returns the number of rows it changed.</summary>
        public static int ExecuteNonQuery(DataBaseTypeEnum databaseType, string connectionString, string query, DataPair[] parameters = null, int timeout = 0)
        {
            using (DbConnection connection = Open(databaseType, connectionString))
            using (DbCommand command = Command(connection, query, parameters, timeout))
            {
                return command.ExecuteNonQuery();
            }
        }

        private static DBTableInfo[] GetTables(DataBaseTypeEnum databaseType, string connectionString, string tableType)
        {
            using (DbConnection connection = Open(databaseType, connectionString))
            {
                return GetTables(connection, tableType);
            }
        }

        private static DBTableInfo[] GetTables(DbConnection connection, string tableType)
        {
            return Query(connection,
                "select table_catalog, table_schema, table_name from information_schema.tables where table_type = @type and table_schema not in " + SystemSchemas + " order by table_schema, table_name",
                new Dictionary<string, object> { { "type", tableType } },
                r => new DBTableInfo(Convert.ToString(r[0]), Convert.ToString(r[1]), Convert.ToString(r[2])));
        }

        private static DBFullTableInfo[] GetFullTables(DataBaseTypeEnum databaseType, string connectionString, string tableType)
        {
            using (DbConnection connection = Open(databaseType, connectionString))
            {
                return GetTables(connection, tableType)
                    .Select(t => new DBFullTableInfo(t.CatalogName, t.SchemaName, t.TableName) { ColumnInfo = GetColumns(connection, t.TableName, t.SchemaName) })
                    .ToArray();
            }
        }

        private static DBColumnInfo[] GetColumns(DbConnection connection, string tableName, string schemaName)
        {
            return Query(connection,
                "select column_name, data_type, is_nullable from information_schema.columns where table_name = @table and (@schema is null or table_schema = @schema) order by ordinal_position",
                new Dictionary<string, object> { { "table", tableName }, { "schema", Schema(schemaName) } },
                r => new DBColumnInfo { Name = Convert.ToString(r[0]), DBType = Convert.ToString(r[1]), Type = Convert.ToString(r[1]), IsNullable = Convert.ToString(r[2]) == "YES" });
        }

        private static object Schema(string schemaName)
        {
            return string.IsNullOrEmpty(schemaName) ? (object)DBNull.Value : schemaName;
        }

        private static T[] Query<T>(DbConnection connection, string sql, Dictionary<string, object> parameters, Func<DbDataReader, T> read)
        {
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                foreach (KeyValuePair<string, object> parameter in parameters ?? new Dictionary<string, object>())
                {
                    DbParameter p = command.CreateParameter();
                    p.ParameterName = parameter.Key;
                    p.Value = parameter.Value;
                    // A null schema is compared as text.
                    p.DbType = DbType.String;
                    command.Parameters.Add(p);
                }
                List<T> result = new List<T>();
                using (DbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        result.Add(read(reader));
                    }
                }
                return result.ToArray();
            }
        }

        private static DbCommand Command(DbConnection connection, string sql, DataPair[] parameters, int timeout)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            if (timeout > 0)
            {
                command.CommandTimeout = timeout;
            }
            foreach (DataPair pair in parameters ?? new DataPair[0])
            {
                DbParameter p = command.CreateParameter();
                p.ParameterName = pair.Name.TrimStart('@', ':');
                p.Value = pair.OutputValue ?? DBNull.Value;
                command.Parameters.Add(p);
            }
            return command;
        }

        private static DbConnection Open(DataBaseTypeEnum databaseType, string connectionString)
        {
            string typeName;
            switch (databaseType)
            {
                case DataBaseTypeEnum.PostgreSQL:
                    typeName = "Npgsql.NpgsqlConnection, Npgsql";
                    break;
                default:
                    throw new NotSupportedException("No driver for " + databaseType + " databases here.");
            }
            Type type = Type.GetType(typeName);
            if (type == null)
            {
                throw new NotSupportedException("The driver " + typeName + " is not installed.");
            }
            DbConnection connection = (DbConnection)Activator.CreateInstance(type);
            connection.ConnectionString = connectionString;
            connection.Open();
            return connection;
        }
    }
}
