// Stand-in for the platform's SQL Server support: runs the SQL Server (T-SQL) scripts that parts
// wrote for the platform's database on the stand-in's SQLite database.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace TorveNor.Data.ORMapper
{
    /// <summary>
    /// Runs a T-SQL script on SQLite: IF [NOT] EXISTS (query) followed by a statement or a
    /// BEGIN ... END block, statements separated by ';'. The catalog views INFORMATION_SCHEMA.TABLES
    /// and sys.indexes are read from sqlite_master (with object_id('name') as the table's name and
    /// SCHEMA_NAME() as 'main'); DROP INDEX [i] ON [t] and CREATE [UNIQUE] [NON]CLUSTERED INDEX ...
    /// INCLUDE (...) WITH (...) become SQLite's DROP INDEX / CREATE INDEX (INCLUDE and WITH
    /// options have no SQLite form and are left out); [names] become "names".
    /// </summary>
    internal static class SqlServerScript
    {
        private static readonly Regex sqlServerOnly = new Regex(@"\bINFORMATION_SCHEMA\b|\bsys\.\w+|\bNONCLUSTERED\b|\bCLUSTERED\b|^\s*IF\s+(NOT\s+)?EXISTS\b|\bOBJECT_ID\s*\(", RegexOptions.IgnoreCase | RegexOptions.Multiline);

        /// <summary>Whether SQL is written for SQL Server (and so has to be run through this).</summary>
        public static bool IsSqlServerScript(string sql)
        {
            return sql != null && sqlServerOnly.IsMatch(sql);
        }

        /// <summary>Runs the script; gives the number of rows its statements changed.</summary>
        public static int Run(DynamicORM orm, string sql)
        {
            Reader reader = new Reader(StripComments(sql));
            int changed = 0;
            while (reader.SkipSpaceAndSemicolons())
            {
                changed += RunStatement(orm, reader);
            }
            return changed;
        }

        private static int RunStatement(DynamicORM orm, Reader reader)
        {
            if (reader.TryKeyword("IF"))
            {
                bool not = reader.TryKeyword("NOT");
                if (!reader.TryKeyword("EXISTS"))
                {
                    throw new NotSupportedException("Only IF [NOT] EXISTS (...) is supported in SQL Server scripts: " + reader.Rest);
                }
                string query = reader.ReadParenthesized();
                DataSet found = orm.RunQuery(new SqlStatementQuery(TranslateQuery(query)));
                bool exists = found.Tables.Count > 0 && found.Tables[0].Rows.Count > 0;
                reader.SkipSpaceAndSemicolons();
                if (reader.TryKeyword("BEGIN"))
                {
                    int changed = 0;
                    while (reader.SkipSpaceAndSemicolons() && !reader.TryKeyword("END"))
                    {
                        if (exists != not)
                        {
                            changed += RunStatement(orm, reader);
                        }
                        else
                        {
                            SkipStatement(reader);
                        }
                    }
                    return changed;
                }
                if (exists != not)
                {
                    return RunStatement(orm, reader);
                }
                SkipStatement(reader);
                return 0;
            }
            string statement = reader.ReadStatement();
            string translated = TranslateStatement(statement);
            return translated == null ? 0 : orm.RunUpdateQuery(new SqlStatementQuery(translated));
        }

        private static void SkipStatement(Reader reader)
        {
            if (reader.TryKeyword("IF"))
            {
                reader.TryKeyword("NOT");
                reader.TryKeyword("EXISTS");
                reader.ReadParenthesized();
                reader.SkipSpaceAndSemicolons();
                if (reader.TryKeyword("BEGIN"))
                {
                    while (reader.SkipSpaceAndSemicolons() && !reader.TryKeyword("END"))
                    {
                        SkipStatement(reader);
                    }
                    return;
                }
                SkipStatement(reader);
                return;
            }
            reader.ReadStatement();
        }

        /// <summary>A query of SQL Server's catalog as a query of SQLite's.</summary>
        internal static string TranslateQuery(string query)
        {
            string sql = Brackets(query);
            sql = Regex.Replace(sql, @"\bINFORMATION_SCHEMA\.TABLES\b", "(SELECT name AS TABLE_NAME, 'main' AS TABLE_SCHEMA, 'BASE TABLE' AS TABLE_TYPE FROM sqlite_master WHERE type = 'table')", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bINFORMATION_SCHEMA\.COLUMNS\b", "(SELECT m.name AS TABLE_NAME, 'main' AS TABLE_SCHEMA, p.name AS COLUMN_NAME FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table')", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bsys\.indexes\b", "(SELECT name AS name, tbl_name AS object_id FROM sqlite_master WHERE type = 'index')", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bsys\.tables\b", "(SELECT name AS name, name AS object_id FROM sqlite_master WHERE type = 'table')", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bOBJECT_ID\s*\(\s*'([^']*)'\s*\)", m => "'" + m.Groups[1].Value + "'", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bSCHEMA_NAME\s*\(\s*\)", "'main'", RegexOptions.IgnoreCase);
            return sql;
        }

        /// <summary>A statement in SQLite's form, or null for one that has nothing to do there.</summary>
        internal static string TranslateStatement(string statement)
        {
            string sql = Brackets(statement).Trim();
            Match drop = Regex.Match(sql, @"^DROP\s+INDEX\s+(""?[\w.]+""?)\s+ON\s+""?[\w.]+""?$", RegexOptions.IgnoreCase);
            if (drop.Success)
            {
                return "DROP INDEX IF EXISTS " + drop.Groups[1].Value;
            }
            Match create = Regex.Match(sql, @"^CREATE\s+(UNIQUE\s+)?(?:NONCLUSTERED\s+|CLUSTERED\s+)?INDEX\s+(""?\w+""?)\s+ON\s+(""?[\w.]+""?)\s*\(([^)]*)\)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (create.Success)
            {
                return "CREATE " + create.Groups[1].Value + "INDEX " + create.Groups[2].Value + " ON " + create.Groups[3].Value + " (" + Regex.Replace(create.Groups[4].Value.Trim(), @"\s+", " ") + ")";
            }
            return TranslateQuery(sql);
        }

        private static string Brackets(string sql)
        {
            return Regex.Replace(sql, @"\[([^\]]+)\]", "\"$1\"");
        }

        private static string StripComments(string sql)
        {
            sql = Regex.Replace(sql, @"/\*.*?\*/", " ", RegexOptions.Singleline);
            return Regex.Replace(sql, @"--[^\r\n]*", " ");
        }

        /// <summary>Reads a script: keywords, parenthesized parts and statements (to ';' or a block's END).</summary>
        private class Reader
        {
            private readonly string text;
            private int position;

            public Reader(string text)
            {
                this.text = text;
            }

            public string Rest
            {
                get { return text.Substring(position); }
            }

            /// <summary>Skips blanks and ';'; false at the end.</summary>
            public bool SkipSpaceAndSemicolons()
            {
                while (position < text.Length && (char.IsWhiteSpace(text[position]) || text[position] == ';'))
                {
                    position++;
                }
                return position < text.Length;
            }

            public bool TryKeyword(string keyword)
            {
                SkipSpace();
                if (string.Compare(text, position, keyword, 0, keyword.Length, StringComparison.OrdinalIgnoreCase) == 0
                    && (position + keyword.Length == text.Length || !char.IsLetterOrDigit(text[position + keyword.Length]) && text[position + keyword.Length] != '_'))
                {
                    position += keyword.Length;
                    return true;
                }
                return false;
            }

            /// <summary>The text between a '(' and its ')'.</summary>
            public string ReadParenthesized()
            {
                SkipSpace();
                if (position >= text.Length || text[position] != '(')
                {
                    throw new NotSupportedException("Expected '(' in SQL Server script: " + Rest);
                }
                int start = position + 1;
                int depth = 0;
                bool quoted = false;
                for (; position < text.Length; position++)
                {
                    char c = text[position];
                    if (c == '\'')
                    {
                        quoted = !quoted;
                    }
                    else if (!quoted && c == '(')
                    {
                        depth++;
                    }
                    else if (!quoted && c == ')' && --depth == 0)
                    {
                        position++;
                        return text.Substring(start, position - start - 1);
                    }
                }
                throw new NotSupportedException("Unbalanced '(' in SQL Server script");
            }

            /// <summary>One statement: to a ';' or an END outside parentheses and quotes, or the end.</summary>
            public string ReadStatement()
            {
                SkipSpace();
                StringBuilder statement = new StringBuilder();
                int depth = 0;
                bool quoted = false;
                while (position < text.Length)
                {
                    char c = text[position];
                    if (c == '\'')
                    {
                        quoted = !quoted;
                    }
                    else if (!quoted && c == '(')
                    {
                        depth++;
                    }
                    else if (!quoted && c == ')')
                    {
                        depth--;
                    }
                    else if (!quoted && depth == 0 && c == ';')
                    {
                        position++;
                        break;
                    }
                    else if (!quoted && depth == 0 && statement.Length > 0 && char.IsWhiteSpace(text[position - 1]) && AtKeyword("END"))
                    {
                        break;
                    }
                    statement.Append(c);
                    position++;
                }
                return statement.ToString();
            }

            private bool AtKeyword(string keyword)
            {
                int saved = position;
                bool at = TryKeyword(keyword);
                position = saved;
                return at;
            }

            private void SkipSpace()
            {
                while (position < text.Length && char.IsWhiteSpace(text[position]))
                {
                    position++;
                }
            }
        }
    }
}
