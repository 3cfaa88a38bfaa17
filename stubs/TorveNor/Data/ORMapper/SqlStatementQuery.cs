// Stand-in for the platform's type TorveNor.Data.ORMapper.SqlStatementQuery.
using System.Collections.Generic;

namespace TorveNor.Data.ORMapper
{
    /// <summary>SQL text that a part wrote itself, run as it is, with optional named parameters.</summary>
    public class SqlStatementQuery : SqlStatement
    {
        public SqlStatementQuery(string sql)
        {
            Sql = sql;
            Parameters = new Dictionary<string, object>();
        }

        /// <summary>The SQL; inTransaction tells whether the platform would wrap it in a transaction.</summary>
        public SqlStatementQuery(string sql, bool inTransaction)
            : this(sql)
        {
            InTransaction = inTransaction;
        }

        public string Sql { get; set; }

        public bool InTransaction { get; set; }

        /// <summary>Seconds the command may run (0: no limit); SQLite commands run to the end.</summary>
        public int CommandTimeout { get; set; }

        public Dictionary<string, object> Parameters { get; private set; }

        public override string ToSql(SqlBuildContext context)
        {
            foreach (KeyValuePair<string, object> parameter in Parameters)
                context.Parameters.Add(new KeyValuePair<string, object>(parameter.Key.StartsWith("@") ? parameter.Key : "@" + parameter.Key, parameter.Value));
            return Sql;
        }

        public override string ToString()
        {
            return Sql;
        }
    }
}
