/*
 * Lists repository module folders: rows of the folder table whose behavior type is the repository
 * module behavior and whose parent folder id equals FolderId. As with the check-in history source,
 * Apply does anything only when the statement has no primary table yet, and FilterApplies reports
 * the same test. ReportFields exposes the five selected folder columns under the "folder" alias.
 */
using System.Collections.Generic;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Report;
using TorveNor.ServiceLayer.Services.Folder;
using Decisions.Repository.Service.Data;


namespace Decisions.Repository.Service.Datasources
{
    [Writable]
    [AutoRegisterReportElement("Repository Modules Datasource", new string[] { "Repository" })]
    public class RepositoryModulesDataSource : ReportFilterSourceBase, IFolderAwareFilter
    {
        /// <summary>
        /// The selected folder ID
        /// </summary>
        private string folderId;

        public override void Apply(CompositeSelectStatement statement)
        {
            // Leaves a statement that another source has already started untouched.
            if (statement.PrimaryTable != null)
                return;
            // Despite the variable name, this is the folder table, aliased "folder" to match
            // ReportFields.
            CompositeSelectStatement.TableDefinition repositoryItemTable = new CompositeSelectStatement.TableDefinition(Helper.GetEntityTable(typeof(Folder)), "folder");
            statement.PrimaryTable = repositoryItemTable;
            repositoryItemTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("folder_id"));
            repositoryItemTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("entity_folder_id"));
            repositoryItemTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("entity_name"));
            repositoryItemTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("created_on_date"));
            repositoryItemTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("created_by"));

            // The behavior type is matched by the full type name string, so only folders created
            // with the module behavior are returned.
            statement.WhereConditions.WhereConditions.Add(new FieldWhereCondition("folder_behavior_type", QueryMatchType.Equals, typeof(RepositoryModuleFolderBehavior).FullName));

            // Added even when FolderId is null, unlike the check-in history source, which skips
            // folder filtering when no folder is set.
            statement.WhereConditions.WhereConditions.Add(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, FolderId));
        }
        public override ReportFieldData[] ReportFields
        {
            get
            {
                // Each entry must use the "folder" alias and a column selected in Apply.
                return new List<ReportFieldData>()
                {
                    new ReportFieldData("folder", "folder_id", "Folder Id", typeof(string)),
                    new ReportFieldData("folder", "entity_folder_id", "Parent Folder Id", typeof(string)),
                    new ReportFieldData("folder", "entity_name", "Module", typeof(string)),
                    new ReportFieldData("folder", "created_on_date", "Created On", typeof(System.DateTime)),
                    new ReportFieldData("folder", "created_by", "Created By", typeof(string))
                }.ToArray();
            }
        }

        public override bool FilterApplies(CompositeSelectStatement jSelect)
        {
            return jSelect.PrimaryTable == null;
        }


        [WritableValue]
        [PropertyHidden(false)]
        public string FolderId
        {
            get
            {
                return folderId;
            }
            set
            {
                // No property-changed notification is raised here.
                folderId = value;
            }
        }
    }
}
