// Stand-in for the platform's type TorveNor.Data.ORMapper.ExecuteStoredProcedureWithReturn.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TorveNor.Data.ORMapper
{
    /// <summary>
    /// A call of a stored procedure that returns entity rows (see ORMDatabaseObject): the script
    /// of the procedure, with the parameters as @name values. Fetch it through ORM&lt;T&gt;.
    /// </summary>
    public class ExecuteStoredProcedureWithReturn : SqlStatement
    {
        public ExecuteStoredProcedureWithReturn(string procedureName, params ProcedureParam[] parameters)
        {
            ProcedureName = procedureName;
            Parameters = parameters ?? new ProcedureParam[0];
        }

        public string ProcedureName { get; private set; }

        public ProcedureParam[] Parameters { get; private set; }

        public override string ToSql(SqlBuildContext context)
        {
            ORMDatabaseObject procedure = ORMDatabaseObject.FindProcedure(ProcedureName);
            if (procedure == null)
            {
                throw new InvalidOperationException("No module ships the stored procedure " + ProcedureName);
            }
            procedure.EnsureBaseTables();
            foreach (ProcedureParam parameter in Parameters)
            {
                string name = parameter.Name.StartsWith("@", StringComparison.Ordinal) ? parameter.Name : "@" + parameter.Name;
                context.Parameters.Add(new KeyValuePair<string, object>(name, ORMTypeInfo.DefaultToDatabase(parameter.Value, parameter.Type ?? typeof(object)) ?? DBNull.Value));
            }
            return procedure.GetScript();
        }

        public override string ToString()
        {
            return ProcedureName + "(" + string.Join(", ", Parameters.Select(p => p.Name + "=" + p.Value)) + ")";
        }
    }

    /// <summary>Fetches the entities a stored procedure returns.</summary>
    public static class ExecuteStoredProcedureExtensions
    {
        public static T[] Fetch<T>(this ORM<T> orm, ExecuteStoredProcedureWithReturn procedure)
        {
            return Fetch(orm, procedure, false, false);
        }

        /// <summary>
        /// Runs the procedure and gives the entities of the rows its last result returns (found by
        /// their key column), in the order of the rows.
        /// </summary>
        public static T[] Fetch<T>(this ORM<T> orm, ExecuteStoredProcedureWithReturn procedure, bool useCache, bool includeDeleted)
        {
            DataSet result = orm.RunQuery(procedure);
            DataTable rows = result.Tables.Count == 0 ? null : result.Tables[result.Tables.Count - 1];
            if (rows == null || rows.Rows.Count == 0)
            {
                return new T[0];
            }
            string key = ORMTypeInfo.Get(typeof(T)).Key.Name;
            string[] ids = rows.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[key])).ToArray();
            Dictionary<string, T> byId = orm.Fetch(ids).ToDictionary(e => Convert.ToString(ORMEntityKey.Get(e)), StringComparer.OrdinalIgnoreCase);
            return ids.Where(byId.ContainsKey).Select(id => byId[id]).ToArray();
        }
    }
}
