/*
 * Report data source over EntityCheckoutData rows. Apply extends the base select with joins to the
 * repository item, the item's folder, that folder's extension data, the user area, the area
 * owner's account and the module folder. ReportFields exposes the joined columns, so its table
 * aliases and field names must match the ones Apply selects. Two optional filters narrow the rows.
 * A non-null FolderId keeps one module's rows, and ShowOnlyRemoteModified keeps remote-modified
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Decisions.Repository.Service.Data;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using Decisions.Repository.Service.Datasources;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Report;
using TorveNor.Design.Report.Service.ORMFilters;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Repository.Service.Datasources
{
	[WritableAttribute]
	[AutoRegisterReportElement("Repository Item Checkout DataSource", new String[] { "Repository" })]
	public class CheckedOutItemsDatasource : BaseORMReportSource<EntityCheckoutData>, IFolderAwareFilter
	{
		// Backing field for ShowOnlyRemoteModified; the default false means Apply adds no
		// remote-modified condition.
		private bool showOnlyRemoteModified = false;

		#region BaseORMReportSource Members

		public override void Apply(CompositeSelectStatement statement)
		{
			// The base setup runs first; every join and condition below is appended to the
			// statement it leaves.
			base.Apply(statement);

			CompositeSelectStatement.TableDefinition tableJoin = new CompositeSelectStatement.TableDefinition(Helper.GetEntityTable(typeof(RepositoryItem)), "ri");
			// Only the listed columns are wanted from the repository item table; the alias "ri" is
			// reused by later join conditions and by ReportFields.
			tableJoin.AllFields = false;
			tableJoin.Fields.Add(new CompositeSelectStatement.FieldDefinition("repository_item_id"));
			tableJoin.Fields.Add(new CompositeSelectStatement.FieldDefinition("uploaded_by"));
			tableJoin.Fields.Add(new CompositeSelectStatement.FieldDefinition("uploaded_date"));
			tableJoin.Fields.Add(new CompositeSelectStatement.FieldDefinition("modified_on_host"));
			tableJoin.Fields.Add(new CompositeSelectStatement.FieldDefinition("version_tag"));
			tableJoin.Fields.Add(new CompositeSelectStatement.FieldDefinition("revision"));
			tableJoin.Fields.Add(new CompositeSelectStatement.FieldDefinition("item_size"));
			tableJoin.Fields.Add(new CompositeSelectStatement.FieldDefinition("session_id"));
			tableJoin.Fields.Add(new CompositeSelectStatement.FieldDefinition("last_modified_by"));
			tableJoin.Fields.Add(new CompositeSelectStatement.FieldDefinition("last_modified_date"));
			tableJoin.Fields.Add(new CompositeSelectStatement.FieldDefinition("state"));
			tableJoin.Fields.Add(new CompositeSelectStatement.FieldDefinition("entity_folder_id"));

			// An inner join, so a checkout row whose repository item id has no match in the item
			// table is dropped.
			statement.JoinList.Add(new CompositeSelectStatement.JoinDefinition(
				CompositeSelectStatement.JoinType.InnerJoin,
				tableJoin,
				new AndWhereSet(new FieldWhereCondition("entity_checkout_data.repository_item_id", QueryMatchType.Equals, "ri.repository_item_id"))));

			//Get the item folder to know where they want to check in....
			CompositeSelectStatement.TableDefinition itemFolderTable = new CompositeSelectStatement.TableDefinition(Helper.GetEntityTable(typeof(Folder)), "item_folder");
			// These two columns back the "Name" and "Repository Path" report fields.
			itemFolderTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("entity_name"));
			itemFolderTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("full_path"));
			statement.JoinList.Add(new CompositeSelectStatement.JoinDefinition(
					CompositeSelectStatement.JoinType.InnerJoin,
					itemFolderTable,
					new AndWhereSet(new FieldToFieldWhereCondition("ri.entity_folder_id", "item_folder.folder_id"))));

			//Get the user item and extended entity id
			CompositeSelectStatement.TableDefinition folderExtDataTable = new CompositeSelectStatement.TableDefinition(Helper.GetEntityTable(typeof(RepositoryItemFolderData)), "ext_data");
			folderExtDataTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("stored_entity_id"));
			folderExtDataTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("stored_entity_short_type_name"));
			folderExtDataTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("user_item"));
			// This join is outer, but the inner join to area data below needs ext_data.area_id to
			// equal an area entity id. A null area_id never matches, so rows without extension
			// data still leave the result.
			statement.JoinList.Add(new CompositeSelectStatement.JoinDefinition(
				CompositeSelectStatement.JoinType.LeftOuterJoin,
				folderExtDataTable,
				new AndWhereSet(new FieldWhereCondition("item_folder.folder_id", QueryMatchType.Equals, "ext_data.entity_id"))));

			//Ok.. We have the user area folder reference to get owner info...
			CompositeSelectStatement.TableDefinition areaDataTable = new CompositeSelectStatement.TableDefinition(Helper.GetEntityTable(typeof(UserAreaFolderData)), "area_data");
			// No fields are added to this table; it only links ext_data.area_id to
			// area_data.owner_account_id for the account join.
			statement.JoinList.Add(new CompositeSelectStatement.JoinDefinition(
				CompositeSelectStatement.JoinType.InnerJoin,
				areaDataTable,
				new AndWhereSet(new FieldWhereCondition("ext_data.area_id", QueryMatchType.Equals, "area_data.entity_id"))));

			CompositeSelectStatement.TableDefinition accountTable = new CompositeSelectStatement.TableDefinition(Helper.GetEntityTable(typeof(Account)), "account_table");
			accountTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("email_address"));
			// The owner's email address becomes the "Owner" report field.
			statement.JoinList.Add(new CompositeSelectStatement.JoinDefinition(
					CompositeSelectStatement.JoinType.InnerJoin,
					accountTable,
					new AndWhereSet(new FieldWhereCondition("account_table.account_id", QueryMatchType.Equals, "area_data.owner_account_id"))));

			//Module Folder...
			CompositeSelectStatement.TableDefinition folderTable = new CompositeSelectStatement.TableDefinition(Helper.GetEntityTable(typeof(Folder)), "module_folder");
			// The two-argument definition carries module_name, the name ReportFields uses for this
			// column; that keeps it apart from item_folder's entity_name.
			folderTable.Fields.Add(new CompositeSelectStatement.FieldDefinition("entity_name", "module_name"));
			// A left outer join, so an item with no module folder stays listed with an empty
			// module name unless the FolderId filter below is set.
			statement.JoinList.Add(new CompositeSelectStatement.JoinDefinition(
					CompositeSelectStatement.JoinType.LeftOuterJoin,
					folderTable,
					new AndWhereSet(new FieldWhereCondition("ext_data.module_id", QueryMatchType.Equals, "module_folder.folder_id"))));

			// A null FolderId applies no module filter. When set, for example to a module folder
			// id, only rows whose ext_data.module_id equals it remain, which also drops rows with
			// no module.
			if (this.FolderId != null)
			{
				statement.WhereConditions.WhereConditions.Add(new FieldWhereCondition("ext_data.module_id", QueryMatchType.Equals, this.FolderId));
			}

			if (this.ShowOnlyRemoteModified == true)
			{
				// Added only when the setting is on; with it off, remote-modified and unmodified
				// rows are returned alike.
				statement.WhereConditions.WhereConditions.Add(new FieldWhereCondition("remote_modified", QueryMatchType.Equals, true));
			}

		}

		public override ReportFieldData[] ReportFields
		{
			get
			{
				// The base fields come first, followed by the joined columns. Each entry gives
				// table alias, column, display label and type, and the alias and column must match
				// a field selected in Apply.
				return new List<ReportFieldData>(base.ReportFields)
				{
					new ReportFieldData("ri",            "repository_item_id",                 "Repository Item Id",     typeof(String)),
					new ReportFieldData("ri",            "uploaded_by",                        "Uploaded by",            typeof(String)),
					new ReportFieldData("ri",            "uploaded_date",                      "Uploaded on",            typeof(DateTime)),
					new ReportFieldData("ri",            "modified_on_host",                   "Uploaded from Host",     typeof(String)),
					new ReportFieldData("ri",            "revision",                           "Revision",               typeof(int)),
					new ReportFieldData("ri",            "item_size",                          "Size",                   typeof(int)),
					new ReportFieldData("ri",            "session_id",                         "Session Id",             typeof(String)),
					new ReportFieldData("ri",            "last_modified_by",                   "Modified By",            typeof(String)),
					new ReportFieldData("ri",            "last_modified_date",                 "Modified Date",          typeof(DateTime)),
					new ReportFieldData("ri",            "state",                              "Item State",             typeof(String)),
					new ReportFieldData("ri",            "entity_folder_id",                   "Item Folder Id",         typeof(String)),
					new ReportFieldData("item_folder",   "entity_name",                        "Name",                   typeof(String)),
					new ReportFieldData("item_folder",   "full_path",                          "Repository Path",        typeof(String)),
					new ReportFieldData("ext_data",      "stored_entity_id",                   "Stored Entity Id",       typeof(String)),
					new ReportFieldData("ext_data",      "stored_entity_short_type_name",      "Short Type Name",        typeof(String)),
					new ReportFieldData("ext_data",      "user_item",                          "User Item",              typeof(Boolean)),
					new ReportFieldData("module_folder",   "module_name",                      "Module",                 typeof(String)),
					new ReportFieldData("account_table", "email_address",                     "Owner",                  typeof(String))
				}.ToArray();
			}
		}

		#endregion

		// Hidden from the property editor; its null or non-null value decides whether Apply
		// filters by module.
		[PropertyHiddenAttribute]
		public string FolderId
		{
			get;
			set;
		}

		[PropertyClassificationAttribute(new String[] { "Settings" }, "Show only remotely modified", 6)]
		[WritableValueAttribute]
		public bool ShowOnlyRemoteModified
		{
			get { return this.showOnlyRemoteModified; }
			set
			{
				// The value is stored before the change notification, so listeners reading the
				// property get the new value.
				this.showOnlyRemoteModified = value;
				this.OnPropertyChanged("ShowOnlyRemoteModified");
			}
		}
	}
}
