/*
 * Builds a report query over repository item rows, joined to each item's folder, that folder's
 * repository extension data, the owning user area and its account, and the module folder. Apply
 * acts only when no other source has set the statement's primary table, and FilterApplies reports
 * the same test. The writable settings FolderId, ShowAllVersions, FilterItemState and
 * SelectedItemState are read during Apply, so they must be set before it runs. ReportFields names
 * the selected columns by table alias. GetEntities and GetKeyFields map a result row back to its
 * repository item and folder through the two id columns.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Data;
using TorveNor.Design.Report;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using Decisions.Repository.Service.Data;
using TorveNor.ServiceLayer.Services.Accounts;
using Decisions.Repository.Data;

namespace Decisions.Repository.Service.Datasources
{
    /// <summary>
    /// Registered as a writable report element, so the settings marked WritableValue below are
    /// stored with the report definition.
    /// </summary>
    [Writable]
    [AutoRegisterReportElement("Repository Item Check in History DataSource", new string[1]{ "Repository"})]
    [CategoryClassification(6, new string[1]{ "Advanced" })]
    public class RepositoryItemCheckInHistoryDatasource : ReportFilterSourceBase, IFolderAwareFilter, IReportFilterActionProvider
    {
        // Defaults to true, so a new instance with a FolderId widens the search to every item
        // sharing that folder's stored entity id instead of the single folder.
        private bool showAllVersions = true;
        private bool filterItemState;
        // Only used when filterItemState is true, and then matched by its enum name against the
        // state column.
        private ItemState selectedItemState;
        /// <summary>
        /// The selected folder ID (a repository item's folder)
        /// </summary>
        private string folderId;

        // The early return makes this source act only as the root of a statement, and it never
        // adds fields or joins to one that another source already started.
        public override void Apply(CompositeSelectStatement statement)
        {
            if (statement.PrimaryTable != null)
                return;
            // The "ri" alias is used by later where conditions and by ReportFields, so renaming it
            // means changing all of those strings together.
            CompositeSelectStatement.TableDefinition repositoryItemTable = new CompositeSelectStatement.TableDefinition(Helper.GetEntityTable(typeof(RepositoryItem)), "ri");
            statement.PrimaryTable = repositoryItemTable;
            repositoryItemTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("repository_item_id"));
            repositoryItemTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("uploaded_by"));
            repositoryItemTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("uploaded_date"));
            repositoryItemTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("modified_on_host"));
            repositoryItemTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("version_tag"));
            repositoryItemTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("revision"));
            repositoryItemTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("item_size"));
            repositoryItemTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("session_id"));
            repositoryItemTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("last_modified_by"));
            repositoryItemTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("last_modified_date"));
            repositoryItemTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("state"));
            repositoryItemTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("entity_folder_id"));

            // A left join, so an item whose folder row is missing still appears, with null folder
            // name and path.
            CompositeSelectStatement.TableDefinition folderTable = new CompositeSelectStatement.TableDefinition(Helper.GetEntityTable(typeof(Folder)), "item_folder");
            folderTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("entity_name"));
            folderTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("full_path"));
            statement.JoinList.Add(new CompositeSelectStatement.JoinDefinition(CompositeSelectStatement.JoinType.LeftJoin, folderTable, new AndWhereSet(new WhereCondition[1]
            {
        (WhereCondition) new FieldToFieldWhereCondition("ri.entity_folder_id", "item_folder.folder_id", QueryMatchType.Equals)
            })));

            // Extension data is found through the item folder's id, which links each history row
            // to the repository data stored on its folder.
            CompositeSelectStatement.TableDefinition extensionTable = new CompositeSelectStatement.TableDefinition(Helper.GetEntityTable(typeof(RepositoryItemFolderData)), "ext_data");
            extensionTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("stored_entity_id"));
            extensionTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("stored_entity_short_type_name"));
            extensionTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("user_item"));
            statement.JoinList.Add(new CompositeSelectStatement.JoinDefinition(CompositeSelectStatement.JoinType.LeftJoin, extensionTable, new AndWhereSet(new WhereCondition[1]
            {
        (WhereCondition) new FieldWhereCondition("item_folder.folder_id", QueryMatchType.Equals, "ext_data.entity_id")
            })));

            // An inner join, so rows with no matching user-area data are dropped from the result
            // even though the earlier joins are left joins.
            CompositeSelectStatement.TableDefinition areaTable = new CompositeSelectStatement.TableDefinition(Helper.GetEntityTable(typeof(UserAreaFolderData)), "area_data");
            statement.JoinList.Add(new CompositeSelectStatement.JoinDefinition(CompositeSelectStatement.JoinType.InnerJoin, areaTable, new AndWhereSet(new WhereCondition[1]
            {
        (WhereCondition) new FieldWhereCondition("ext_data.area_id", QueryMatchType.Equals, "area_data.entity_id")
            })));

            // Modules get the email address
            CompositeSelectStatement.TableDefinition accountTable = new CompositeSelectStatement.TableDefinition(Helper.GetEntityTable(typeof(Account)), "account_table");
            // Reported as the "Owner" column in ReportFields.
            accountTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("email_address"));
            statement.JoinList.Add(new CompositeSelectStatement.JoinDefinition(CompositeSelectStatement.JoinType.InnerJoin, accountTable, new AndWhereSet(new WhereCondition[1]
            {                (WhereCondition) new FieldWhereCondition("account_table.account_id", QueryMatchType.Equals, "area_data.owner_account_id")
            })));

            CompositeSelectStatement.TableDefinition moduleFolderTable = new CompositeSelectStatement.TableDefinition(Helper.GetEntityTable(typeof(Folder)), "module_folder");
            // Aliased to module_name so it does not clash with item_folder.entity_name in the
            // result row.
            moduleFolderTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("entity_name", "module_name"));
            statement.JoinList.Add(new CompositeSelectStatement.JoinDefinition(CompositeSelectStatement.JoinType.LeftJoin, moduleFolderTable, new AndWhereSet(new WhereCondition[1]
            {
        (WhereCondition) new FieldWhereCondition("ext_data.module_id", QueryMatchType.Equals, "module_folder.folder_id")
            })));

            // With no FolderId, no folder condition is added and items from all folders are
            // returned.
            if (FolderId != null)
            {
                // Specified item folder
                if (ShowAllVersions)
                {
                    // On ShowAllVersions limit the space for other versions of this repository item

                    //First get the StoredEntity Id from the selected RepositoryItemFolderData
                    var folder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), FolderId);
                    // Stays null if the folder or its extension data is not found, and then no
                    // folder condition is added at all, so the query is not narrowed by folder.
                    RepositoryItemFolderData itemFolderData = null;

                    if(folder != null)
                    {
                        itemFolderData = folder.GetExtensionData<RepositoryItemFolderData>();
                        if(itemFolderData != null)
                        {
                            // Then limit what is retrieved to the same StoredEntityId. This will let us ignore
                            // RepositoryItem and RepositoryItemFolderData's that don't contain this type of repository item
                            var storedIdCondition = new FieldWhereCondition("ext_data.stored_entity_id",
                                QueryMatchType.Equals, itemFolderData.StoredEntityId);
                            // For example, if the selected folder's extension data has
                            // StoredEntityId "X", every row whose ext_data.stored_entity_id is "X"
                            // is kept, whichever folder it sits in.
                            statement.WhereConditions.WhereConditions.Add(storedIdCondition);
                        }
                    }                    
                }
                else
                {
                    // Limit search to only the specified folder
                    statement.WhereConditions.WhereConditions.Add(new FieldWhereCondition("ri.entity_folder_id", QueryMatchType.Equals, FolderId));
                }
            }

            // With FilterItemState false, SelectedItemState is ignored even if it was set.
            if (FilterItemState)
            {
                // The enum is compared by its ToString() name, so the stored state column must
                // hold the enum member names.
                statement.WhereConditions.WhereConditions.Add(new FieldWhereCondition("ri.state", QueryMatchType.Equals, SelectedItemState.ToString()));
            }            

            // A null deleted flag counts as not deleted, so rows written without the flag are
            // still shown.
            statement.WhereConditions.WhereConditions.Add(new OrWhereSet(new FieldWhereCondition("ri.deleted", QueryMatchType.Equals, false), new FieldWhereCondition("ri.deleted", QueryMatchType.IsNull, null)));
            // A row is kept if it has no version tag, or if its extension data is not removed
            // (null or false), or if it was removed at exactly this row's version. A removed item
            // therefore shows only the version whose tag equals removed_at_version_label.
            statement.WhereConditions.WhereConditions.Add(
                new OrWhereSet(
                    new FieldWhereCondition("ri.version_tag", QueryMatchType.IsNull, null),
                    new AndWhereSet(
                        new FieldWhereCondition("ext_data.removed", QueryMatchType.Equals, true),
                        new FieldToFieldWhereCondition("ext_data.removed_at_version_label", "ri.version_tag", QueryMatchType.Equals)
                    ),
                    new OrWhereSet(
                        new FieldWhereCondition("ext_data.removed", QueryMatchType.IsNull, null),
                        new FieldWhereCondition("ext_data.removed", QueryMatchType.Equals, false)
                    )
                )                
            );
            
        }
        // Mirrors the guard at the top of Apply: the source only applies to a statement that has
        // no primary table yet.
        public override bool FilterApplies(CompositeSelectStatement jSelect)
        {
            return jSelect.PrimaryTable == null;
        }
        public override ReportFieldData[] ReportFields
        {
            get
            {
                // Each table alias and column must match one selected in Apply, and a new array is
                // built on every read.
                return new List<ReportFieldData>()
                {
                    new ReportFieldData("ri", "repository_item_id", "Repository Item Id", typeof(string)),
                    new ReportFieldData("ri", "uploaded_by", "Uploaded by", typeof(string)),
                    new ReportFieldData("ri", "uploaded_date", "Uploaded on", typeof(System.DateTime)),
                    new ReportFieldData("ri", "modified_on_host", "Uploaded from Host", typeof(string)),
                    new ReportFieldData("ri", "version_tag", "Version", typeof(string)),
                    new ReportFieldData("ri", "revision", "Revision", typeof(int)),
                    new ReportFieldData("ri", "item_size", "Size", typeof(int)),
                    new ReportFieldData("ri", "session_id", "Session Id", typeof(string)),
                    new ReportFieldData("ri", "last_modified_by", "Modified By", typeof(string)),
                    new ReportFieldData("ri", "last_modified_date", "Modified Date", typeof(System.DateTime)),
                    new ReportFieldData("ri", "state", "Item State", typeof(string)),
                    new ReportFieldData("ri", "entity_folder_id", "Item Folder Id", typeof(string)),
                    new ReportFieldData("item_folder", "entity_name", "Name", typeof(string)),
                    new ReportFieldData("item_folder", "full_path", "Repository Path", typeof(string)),
                    new ReportFieldData("ext_data", "stored_entity_id", "Stored Entity Id", typeof(string)),
                    new ReportFieldData("ext_data", "stored_entity_short_type_name", "Short Type Name", typeof(string)),
                    new ReportFieldData("ext_data", "user_item", "User Item", typeof(bool)),
                    new ReportFieldData("module_folder", "module_name", "Module", typeof(string)),
                    new ReportFieldData("account_table", "email_address", "Owner", typeof(string))
                }.ToArray();
            }
        }

        // Hidden from the property editor but still saved with the report.
        [PropertyHidden]
        [WritableValue]
        public string FolderId
        {
            get
            {
                return folderId;
            }
            set
            {
                // Unlike the other setters, this one raises no property-changed notification.
                folderId = value;
            }
        }

        [WritableValue]
        [PropertyClassification(1, "Show All Versions", new string[]{"Advanced"})]
        public bool ShowAllVersions
        {
            get
            {
                return showAllVersions;
            }
            set
            {
                showAllVersions = value;
                // Notifies listeners such as the property editor that the value changed.
                OnPropertyChanged("ShowAllVersions");
            }
        }

        [WritableValue]
        [PropertyClassification(5, "Filter Item State", new string[]{"Settings"})]
        public bool FilterItemState
        {
            get
            {
                return filterItemState;
            }
            set
            {
                filterItemState = value;
                OnPropertyChanged("FilterItemState");
            }
        }

        // Hidden while FilterItemState is false, because Apply uses it only when that flag is set.
        [WritableValue]
        [PropertyHiddenByValue("FilterItemState", true, false)]
        [PropertyClassification(6, "Item State", new string[]{"Settings"})]
        public ItemState SelectedItemState
        {
            get
            {
                return selectedItemState;
            }
            set
            {
                selectedItemState = value;
                OnPropertyChanged("SelectedItemState");
            }
        }
        // Returns two actions per row, the repository item and then its folder; the "as string"
        // casts yield null for a DBNull value, and the DataRow indexer throws if either column is
        // absent from the row.
        public EntityReportAction[] GetEntities(DataRow data)
        {
            return new EntityReportAction[2] {
                new EntityReportAction() { EntityID=data["repository_item_id"] as string, EntityTypeName=typeof(RepositoryItem).FullName},
                new EntityReportAction() { EntityID=data["entity_folder_id"] as string, EntityTypeName=typeof(Folder).FullName}
            };
        }

        // Same two columns, in the same order, that GetEntities reads.
        public string[] GetKeyFields()
        {
            return new string[2] { "repository_item_id", "entity_folder_id" };
        }
    }
}
