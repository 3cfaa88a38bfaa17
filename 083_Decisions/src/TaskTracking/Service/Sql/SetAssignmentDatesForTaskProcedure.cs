// Written for this build: the stored procedure SetAssignmentDatesForTask that TaskData.AfterSave
// runs is shipped by no copy; its SQLite script is embedded beside this class.
using System;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Assignments;

namespace Decisions.TaskTracking.Service.Sql
{
    public class SetAssignmentDatesForTaskProcedure : ORMDatabaseObject
    {
        public override string SqlScriptName
        {
            get { return TaskData.SP_SET_ASSIGNMENT_DATES_FOR_TASK + ".sql"; }
        }

        public override Type[] ORMBacisTypes
        {
            get { return new[] { typeof(Assignment) }; }
        }
    }
}
