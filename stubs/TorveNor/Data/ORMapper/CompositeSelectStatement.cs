// Stand-in for the platform's type TorveNor.Data.ORMapper.CompositeSelectStatement.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorveNor.Data.ORMapper
{
    /// <summary>A select from a primary table joined to others, as the report data sources build it.</summary>
    public class CompositeSelectStatement : SelectStatement
    {
        public enum JoinType
        {
            Inner,
            InnerJoin,
            Left,
            LeftJoin,
            LeftOuterJoin
        }

        /// <summary>A column of a table, optionally given another name in the result.</summary>
        public class FieldDefinition
        {
            public FieldDefinition()
            {
                Visible = true;
            }

            public FieldDefinition(string fieldName)
            {
                FieldName = fieldName;
            }

            public FieldDefinition(string fieldName, string alias)
            {
                FieldName = fieldName;
                Alias = alias;
            }

            public FieldDefinition(string fieldName, bool visible)
            {
                FieldName = fieldName;
                Visible = visible;
            }

            public string FieldName { get; set; }

            public string Alias { get; set; }

            public bool Visible { get; set; }

            /// <summary>The column's name (FieldName).</summary>
            public string Name
            {
                get { return FieldName; }
                set { FieldName = value; }
            }

            /// <summary>Whether the column is shown (Visible).</summary>
            public bool Display
            {
                get { return Visible; }
                set { Visible = value; }
            }
        }

        public class FieldDefinitionCollection : List<FieldDefinition>
        {
        }

        /// <summary>A table (or view) of the select and the columns taken from it.</summary>
        public class TableDefinition
        {
            public TableDefinition()
                : this(null, null)
            {
            }

            public TableDefinition(string tableName)
                : this(tableName, null)
            {
            }

            /// <summary>The table's name (TableName).</summary>
            public string Name
            {
                get { return TableName; }
                set { TableName = value; }
            }

            /// <summary>The table's alias (Alias).</summary>
            public string AliasName
            {
                get { return Alias; }
                set { Alias = value; }
            }

            public TableDefinition(string tableName, string alias)
            {
                TableName = tableName;
                Alias = alias;
                AllFields = true;
                Fields = new FieldDefinitionCollection();
            }

            public string TableName { get; set; }

            public string Alias { get; set; }

            /// <summary>With no fields listed, whether all the table's columns are selected.</summary>
            public bool AllFields { get; set; }

            public FieldDefinitionCollection Fields { get; set; }

            internal string Reference
            {
                get { return string.IsNullOrEmpty(Alias) ? TableName : Alias; }
            }

            /// <summary>Whether TableName holds a query (joined as "(query) AS alias") rather than a table's name (093).</summary>
            public bool IsSubQuery { get; set; }

            internal string FromSql()
            {
                string sql = IsSubQuery ? "(" + TableName + ")" : SqlBuildContext.QuoteName(TableName);
                if (!string.IsNullOrEmpty(Alias))
                    sql += " AS " + SqlBuildContext.QuoteName(Alias);
                return sql;
            }

            internal IEnumerable<string> ColumnsSql()
            {
                if (Fields != null && Fields.Count > 0)
                {
                    foreach (FieldDefinition field in Fields)
                    {
                        string column = field.FieldName.Contains(".") ? field.FieldName : Reference + "." + field.FieldName;
                        string sql = SqlBuildContext.QuoteName(column);
                        if (!string.IsNullOrEmpty(field.Alias))
                            sql += " AS " + SqlBuildContext.QuoteName(field.Alias);
                        yield return sql;
                    }
                }
                else if (AllFields)
                {
                    yield return SqlBuildContext.QuoteName(Reference) + ".*";
                }
            }
        }

        /// <summary>A table joined to the select on a condition.</summary>
        public class JoinDefinition
        {
            public JoinDefinition(JoinType joinType, TableDefinition table, AbstractWhereSet joinCondition)
            {
                Type = joinType;
                Table = table;
                JoinCondition = joinCondition;
            }

            public JoinType Type { get; set; }

            public TableDefinition Table { get; set; }

            public AbstractWhereSet JoinCondition { get; set; }

            internal string ToSql(SqlBuildContext context)
            {
                string kind = (Type == JoinType.Inner || Type == JoinType.InnerJoin) ? "INNER JOIN" : "LEFT OUTER JOIN";
                string on = JoinCondition != null ? JoinCondition.ToSql(context) : "1=1";
                return kind + " " + Table.FromSql() + " ON " + on;
            }
        }

        public CompositeSelectStatement()
        {
            JoinList = new List<JoinDefinition>();
            WhereConditions = new AndWhereSet();
        }

        public CompositeSelectStatement(TableDefinition primaryTable)
            : this()
        {
            PrimaryTable = primaryTable;
        }

        public TableDefinition PrimaryTable { get; set; }

        public List<JoinDefinition> JoinList { get; set; }

        /// <summary>The fields listed for the select's primary and joined tables.</summary>
        public FieldDefinition[] AllFields
        {
            get
            {
                List<TableDefinition> tables = new List<TableDefinition> { PrimaryTable };
                tables.AddRange(JoinList.Select(j => j.Table));
                return tables.Where(t => t != null && t.Fields != null).SelectMany(t => t.Fields).ToArray();
            }
        }

        /// <summary>Whether one of the select's tables has the column.</summary>
        public bool TablesExistWithField(string fieldName)
        {
            List<TableDefinition> tables = new List<TableDefinition>();
            if (PrimaryTable != null)
                tables.Add(PrimaryTable);
            tables.AddRange(JoinList.Where(j => j.Table != null).Select(j => j.Table));
            DynamicORM orm = new DynamicORM();
            foreach (TableDefinition table in tables.Where(t => !string.IsNullOrEmpty(t.TableName)))
            {
                try
                {
                    System.Data.DataSet schema = orm.RunQuery(new SqlStatementQuery("SELECT * FROM " + SqlBuildContext.QuoteName(table.TableName) + " LIMIT 0"));
                    if (schema.Tables.Count > 0 && schema.Tables[0].Columns.Contains(fieldName))
                        return true;
                }
                catch (Exception)
                {
                    // A table that does not exist has no column.
                }
            }
            return false;
        }

        /// <summary>Conditions that must all hold, beside the where sets.</summary>
        public AndWhereSet WhereConditions { get; set; }

        /// <summary>Whether a table (by name or alias) is joined already.</summary>
        public bool JoinExists(string tableName)
        {
            return JoinList.Any(j => j.Table != null && (string.Equals(j.Table.TableName, tableName, StringComparison.OrdinalIgnoreCase) || string.Equals(j.Table.Alias, tableName, StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>The primary or joined table with this name (or alias).</summary>
        public TableDefinition GetTableDefinition(string tableName)
        {
            IEnumerable<TableDefinition> tables = new[] { PrimaryTable }.Concat(JoinList.Select(j => j.Table)).Where(t => t != null);
            return tables.FirstOrDefault(t => string.Equals(t.TableName, tableName, StringComparison.OrdinalIgnoreCase))
                ?? tables.FirstOrDefault(t => string.Equals(t.Alias, tableName, StringComparison.OrdinalIgnoreCase));
        }

        protected override IEnumerable<WhereCondition> AllConditions()
        {
            IEnumerable<WhereCondition> conditions = base.AllConditions();
            if (WhereConditions != null && WhereConditions.WhereConditions.Count > 0)
                conditions = conditions.Concat(new WhereCondition[] { WhereConditions });
            return conditions;
        }

        protected override string FromSql(SqlBuildContext context)
        {
            if (PrimaryTable == null)
                throw new InvalidOperationException("The select has no primary table.");
            string sql = PrimaryTable.FromSql();
            // In a join's condition a value "alias.column" of one of the select's tables names that column.
            context.ColumnReferencePrefixes = new[] { PrimaryTable }.Concat(JoinList.Select(j => j.Table)).Where(t => t != null)
                .Select(t => (t.Alias ?? t.TableName) + ".").ToArray();
            try
            {
                foreach (JoinDefinition join in JoinList)
                    sql += " " + join.ToSql(context);
            }
            finally
            {
                context.ColumnReferencePrefixes = null;
            }
            return sql;
        }

        protected override string ColumnsSql()
        {
            List<string> columns = new List<string>();
            if (PrimaryTable != null)
                columns.AddRange(PrimaryTable.ColumnsSql());
            foreach (JoinDefinition join in JoinList)
                if (join.Table != null)
                    columns.AddRange(join.Table.ColumnsSql());
            return columns.Count == 0 ? "*" : string.Join(", ", columns);
        }
    }
}
