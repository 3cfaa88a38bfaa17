/*
 * Defines how contract folders behave: they cannot be root or unset, stay out of the tree view,
 * appear in browse view, and carry Contract as their extension data. GetFolderActions keeps only
 * the navigate actions it is offered. For administrators or users who can manage instances, it
 * adds actions for instances, accounts, comments, invoices, payments, application selection,
 * contract editing and deletion. The account cap is checked twice: once to decide whether Add
 * Account is shown, and again when the account is actually added. On internet-sale instances,
 * saving or deleting an account in such a folder triggers account synchronization.
 */
using TorveNor;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.ApplicationStore.Service.AppStore
{
    public class ContractFolderBehavior : DefaultFolderBehavior
    {
        #region Methods
        public override string GetFolderShortTypeName(Folder f)
        {
            return "Contract";
        }

        public override bool? CanBeRootFolder()
        {
            return false;
        }

        public override bool CanBeUnset()
        {
            return false;
        }

        public override bool? ShowInTreeView()
        {
            return false;
        }

        public override bool? ShowBrowseView()
        {
            return true;
        }

        public override Type GetFolderExtensionDataType()
        {
            return typeof(Contract);
        }

        public override TorveNor.ServiceLayer.Actions.BaseActionType[] GetFolderActions(
                                                                    TorveNor.ServiceLayer.Services.Folder.Folder folder,
                                                                    TorveNor.ServiceLayer.Actions.BaseActionType[] proposedActions,
                                                                    TorveNor.ServiceLayer.Actions.EntityActionType[] types)
        {
            // Only NavigateToFolderAction entries survive from the proposed actions and every
            // other default is dropped, so a user without rights sees navigation alone.
            List<BaseActionType> modifiedActions = proposedActions.OfType<NavigateToFolderAction>().Cast<BaseActionType>().ToList();

            Contract contract = folder.GetExtensionData<Contract>();
            var current = UserContextHolder.GetCurrent();

            var account = current.GetAccount();
            // Either full administrator status or the portal administrator right to manage
            // instances unlocks all of the actions below.
            if (account.IsAdministrator() || TorveNor.ServiceLayer.Services.Administration.PortalAdministratorModuleRight.VerifyCanManageInstances(account))
            {
                // The instance form starts with no names and the current server's name from
                // settings; its callback creates the instance in this folder through
                // ContractService.
                modifiedActions.Add(new TorveNor.ServiceLayer.Actions.Common.EditObjectAction(
                                        typeof(ContractService.AddInstance),
                                        "Add Instance",
                                        "Adds an instance",
                                        null,
                                        "Add Instance",
                                        new ContractService.AddInstance(new string[0], new[] { TorveNor.ServiceLayer.Settings.GetSettings().ServerName }),
                                        (context, obj) => ContractService.CreateInstanceItem(context, folder.FolderID, obj)));



                // The count matters only when HasMaxUsers is on. For example, with a cap of 50, 50
                // accounts in the folder hide Add Account, while 49 accounts still show it.
                bool canAddAccount = true;
                if (contract.HasMaxUsers)
                {
                    var accounts = folder.GetEntitiesOfType<TorveNor.ServiceLayer.Services.Accounts.Account>();
                    // A null result from the account lookup is treated as being under the cap.
                    if (accounts != null && accounts.Length >= contract.MaxUsersOnUserPlan)
                        canAddAccount = false;
                }
                if (canAddAccount)
                    modifiedActions.Add(new EditObjectAction(
                        typeof(TorveNor.ServiceLayer.Services.Accounts.AddAccount),
                        "Add Account",
                        "Adds an account",
                        null,
                        "Add Account",
                        new TorveNor.ServiceLayer.Services.Accounts.AddAccount(folder.FolderID),
                        (context, accountData) => AddAccountToContract(context, folder, accountData))
                    { AllowGroupActions = false });

                modifiedActions.Add(new AddEntityAction(
                                        typeof(TorveNor.ServiceLayer.Services.Comment.Comment),  // Field to Add
                                        "Add Comment",                        // Act Name
                                        "Adds an comment",              // Act Description
                                        "Add Comment"));                // Act Category

                modifiedActions.Add(new AddEntityAction(
                                        typeof(Invoice),  // Field to Add
                                        "Add Invoice",                        // Act Name
                                        "Adds an invoice",              // Act Description
                                        "Add Invoice"));                // Act Category

                // Card payments use an edit form of NewCardPaymentInfo instead of a plain add, so
                // AddCardPayment can build the CardPayment and hand it to PaymentService.
                modifiedActions.Add(new EditObjectAction(
                                        typeof(CardPayment),  // Field to Add
                                        "Credit Card",                        // Act Name
                                        "Adds a card payment",              // Act Description
                                        "Add Payment",                 // Act Category
                                        "Credit Card",
                                        new NewCardPaymentInfo(),
                                        (context, obj) => AddCardPayment(context, folder.FolderID, obj)
                                        ));


                modifiedActions.Add(new AddEntityAction(
                                        typeof(PayPalPayment),  // Field to Add
                                        "Paypal",                        // Act Name
                                        "Adds a paypal payment",              // Act Description
                                        "Add Payment",                 // Act Category
                                        "Paypal"));

                modifiedActions.Add(new AddEntityAction(
                                       typeof(BillPayment),  // Field to Add
                                       "Bill Me",                        // Act Name
                                       "Adds a bill payment",              // Act Description
                                       "Add Payment",                 // Act Category
                                       "Bill Me"));
                // Both lists use CurrentVersionName: the prompt offers the version names of all
                // store items and preselects those already on the contract. GetApplication throws
                // if any contract row points to a missing item.
                var allApps = ApplicationStoreService.Instance.GetAllApplicationStoreItems(UserContextHolder.GetCurrent()).Select(a => a.CurrentVersionName).ToArray();
                var contractApps = ContractApplicationService.Instance.GetContractApplications(UserContextHolder.GetCurrent(), folder.FolderID).Select(a => a.GetApplication().CurrentVersionName).ToArray();
                modifiedActions.Add(new MakeMultiStringSelectionAction(
                                        "Set Applications",
                                        "Sets applications to contract",
                                        ContractApplicationService.Instance.SetContractApplications,
                                        MakeMultiSelectionType.MultiSelectionPrompt,
                                        "Set applications to " + contract.Company, // Message
                                        "Select Applications",
                                        "OK",
                                        contractApps,
                                        allApps));

                // The contract instance loaded above is itself the edited object, and
                // EditContractData saves the result.
                modifiedActions.Add(new EditObjectAction(
                                        typeof(Contract),  // Field to Edit
                                        "Edit Contract",                        // Perspective Name
                                        "Edits contract data",              // Perspective Description
                                        null,
                                        "Edit Contract",
                                        contract,
                                        EditContractData));

                // DeleteContract runs only after the user confirms.
                modifiedActions.Add(new ConfirmAction(
                              "Delete Contract",
                              "Delete Contract",
                              DeleteContract,
                             "Delete Contract",
                              "Are you sure?",
                              "Delete",
                              "Cancel"));
            }


            return modifiedActions.ToArray();
        }

        private void AddAccountToContract(AbstractUserContext userContext, Folder folder, object accountData)
        {
            Contract contract = folder.GetExtensionData<Contract>();
            if (contract.HasMaxUsers)
            {
                var accounts = folder.GetEntitiesOfType(typeof(TorveNor.ServiceLayer.Services.Accounts.Account));
                // A folder exactly at the cap is refused as full; for example, a cap of 50 with 50
                // accounts. A count above the cap gets its own message below.
                if (accounts.Length == contract.MaxUsersOnUserPlan)
                    throw new Exception($"New account cannot be added. Contract has maximum users number already ({contract.MaxUsersOnUserPlan})");

                if (accounts.Length > contract.MaxUsersOnUserPlan)
                    throw new Exception($"The number of users in contract exceeds it's maximum number ({contract.MaxUsersOnUserPlan})");

            }
            // The cast relies on the form object being the AddAccount built in GetFolderActions.
            TorveNor.ServiceLayer.Services.Accounts.AccountService.AddAccountData(userContext,
                (TorveNor.ServiceLayer.Services.Accounts.AddAccount)accountData);

        }

        private void AddCardPayment(AbstractUserContext userContext, string folderId, object newCardPayment)
        {
            // Only the context is checked for null; the payment object is cast directly.
            if (userContext == null)
                throw new ArgumentNullException("userContext");

            var cardPayment = (NewCardPaymentInfo)newCardPayment;
            // Card number, name, type and expiry go to the constructor. The remaining details are
            // copied one by one, and the payment is filed under this contract's folder.
            CardPayment payment = new CardPayment(cardPayment.CardNumber, cardPayment.NameOnCard, cardPayment.CardType, cardPayment.ExpirationDate)
            {
                EntityName = cardPayment.PaymentName,
                EntityFolderID = folderId,
                EntityDescription = cardPayment.Description,
                AddressLine1 = cardPayment.AddressLine1,
                AddressLine2 = cardPayment.AddressLine2,
                AddressLine3 = cardPayment.AddressLine3,
                AddressState = cardPayment.AddressState,
                Company = cardPayment.Company,
                City = cardPayment.City,
                Zip = cardPayment.Zip,
                PhoneNumber = cardPayment.PhoneNumber
            };

            PaymentService.Instance.AddCardPayment(userContext, payment);
        }

        private void EditContractData(AbstractUserContext usercontext, object obj)
        {
            Contract contract = (Contract)obj;
            // The contract's EntityId serves as the folder id. The folder is renamed to the
            // company name and saved, and then the contract data is saved onto that folder.
            var folder = FolderService.Instance.GetByID(usercontext, contract.EntityId);
            folder.EntityName = contract.Company;
            FolderService.Instance.Save(usercontext, folder);
            ContractService.Instance.SaveFolderWithData(usercontext, contract.EntityId, contract);
        }

        protected void DeleteContract(AbstractUserContext usercontext, string entityid)
        {
            TorveNor.ServiceLayer.Services.Folder.Folder folder = FolderService.Instance.GetByID(usercontext, entityid);

            // Direct subfolders are deleted one by one before the contract folder itself.
            foreach (TorveNor.ServiceLayer.Services.Folder.Folder subfld in folder.GetSubFolder())
                FolderService.Instance.Delete(usercontext, subfld.FolderID);

            FolderService.Instance.Delete(usercontext, entityid);
        }
        #endregion

        #region Aggregate Member Methods

        TorveNor.Log log = new TorveNor.Log(typeof(ContractFolderBehavior));

        public override void AfterSave(TorveNor.ServiceLayer.AbstractFolderEntity folderEntity)
        {
            // Synchronization happens only on internet-sale instances and only for accounts; every
            // other case goes straight to the base handler.
            if (TorveNor.ServiceLayer.Settings.InstanceSettings.TypeOfInstance == TorveNor.ServiceLayer.Utilities.InstanceType.InternetSale)
            {
                if (folderEntity is TorveNor.ServiceLayer.Services.Accounts.Account)
                {
                    // IsNew is read after the save and decides whether the sync reports an added
                    // account or an updated one.
                    if (folderEntity.IsNew())
                        TorveNor.ServiceLayer.Services.ServerManagement.ControlAccountsSynchronization.SyncAccountAdded(folderEntity as TorveNor.ServiceLayer.Services.Accounts.Account);
                    else
                        TorveNor.ServiceLayer.Services.ServerManagement.ControlAccountsSynchronization.SyncAccountUpdated(folderEntity as TorveNor.ServiceLayer.Services.Accounts.Account);
                }
            }
            base.AfterSave(folderEntity);
        }

        public override void AfterDelete(TorveNor.ServiceLayer.AbstractFolderEntity folderEntity)
        {
            // Uses the same account and instance-type condition as AfterSave; the base handler
            // runs after the sync.
            if (folderEntity is TorveNor.ServiceLayer.Services.Accounts.Account && TorveNor.ServiceLayer.Settings.InstanceSettings.TypeOfInstance == TorveNor.ServiceLayer.Utilities.InstanceType.InternetSale)
            {
                TorveNor.ServiceLayer.Services.ServerManagement.ControlAccountsSynchronization.SyncAccountRemoved(folderEntity as TorveNor.ServiceLayer.Services.Accounts.Account);
            }
            base.AfterDelete(folderEntity);
        }

        #endregion
    }
}
