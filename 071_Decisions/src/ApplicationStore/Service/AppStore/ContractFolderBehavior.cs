/*
 * Describes contract folders: how they display, which actions they offer and how the contract's
 * counters stay current. The description is HTML built from the folder's contract data. The
 * actions are base actions filtered down and then extended with instance, account, module and
 * contract management actions, but only for entitled users. On a control instance, the contract
 * recounts its users or instances and stores itself after a matching save or delete. View pages
 * gain a contract portal page only on control instances, and requesting view data syncs flow
 * constants first.
 */
using Decisions.ApplicationStore.Service.AppStore;
using Decisions.Hosting.Service;
using Decisions.Hosting.Service.Accounts;
using Decisions.Hosting.Service.Contract;
using Decisions.Hosting.Service.SecurityGroups;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.SystemConstants;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Administration;
using TorveNor.ServiceLayer.Services.Cache;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Settings;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.Caching;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Decisions.ApplicationStore.Service.AppStore
{
    public class ContractFolderBehavior : SystemFolderBehavior
    {
        private Log log = new Log(typeof(ContractFolderBehavior));
        /// <summary>
        /// Identifier of the portal page that GetViewPages adds; this class never changes it.
        /// </summary>
        private string CONTRACT_PAGE_ID = "ae3e261d-2dd6-4796-8bb9-9b5fee617d0b";

        public override string GetFolderShortTypeName(Folder f)
        {
            return "Contract";
        }
        public override bool CanBeUnset()
        {
            return false;
        }

        public override bool? CanBeRootFolder()
        {
            return true;
        }

        /// <summary>
        /// Tree and browse visibility both depend on whether the current instance is the control
        /// instance, so other instance types hide these views.
        /// </summary>
        public override bool? ShowInTreeView()
        {
            return InstanceService.CurrentInstanceIsControl();
        }

        public override bool? ShowBrowseView()
        {
            return InstanceService.CurrentInstanceIsControl();
        }

        public override bool CanBeRecent
        {
            get
            {
                return true;
            }
        }

        public override string GetFolderEntityDescription(Folder f, string currentDescription, bool forHeader)
		{
			// this overrides the contract folderbehaviors description,
			// in order to have fields to define the contract.
			Contract data = ContractService.GetFromFolder(f);
			// Assumes ContractService returns contract data for the folder; the company name is
			// HTML-encoded before it is placed in either header.
			var builder = new StringBuilder();
			builder.Append("<html><body>");
			// Prototype contracts get a different header that shows the company in a red bold
			// span.
			if (data.IsPrototype())
				builder.Append(string.Format("<h2>System Prototype Contract <span style=\"font-weight:bold; color:red;\">[{0}]</span></h2>", System.Net.WebUtility.HtmlEncode(data.Company)));
			else
				builder.Append(string.Format("<h2>Contract [{0}]</h2>", System.Net.WebUtility.HtmlEncode(data.Company)));

            if (!string.IsNullOrEmpty(f.EntityDescription))
            {
                builder.Append(CreateNewLine("Description", f.EntityDescription));
            }
            
            // The Person line appears only when a first or last name exists. The middle initial is
            // always included, so "Ann", empty and "Lee" render as "Ann  Lee" with two spaces.
            if (!string.IsNullOrEmpty(data.FirstName) || !string.IsNullOrEmpty(data.LastName))
				builder.Append(CreateNewLine("Person", string.Format("{0} {1} {2}", data.FirstName, data.MiddleInitial, data.LastName)));
			// The three counts are always shown, even when they are zero.
			builder.Append(CreateNewLine("Number of Instances", data.NumberOfInstances.ToString()));
			builder.Append(CreateNewLine("Number of Users", data.NumberOfUsers.ToString()));
			builder.Append(CreateNewLine("Number of Modules", data.NumberOfModules.ToString()));

			builder.Append("</body></html>");
			return builder.ToString();
		}

		private string CreateNewLine(string caption, string text)
		{
			// Encodes both caption and text. A null text shows as "n/a", while an empty string
			// stays empty.
			return string.Format("<p><span style=\"font-weight:bold\">{0}: </span><span>{1}</span></p>", System.Net.WebUtility.HtmlEncode(caption), System.Net.WebUtility.HtmlEncode(text ?? "n/a"));
		}

		public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
		{
			BaseActionType[] actions;

			// A null result from the base behavior is treated as no proposed actions.
			actions = base.GetFolderActions(folder, proposedActions, types) ?? new BaseActionType[0];

            // Keeps only navigation actions (NavigateToFolderAction or subclasses) and actions in
            // the Manage or Open categories; every other base action is dropped.
            var list = new List<BaseActionType>(actions
				.Where(a => typeof(NavigateToFolderAction).IsAssignableFrom(a.GetType()) || a.Category == "Manage" || a.Category == "Open")
				.ToArray());

			var contract = folder.GetExtensionData<Contract>();
			// Throws rather than building a menu when the folder has no Contract extension data.
			if (contract == null) throw new Exception($"Contract data not found for folder: {folder.EntityName} [id:{folder.FolderID}]");


            var account = UserContextHolder.GetCurrent().GetAccount();
            // Management actions require either an administrator on the control instance or the
            // module right to manage instances. Otherwise only the filtered base actions are
            // returned.
            if ((InstanceService.CurrentInstanceIsControl() && account.IsAdministrator()) || PortalAdministratorModuleRight.VerifyCanManageInstances(account))
			{
                // Prototype contracts never get the Add Instance action.
                if (!contract.IsPrototype())
                {

                    list.Add(new EditObjectAction(typeof(AddEditInstance), "Add Instance", "Adds an instance", null, "Add Instance", new AddEditInstance(folder.FolderID),
                                (context, obj) => AddEditInstanceHandler.Create(context, (AddEditInstance)obj)) { DisplayType = ActionDisplayType.None, Order = 0 });
                }

                // Creating an account goes through AddAccountToContract; group actions are
                // disabled for it.
                list.Add(new EditObjectAction(typeof(AddAccount), "Create", "Adds an account", "Add User Account", "Add Account", new AddAccount(folder.FolderID),
                    (userContext, accountData) =>  AddAccountToContract(userContext, folder, accountData))
                {
                    DisplayType = ActionDisplayType.None,
                    AllowGroupActions = false,
                    Order = 1
                });

                // After a reference is linked, the whole tree is refreshed from the root.
                list.Add(new EditObjectAction(typeof(HostingAccountReferenceData), "Link Account", "Adds account reference", "Add User Account", "Add Account Reference", new HostingAccountReferenceData(folder.FolderID),
                            (context, obj) => ((HostingAccountReferenceData)obj).Create())
                {
					DisplayType = ActionDisplayType.None,
					Order = 1,
					RefreshScope = ActionRefreshScope.Root
				});

                list.Add(new AddEntityAction(typeof(TorveNor.ServiceLayer.Services.Comment.Comment), "Add Comment", "Adds an comment", "Add Comment"));

				// Current version names of all store items form the option list for both
				// multi-selections below; each copy is sorted alphabetically.
				var applications = ApplicationStoreService.Instance.GetAllApplicationStoreItems(UserContextHolder.GetCurrent()).Select(a => a.CurrentVersionName).ToArray();

				// Assignments whose application no longer resolves are skipped. GetApplication is
				// called once in the filter and again in the projection.
				var assignedApplications = ContractApplicationService.Instance.GetContractApplications(UserContextHolder.GetCurrent(), folder.FolderID)
					.Where(a => a.GetApplication() != null)
					.Select(a => a.GetApplication().CurrentVersionName)
					.ToArray();

				list.Add(new MakeMultiStringSelectionAction("Assign Modules", "Assigns modules to contract", ContractApplicationService.Instance.SetContractApplications, MakeMultiSelectionType.ModalPopup,
				  "Assign modules to install",
				  "Select Modules",
				  "OK",
				  assignedApplications, // selected
				  applications.OrderBy(app => app).ToArray() // all
					) { DisplayType = ActionDisplayType.None, Order = 2 });
				

				// Installable modules are preselected by entity name, while the options offered
				// are version names.
				var assignedModules = ContractApplicationService.Instance.GetInstallableModules(UserContextHolder.GetCurrent(), folder.FolderID).Select(im => im.EntityName).ToArray();

				list.Add(new MakeMultiStringSelectionAction("Select Installable Modules", "Select modules installable from the instance", ContractApplicationService.Instance.SetInstallableModules, MakeMultiSelectionType.ModalPopup,
					"Select installable modules to " + contract.Company,
					"Select Installable Modules",
					"OK",
					assignedModules, // selected
					applications.OrderBy(app => app).ToArray()) { DisplayType = ActionDisplayType.Detail, Order = 3 });

                if (!contract.IsPrototype())
                {
                    // Only non-prototype contracts get Settings; saving it runs EditContractData.
                    list.Add(new EditObjectAction(typeof(Contract), "Settings", "Edits contract data", null, "Edit Contract Settings", contract, EditContractData) { DisplayType = ActionDisplayType.None, Order = 3 });
                }

                // Deletion is offered only when the contract reports it can be deleted, and the
                // user must confirm first.
                if(contract.CanBeDeleted())
                list.Add(new ConfirmAction("Delete Contract", "Delete Contract", ContractService.Instance.DeleteContract, "Delete Contract", "Are you sure you want to delete this contract?", "Delete", "Cancel"));
			}
			
            return list.ToArray();
		}

		private void AddAccountToContract(AbstractUserContext userContext, Folder folder, object accountData)
		{
			// The cast throws if the action hands over anything other than AddAccount data.
			var data = (AddAccount)accountData;
			
			AccountService.AddAccountData(userContext, data);
		}

		private void EditContractData(AbstractUserContext usercontext, object obj)
		{
			var data = (Contract)obj;

			// The folder is renamed to the company and saved first, so the folder name follows the
			// company. The contract data is then saved against the same entity id.
			var folder = FolderService.Instance.GetByID(usercontext, data.EntityId);
			folder.EntityName = data.Company;
			FolderService.Instance.Save(usercontext, folder);

			ContractService.Instance.SaveFolderWithData(usercontext, data.EntityId, data);
		}


        /// <summary>
        /// Runs only on a control instance. Counters are recounted only when an account or instance
        /// folder is new, so edits to existing ones change nothing. The base hook runs in every
        /// case.
        /// </summary>
        public override void AfterSave(AbstractFolderEntity folderEntity)
        {
			// hook that updates the contract information (num instances ect)
	        if (InstanceSettings.TypeOfInstance == InstanceType.Control)
	        {
		        // The contract is located through the saved entity's parent folder id.
		        var contract = ContractService.GetContract(folderEntity.EntityFolderID);
		        if (folderEntity is Account)
		        {
			        if (folderEntity.IsNew())
			        {
						contract.UpdateNumberOfUsers();
				        contract.Store();
					}
		        }
		        // Instance folders are recognised by comparing the behavior type name to
		        // InstanceFolderBehavior's full name.
		        if (folderEntity is Folder && ((Folder) folderEntity).FolderBehaviorType == typeof(InstanceFolderBehavior).FullName)
		        {
			        if (folderEntity.IsNew())
			        {
						contract.UpdateNumberOfInstances();
				        contract.Store();
					}
		        }
			}

            base.AfterSave(folderEntity);
        }

        /// <summary>
        /// Unlike AfterSave, there is no IsNew check: every deleted account or instance folder
        /// under the contract triggers a recount and store.
        /// </summary>
        public override void AfterDelete(AbstractFolderEntity folderEntity)
		{
			// hook that updates the contract information (num instances ect)
			if (InstanceSettings.TypeOfInstance == InstanceType.Control)
            {
                var contract = ContractService.GetContract(folderEntity.EntityFolderID);
                if (folderEntity is Account)
                {
                    contract.UpdateNumberOfUsers();
                    contract.Store();
                }
                if (folderEntity is Folder && ((Folder)folderEntity).FolderBehaviorType == typeof(InstanceFolderBehavior).FullName)
                {
                    contract.UpdateNumberOfInstances();
                    contract.Store();
                }
            }

            base.AfterDelete(folderEntity);
        }

        public override ViewPageData[] GetViewPages(Folder folder)
        {
            // Base pages are copied into a list, and the contract page is appended on the control
            // instance; elsewhere only base pages are returned.
            var tempList = new List<ViewPageData>(base.GetViewPages(folder));
            if (InstanceService.CurrentInstanceIsControl())
            {
                // The page is listed for tile, detail, admin and page display types.
                tempList.Add(new SilverlightPortalPage("Contract", 0, null, CONTRACT_PAGE_ID)
                {
	                DisplayType = new[] { DisplayType.Tile, DisplayType.Detail, DisplayType.Admin, DisplayType.Page }
                });
            }
            

            return tempList.ToArray();
        }

		public override string GetDefaultPageName(Folder folder)
		{
			return "Contract";
		}

		public override DataPair[] GetAdditionalFolderViewData(Folder f)
		{
			// Maps the previous sync flow constants to the new syncing algorithm.
			var constants = FlowConstant.GetAllConstants();
			// Every request for view data syncs all flow constants onto the folder before the base
			// data is returned.
			InstanceFolderBehavior.SyncConstants(f, constants);

			return base.GetAdditionalFolderViewData(f);
		}

		protected override string GetDefaultCacheConfigurationName()
		{
			// Names the cache configuration this behavior uses by default.
			return "Default.DefaultTimeCache";
		}
	}
}
