/*
 * Sets how a system folder for contracts behaves: users cannot make it a root, unset it or set it,
 * and it appears in browse and tree views only on the Control instance. On the Control instance,
 * GetFolderActions hides the base "Add" actions. For administrators, or users allowed to manage
 * instances, it offers a contract registration form, and also database backups once any instance
 * exists. The form's callback, CreateContractItem, creates the contract folder, an optional
 * instance and the application list, then stores the contract data. GetViewPages adds a Contracts
 * portal page, which is also the default page name.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System.Diagnostics;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Context;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Security;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Administration;
using TorveNor.ServiceLayer;
using TorveNor;
using TorveNor.ServiceLayer.Services.Knowledge;


namespace Decisions.ApplicationStore.Service.AppStore
{
    public class ContractsFolderBehavior : SystemFolderBehavior
    {
        static Log log = new Log(typeof (ContractsFolderBehavior));

        /// <summary>
        /// Passed unchanged to the SilverlightPortalPage that GetViewPages adds.
        /// </summary>
        private const string CONTRACTS_PAGE_ID = "21b17bfd-4f59-491c-9ed4-787b21ba6da5";

        public override string GetFolderShortTypeName(Folder f)
        {
            return "Contracts";
        }

        public override bool? CanBeRootFolder()
        {
            return false;
        }

        public override bool CanBeUnset()
        {
            return false;
        }

        public override bool CanBeSetByUser()
        {
            return false;
        }
        /// <summary>
        /// Browse and tree visibility both follow the Control-instance check, so on any other
        /// instance the folder shows in neither view.
        /// </summary>
        public override bool? ShowBrowseView()
        {
            return InstanceService.CurrentInstanceIsControl();
        }
        public override bool? ShowInTreeView()
        {
            return InstanceService.CurrentInstanceIsControl();

        }

        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            // The base may return null, and an empty array lets the filter below run without
            // failing.
            var defaultActions = base.GetFolderActions(folder, proposedActions, types) ?? new BaseActionType[0];
            // Every base action is cast to ActionHeader, so an action of another type would throw
            // InvalidCastException here.
            List<BaseActionType> actions =
                new List<BaseActionType>(
                    defaultActions.Where(a => ((ActionHeader)a).Category != "Add").ToArray()
                );
            if(InstanceService.CurrentInstanceIsControl()) // only show for Control instance
            {
                var user = UserContextHolder.GetCurrent().GetAccount();
                // Either condition is enough: administrators pass without the module right.
                if(user.IsAdministrator() || PortalAdministratorModuleRight.VerifyCanManageInstances(user)) // show only if user has this module right
                {
                    // The lambda captures this folder's FolderID, so each registered contract is
                    // created beneath this folder. The tree refresh makes the new contract folder
                    // visible.
                    actions.Add(new EditObjectAction(typeof (AddContract), "Register Contract", "Creates new Contract", null, "Register Contract",
                            new AddContract(),
                            (context, obj) => this.CreateContractItem(context, folder.FolderID, obj))
                    {
                        DisplayType = ActionDisplayType.Primary,
                        RefreshScope = ActionRefreshScope.Tree
                    });

                    // Backup actions are offered only when at least one instance record exists,
                    // and each calls its InstanceUtility method directly.
                    if (InstanceData.GetAll().Length > 0)
                    {
                        actions.Add(new SimpleAction("All Instances", "Backups databases for all instances", "Backup Database",
                            new InvokeServiceMethod(InstanceUtility.BackupAllInstancesDatabase)
                            )
                        {
                            DisplayType = ActionDisplayType.Secondary
                        });
                        actions.Add(new SimpleAction("Started Instances", "Backups databases for started instances", "Backup Database",
                            new InvokeServiceMethod(InstanceUtility.BackupStartedInstancesDatabase)
                            )
                        {
                            DisplayType = ActionDisplayType.Secondary
                        });
                    }
                }
            }

            return actions.ToArray();
        }

        /// <summary>
        /// The checks come first, so a non-multi-tenant server or mismatched passwords throw before
        /// anything is created. The calls after CreateContract depend on the folder id it returns,
        /// and contractData is stored last.
        /// </summary>
        private void CreateContractItem(AbstractUserContext userContext, string parentFolderId, object data)
        {
            if (!Settings.GetSettings().IsMultiTenantServer)
                throw new Exception("Contracts can only be created in MultiTenant enviroment");

            // The form callback hands over the edited AddContract, and any other type makes this
            // cast throw.
            AddContract addContract = (AddContract)data;

            // The passwords are compared as plain string inequality, so two null values count as
            // matching.
            if(addContract.AccountPassword != addContract.AccountConfirmPassword)
            {
                throw new Exception("Passwords don't match");
            }

            // A checked PerUserCloud gives the PerUserCloud type, and an unchecked one gives
            // PerInstanceCloud.
            Contract contractData = new Contract {
                Company = addContract.Company,
                Type = addContract.PerUserCloud ? Contract.ContractType.PerUserCloud : Contract.ContractType.PerInstanceCloud,
                FirstName = addContract.FirstName,
                MiddleInitial = addContract.MiddleInitial,
                LastName = addContract.LastName,
                JobTitle = addContract.JobTitle,
            };
            string contractFolderId = ContractService.Instance.CreateContract(userContext, parentFolderId, addContract.AccountEmail, addContract.AccountPassword, contractData);

            // if "create instance" was checked, create one now.
            if(addContract.CreateInstance && addContract.ContractInstance != null)
            {
                // set it to the recently created folder id.
                addContract.ContractInstance.ContractFolderId = contractFolderId;
                
                // The instance is created before the account lookup, so if the account is missing
                // the instance already exists when the exception propagates.
                string instanceId = AddEditInstanceHandler.Create(userContext, addContract.ContractInstance);
                // The account is looked up by the same email passed to CreateContract.
                var account = AccountService.Instance.GetByEmail(userContext, addContract.AccountEmail);
                if(account == null)
                    throw new AccountEmailNotFoundException()
                    {
                        EmailAddress = addContract.AccountEmail
                    };
                // The true argument makes the account an administrator of the new instance.
                InstanceService.Instance.AssignAccountToInstanceAndSetAdmin(userContext, instanceId, account.AccountID, true);
            }

            // A null list skips application assignment entirely.
            if(addContract.Applications != null)
                ContractApplicationService.Instance.SetContractApplications(userContext, contractFolderId, addContract.Applications);

            // save now that we have a Id for the contract folder
            contractData.Store();
        }

        /** ViewPages lets you add custom pages to the system folder right-click contextual menu **/
        public override ViewPageData[] GetViewPages(Folder folder)
        {
            var ret = new List<ViewPageData>();
            // The base pages stay first, and the Contracts page is appended after them only on the
            // Control instance.
            ret.AddRange(base.GetViewPages(folder));
            if (InstanceService.CurrentInstanceIsControl())
            {
                // The page allows full-screen, new-window, window and tab display.
                ret.Add(
                    new SilverlightPortalPage("Contracts", 0, null, CONTRACTS_PAGE_ID)
                    {
                        DisplayType = new[] { DisplayType.FullScreen, DisplayType.NewWindow,
                                        DisplayType.Window, DisplayType.Tab }
                    });
            }
            return ret.ToArray();
        }

        /// <summary>
        /// This matches the title of the page added by GetViewPages, though that page exists only
        /// on the Control instance.
        /// </summary>
        public override string GetDefaultPageName(Folder folder)
        {
            return "Contracts";
        }
    }
}
