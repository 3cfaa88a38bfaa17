// Stand-in for the platform's database driver (TorveNor.Data.ORMapper): one SQLite file through Mono.Data.Sqlite.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace TorveNor.Data.ORMapper
{
    /// <summary>
    /// Runs the ORM's SQL on the platform's SQLite file, one connection per file, one statement at a
    /// time. Tables of entity types are made on first use and gain the columns their types gain.
    /// </summary>
    public class SqliteDatabaseDriver
    {
        private static readonly object dbLock = new object();
        private static readonly Regex tableReference = new Regex(@"\b(?:from|join|into|update)\s+[\[""`]?([A-Za-z_][A-Za-z0-9_]*)", RegexOptions.IgnoreCase);
        private static readonly Regex identifier = new Regex(@"^[A-Za-z_][A-Za-z0-9_]*$");
        private SqliteConnection connection;
        private string connectionFile;
        private readonly HashSet<string> ensuredTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Whether the database named exists (a .db file beside the platform's file).</summary>
        public bool CheckDatabaseExists(string connectionString, string databaseName)
        {
            if (string.IsNullOrEmpty(databaseName))
                return false;
            string folder = Path.GetDirectoryName(FileOf(connectionString));
            return File.Exists(Path.Combine(folder, databaseName + ".db"));
        }

        public bool DoesTableExist(string connectionString, string tableName)
        {
            return DoesTableExistInSchema(connectionString, tableName, null);
        }

        /// <summary>Whether a table (or view) exists; SQLite has one schema, so the schema is not used.</summary>
        public bool DoesTableExistInSchema(string connectionString, string tableName, string schema)
        {
            lock (dbLock)
            {
                SqliteConnection open = Open(FileOf(connectionString));
                using (SqliteCommand command = open.CreateCommand())
                {
                    command.CommandText = "SELECT COUNT(*) FROM sqlite_master WHERE type IN ('table', 'view') AND name = @name COLLATE NOCASE";
                    command.Parameters.AddWithValue("@name", tableName);
                    return Convert.ToInt64(command.ExecuteScalar()) > 0;
                }
            }
        }

        public void DeleteTable(string connectionString, string tableName)
        {
            lock (dbLock)
            {
                SqliteConnection open = Open(FileOf(connectionString));
                using (SqliteCommand command = open.CreateCommand())
                {
                    command.CommandText = "DROP TABLE IF EXISTS " + SqlBuildContext.QuoteName(tableName);
                    command.ExecuteNonQuery();
                }
                ensuredTables.Remove(tableName);
            }
        }

        /// <summary>Null for a valid table, column or database name, else what is wrong with it.</summary>
        public string ValidateIdentifier(string name)
        {
            if (string.IsNullOrEmpty(name))
                return "The name is empty.";
            if (name.Length > 128)
                return "The name is longer than 128 characters.";
            if (!identifier.IsMatch(name))
                return "The name may hold only letters, digits and underscores, and may not start with a digit.";
            return null;
        }

        private static string FileOf(string connectionString)
        {
            if (!string.IsNullOrEmpty(connectionString))
            {
                foreach (string part in connectionString.Split(';'))
                {
                    int equals = part.IndexOf('=');
                    if (equals > 0 && string.Equals(part.Substring(0, equals).Trim(), "Data Source", StringComparison.OrdinalIgnoreCase))
                        return part.Substring(equals + 1).Trim();
                }
            }
            return DynamicORM.DatabaseFile;
        }

        private SqliteConnection Open(string file)
        {
            if (connection != null && (connectionFile != file || !File.Exists(file)))
            {
                connection.Dispose();
                connection = null;
                ensuredTables.Clear();
            }
            if (connection == null)
            {
                string folder = Path.GetDirectoryName(Path.GetFullPath(file));
                if (!string.IsNullOrEmpty(folder))
                    Directory.CreateDirectory(folder);
                connection = new SqliteConnection("Data Source=" + file + ";Version=3;Default Timeout=30");
                connection.Open();
                connectionFile = file;
            }
            return connection;
        }

        private SqliteConnection OpenPlatform()
        {
            return Open(DynamicORM.DatabaseFile);
        }

        /// <summary>Makes the table of an entity type, or adds the columns it lacks.</summary>
        internal void EnsureTable(ORMTypeInfo info)
        {
            lock (dbLock)
            {
                SqliteConnection open = OpenPlatform();
                if (ensuredTables.Contains(info.TableName))
                    return;
                string table = SqlBuildContext.QuoteName(info.TableName);
                List<ORMColumnInfo> columns = info.Columns;
                string definitions = columns.Count > 0
                    ? string.Join(", ", columns.Select(c => c.ColumnDefinition))
                    : "\"row_id\" INTEGER PRIMARY KEY";
                Execute(open, "CREATE TABLE IF NOT EXISTS " + table + " (" + definitions + ")", null);
                HashSet<string> existing = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                using (SqliteCommand command = open.CreateCommand())
                {
                    command.CommandText = "PRAGMA table_info(" + table + ")";
                    using (IDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                            existing.Add(Convert.ToString(reader["name"]));
                    }
                }
                foreach (ORMColumnInfo column in columns)
                {
                    if (existing.Contains(column.Name))
                        continue;
                    string definition = SqlBuildContext.QuoteName(column.Name) + " " + (column.IsNumericKey ? "INTEGER" : column.SqlType);
                    Execute(open, "ALTER TABLE " + table + " ADD COLUMN " + definition, null);
                }
                foreach (ORMColumnInfo column in columns.Where(c => c.Index != null))
                {
                    string indexName = ValidateIdentifier(column.Index.IndexName ?? "") == null
                        ? column.Index.IndexName
                        : "ix_" + info.TableName + "_" + column.Name;
                    try
                    {
                        Execute(open, "CREATE " + (column.Index.unique ? "UNIQUE " : "") + "INDEX IF NOT EXISTS " + SqlBuildContext.QuoteName(indexName)
                            + " ON " + table + " (" + SqlBuildContext.QuoteName(column.Name) + ")", null);
                    }
                    catch (SqliteException)
                    {
                        // rows that break a unique index leave the table without it
                    }
                }
                ensuredTables.Add(info.TableName);
            }
        }

        /// <summary>Adds a column that no field of the entity type holds (a one-to-many owner's key) where its table lacks it.</summary>
        internal void EnsureColumn(ORMTypeInfo info, string column)
        {
            EnsureTable(info);
            lock (dbLock)
            {
                SqliteConnection open = OpenPlatform();
                if (ensuredTables.Contains(info.TableName + "." + column))
                    return;
                bool exists = false;
                using (SqliteCommand command = open.CreateCommand())
                {
                    command.CommandText = "PRAGMA table_info(" + SqlBuildContext.QuoteName(info.TableName) + ")";
                    using (IDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                            exists |= string.Equals(Convert.ToString(reader["name"]), column, StringComparison.OrdinalIgnoreCase);
                    }
                }
                if (!exists)
                    Execute(open, "ALTER TABLE " + SqlBuildContext.QuoteName(info.TableName) + " ADD COLUMN " + SqlBuildContext.QuoteName(column) + " TEXT", null);
                ensuredTables.Add(info.TableName + "." + column);
            }
        }

        /// <summary>Whether the table of an entity type is there (without making it).</summary>
        internal bool TableExists(ORMTypeInfo info)
        {
            lock (dbLock)
            {
                OpenPlatform();
                if (ensuredTables.Contains(info.TableName))
                    return true;
            }
            if (!DoesTableExistInSchema(null, info.TableName, null))
                return false;
            EnsureTable(info);
            return true;
        }

        /// <summary>Makes the tables of loaded entity types that a statement names.</summary>
        internal void EnsureTablesNamedIn(string sql)
        {
            foreach (Match match in tableReference.Matches(sql ?? ""))
            {
                ORMTypeInfo info = ORMTypeInfo.FindByTable(match.Groups[1].Value);
                if (info != null)
                    EnsureTable(info);
            }
        }

        internal int ExecuteNonQuery(string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            EnsureTablesNamedIn(sql);
            lock (dbLock)
            {
                return Execute(OpenPlatform(), sql, parameters);
            }
        }

        internal object ExecuteScalar(string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            EnsureTablesNamedIn(sql);
            lock (dbLock)
            {
                using (SqliteCommand command = CreateCommand(OpenPlatform(), sql, parameters))
                {
                    return command.ExecuteScalar();
                }
            }
        }

        internal long LastInsertRowId()
        {
            lock (dbLock)
            {
                using (SqliteCommand command = CreateCommand(OpenPlatform(), "SELECT last_insert_rowid()", null))
                {
                    return Convert.ToInt64(command.ExecuteScalar());
                }
            }
        }

        /// <summary>Runs an insert and gives the row id it made, under one lock.</summary>
        internal long InsertAndGetRowId(string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            lock (dbLock)
            {
                SqliteConnection open = OpenPlatform();
                Execute(open, sql, parameters);
                using (SqliteCommand command = CreateCommand(open, "SELECT last_insert_rowid()", null))
                {
                    return Convert.ToInt64(command.ExecuteScalar());
                }
            }
        }

        internal DataTable Query(string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            EnsureTablesNamedIn(sql);
            lock (dbLock)
            {
                using (SqliteCommand command = CreateCommand(OpenPlatform(), sql, parameters))
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
                {
                    DataTable table = new DataTable();
                    adapter.Fill(table);
                    return table;
                }
            }
        }

        internal DataSet QuerySet(string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            EnsureTablesNamedIn(sql);
            lock (dbLock)
            {
                using (SqliteCommand command = CreateCommand(OpenPlatform(), sql, parameters))
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
                {
                    DataSet set = new DataSet();
                    adapter.Fill(set);
                    return set;
                }
            }
        }

        /// <summary>Rows as column-name/value maps (values as the database gives them).</summary>
        internal List<Dictionary<string, object>> QueryRows(string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            EnsureTablesNamedIn(sql);
            lock (dbLock)
            {
                List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
                using (SqliteCommand command = CreateCommand(OpenPlatform(), sql, parameters))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    // With several statements (a procedure's script), the rows of the last select count.
                    do
                    {
                        if (reader.FieldCount == 0)
                            continue;
                        rows = new List<Dictionary<string, object>>();
                        while (reader.Read())
                        {
                            Dictionary<string, object> row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                string name = reader.GetName(i);
                                if (row.ContainsKey(name))
                                    continue;
                                object value;
                                try
                                {
                                    value = reader.GetValue(i);
                                }
                                catch (FormatException)
                                {
                                    value = reader.GetString(i);
                                }
                                row[name] = value;
                            }
                            rows.Add(row);
                        }
                    }
                    while (reader.NextResult());
                }
                return rows;
            }
        }

        private static int Execute(SqliteConnection open, string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            using (SqliteCommand command = CreateCommand(open, sql, parameters))
            {
                return command.ExecuteNonQuery();
            }
        }

        private static SqliteCommand CreateCommand(SqliteConnection open, string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            SqliteCommand command = open.CreateCommand();
            command.CommandText = sql;
            if (parameters != null)
            {
                foreach (KeyValuePair<string, object> parameter in parameters)
                    command.Parameters.AddWithValue(parameter.Key, parameter.Value ?? DBNull.Value);
            }
            return command;
        }
    }
}
