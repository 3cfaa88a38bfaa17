/*
 * Builds a report data source and filter that lists folder records in the Open state. Each listed
 * record's task must be a defect, feature request or support request with no resolution code. That
 * task must point to a failed, unarchived test execution in the current folder. Apply rewrites a
 * bare statement: entity_folder becomes the primary table, a union subquery of the three task
 * tables is joined on the folder key, and test_execution is joined on test_execution_id.
 * FilterApplies lets Apply run only on a statement that has no primary table yet. FolderId must be
 * set before Apply, because Apply reads it for the folder condition.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.Design.Report;
using TorveNor.Design.Report.Service;
using TorveNor.Design.Report.Service.Filters;
using TorveNor.ServiceLayer.Services.Folder;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.TestManager.Service
{
    [TorveNor.Design.ConfigurationStorage.Attributes.Writable]
    [AutoRegisterReportElement("Reopened Tasks From TestCases", new string[]{"Common"})]
    public class ReopenedTasksFromTestCases : ReportFilterBase, IReportDataSource, IReportFilterActionProvider, IReportFilter, IFolderAwareFilter
    {
        // Backing store for FolderId; null until the host sets it.
        private string folderID;

        public override void Apply(CompositeSelectStatement statement)
        {
            CompositeSelectStatement.TableDefinition testExecutionTable = new CompositeSelectStatement.TableDefinition("test_execution");
            CompositeSelectStatement.TableDefinition entityFolderTable = new CompositeSelectStatement.TableDefinition("entity_folder");
            
            // The aliases are just the table names, so every condition below refers to the tables
            // by name.
            String testExecutionTableAlias =  testExecutionTable.TableName;
            String entityFolderTableAlias =  entityFolderTable.TableName;

            // Making entity_folder the primary table means each result row is a Folder record,
            // which is why the report fields and keys below all come from Folder; the first join
            // matches entity_folder.folder_id to tasks.entity_id, and the second matches
            // tasks.test_execution_id to test_execution.
            statement.PrimaryTable = entityFolderTable;
            //join to the tasks
            statement.JoinList.Add(new CompositeSelectStatement.JoinDefinition(CompositeSelectStatement.JoinType.Inner, new CompositeSelectStatement.TableDefinition("Select * from defect union select * from feature_request union select * from support_request", "tasks") { IsSubQuery = true },
                new AndWhereSet(new FieldToFieldWhereCondition(String.Format("{0}.{1}", entityFolderTableAlias, "folder_id"), "tasks.entity_id", QueryMatchType.EqualTo) { FieldConverter = new KeyFieldConverter() })));
            //join ontop
            statement.JoinList.Add(new CompositeSelectStatement.JoinDefinition(CompositeSelectStatement.JoinType.Inner, testExecutionTable,
                new AndWhereSet(new FieldToFieldWhereCondition(String.Format("{0}.{1}", testExecutionTableAlias, "test_execution_id"), "tasks.test_execution_id", QueryMatchType.EqualTo))));

            // All five conditions go into the same where set, so a row must meet every one: open
            // state, failed run, not archived, unresolved task and execution in the current
            // folder.
            statement.WhereConditions.WhereConditions.Add(new FieldWhereCondition(String.Format("{0}.{1}", entityFolderTableAlias, "state"), QueryMatchType.EqualTo, "Open"));
            statement.WhereConditions.WhereConditions.Add(new FieldWhereCondition(String.Format("{0}.{1}", testExecutionTableAlias, "test_run_status"), QueryMatchType.EqualTo, TestRunStatusType.Failed));
            statement.WhereConditions.WhereConditions.Add(new FieldWhereCondition(String.Format("{0}.{1}", testExecutionTableAlias, "archived"), QueryMatchType.EqualTo, false));
            // A null resolution code is what marks a task as still unresolved here.
            statement.WhereConditions.WhereConditions.Add(new FieldWhereCondition("tasks.resolution_code", QueryMatchType.IsNull, null));
            // Uses FolderId as set by the host, through the same KeyFieldConverter as the tasks
            // join; if FolderId was never set, the compared value is null.
            statement.WhereConditions.WhereConditions.Add(new FieldWhereCondition(String.Format("{0}.{1}", testExecutionTableAlias, "entity_folder_id"), QueryMatchType.EqualTo, this.FolderId) { FieldConverter = new KeyFieldConverter() });
        }

        // Apply overwrites PrimaryTable, so it runs only on a statement that has no primary table,
        // and a statement another source has already built is left unchanged.
        public override bool FilterApplies(CompositeSelectStatement jSelect)
        {
            return jSelect.PrimaryTable == null;
        }

        #region IReportDataSource Members

        // Returns every Folder field mapped to entity_folder, plus the test execution's
        // entity_name exposed as associated_test_case; each read builds a new array.
        public ReportFieldData[] ReportFields
        {
            get
            {
                List<ReportFieldData> reportFields = new List<ReportFieldData>();
                reportFields.AddRange(FilterFactory.ReportFieldsHelper.GetReportFieldDataForTypeAndTable(typeof(Folder), "entity_folder"));
                reportFields.Add(new ReportFieldData("test_execution", "entity_name", "associated_test_case", typeof(string)));

                return reportFields.ToArray();
            }
        }

        public ReportFieldData[] OrderByUniqueFields
        {
            get
            {
                // Reads the Folder primary key column and table name from the ORM attributes, so
                // ordering uses that single key column and follows the mapping.
                var key = ORMPrimaryKeyFieldAttribute.GetPrimaryKeyPropertyInfo(typeof(Folder));
                string keyField = ((ORMFieldAttribute)ORMPrimaryKeyFieldAttribute.GetPrimaryKeyAttribute(typeof(Folder))).GetFieldName(key);

                String table = ORMEntityAttribute.Of(typeof(Folder)).GetTableName(typeof(Folder));

                return new[]{new ReportFieldData(table,keyField, typeof(Folder))};
            }
        }

        #endregion

        #region IReportFilterActionProvider Members

        // Turns one result row into a single Folder action target, reading the key column named by
        // the ORM mapping; "as string" yields a null EntityID if that value is not a string.
        public EntityReportAction[] GetEntities(System.Data.DataRow data)
        {
            string key = ORMEntityAttribute.Of(typeof(Folder)).GetKeyName(typeof(Folder));
            return new [] {new EntityReportAction(){EntityID=data[key] as string,EntityTypeName=typeof(Folder).FullName}};
        }

        // Lists the same mapped Folder key column that GetEntities reads from each row.
        public string[] GetKeyFields()
        {
            return new[] { ORMEntityAttribute.Of(typeof(Folder)).GetKeyName(typeof(Folder)) };
        }
        #endregion

        #region IFolderAwareFilter Members

        // Hidden from the property editor; the folder-aware host sets it, and Apply reads it.
        [PropertyHidden]
        public string FolderId
        {
            get
            {
                return this.folderID;
            }
            set
            {
                this.folderID = value;
            }
        }

        #endregion
    }
}
