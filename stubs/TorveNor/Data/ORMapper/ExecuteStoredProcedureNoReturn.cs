// Stand-in for the platform's type TorveNor.Data.ORMapper.ExecuteStoredProcedureNoReturn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorveNor.Data.ORMapper
{
    /// <summary>
    /// A call of a stored procedure run for its effect (RunUpdateQuery): the script of the
    /// procedure (see ORMDatabaseObject), with the parameters as @name values.
    /// </summary>
    public class ExecuteStoredProcedureNoReturn : SqlStatement
    {
        public ExecuteStoredProcedureNoReturn(string procedureName, params ProcedureParam[] parameters)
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
                throw new InvalidOperationException("No module ships the stored procedure " + ProcedureName);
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
}
