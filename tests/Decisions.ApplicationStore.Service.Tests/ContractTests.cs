/*
 * Drives the contract side of the application store the way the host does: through folder
 * behaviors and their actions, through steps found on the running host, and through the service
 * clients. Each test then checks what was stored: the contract folder and its Contract extension
 * data, the login account, the contract group, instances and modules. Client types come from the
 * test's own reference and S types from the server alias, so a contract is created through one and
 * read back through the other. All tests share one database for the whole run, which is why every
 * company, email and instance name goes through Unique. Most contracts live in the one Contracts
 * root folder made once for the class.
 */
extern alias server;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NUnit.Framework;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Services.ServerManagement;
using Client = Decisions.ApplicationStore.Service.AppStore;
using S = server::Decisions.ApplicationStore.Service.AppStore;

namespace Decisions.ApplicationStore.Service.Tests
{
    /// <summary>
    /// Contracts: the "Register Contract" action of the contracts folder, the contract steps the
    /// host runs, the contract folder's actions, and the contract services' .NET clients.
    /// </summary>
    [TestFixture]
    public class ContractTests
    {
        /// <summary>
        /// Id of the root folder with the contracts folder behavior. It is made once for the class
        /// and is the parent of the contracts from NewContract, Register Contract and the Create
        /// Contract step.
        /// </summary>
        private string contractsFolder;

        [OneTimeSetUp]
        public void MakeContractsFolder()
        {
            contractsFolder = FolderService.Instance.CreateRootFolder(AppStoreFixture.System, null, "Contracts", typeof(S.ContractsFolderBehavior).FullName);
        }

        /// <summary>
        /// Single fails the test when no action, or more than one, has the name. The cast fails
        /// when the action is of another type.
        /// </summary>
        private static T Action<T>(BaseActionType[] actions, string name) where T : BaseActionType
        {
            return (T)actions.Single(a => a.Name == name);
        }

        /// <summary>
        /// The actions the contract folder behavior offers for that folder now, given empty base
        /// lists. Because it is read again on every call, it shows when Add Account stops being
        /// offered.
        /// </summary>
        private static BaseActionType[] ContractActions(string contractFolderId)
        {
            Folder folder = FolderService.Instance.GetByID(AppStoreFixture.System, contractFolderId);
            return new S.ContractFolderBehavior().GetFolderActions(folder, new BaseActionType[0], new EntityActionType[0]);
        }

        private static S.Contract ContractOf(string contractFolderId)
        {
            // A contract's data is read as extension data of its folder, so the folder id is also
            // the contract id.
            return FolderService.Instance.GetByID(AppStoreFixture.System, contractFolderId).GetExtensionData<S.Contract>();
        }

        /// <summary>A contract made by the contract service, with its login account.</summary>
        private string NewContract(string company, bool hasMaxUsers = false, int maxUsers = 50)
        {
            return S.ContractService.Instance.CreateContract(AppStoreFixture.System, contractsFolder, company.ToLowerInvariant() + "@example.com", "secret",
                new S.Contract { Company = company, FirstName = "Ann", LastName = "Lee", HasMaxUsers = hasMaxUsers, MaxUsersOnUserPlan = maxUsers });
        }

        [Test]
        public void Register_Contract_creates_the_contract_its_administrators_and_its_login_account()
        {
            string company = AppStoreFixture.Unique("Acme");
            Folder folder = FolderService.Instance.GetByID(AppStoreFixture.System, contractsFolder);
            EditObjectAction register = Action<EditObjectAction>(new S.ContractsFolderBehavior().GetFolderActions(folder, new BaseActionType[0], new EntityActionType[0]), "Register Contract");
            // The action's Data is the AddContract form that the submit receives back.
            S.AddContract form = (S.AddContract)register.Data;
            form.Company = company;
            form.AccountEmail = company + "@example.com";
            form.AccountPassword = form.AccountConfirmPassword = "secret";
            form.FirstName = "Ann";
            form.LastName = "Lee";
            form.DedicatedCloud = true;
            // Checking validation first means a failure later on comes from the submit and not
            // from the form.
            Assert.That(form.GetValidationIssues(), Is.Empty);

            register.OnSubmit(AppStoreFixture.System, form);

            // Read back through the client. EntityId1 is used as the contract folder id and
            // ExtensionId1 in the group id.
            Client.Contract contract = new Client.ContractServiceClient().GetContractByCompany(AppStoreFixture.System, company);
            Assert.That(contract.FirstName, Is.EqualTo("Ann"));
            Folder contractFolder = FolderService.Instance.GetByID(AppStoreFixture.System, contract.EntityId1);
            Assert.That(contractFolder.EntityFolderID, Is.EqualTo(contractsFolder));
            Assert.That(contractFolder.FolderBehaviorType, Is.EqualTo(typeof(S.ContractFolderBehavior).FullName));
            // DedicatedCloud on the form becomes the DedicatedCloud contract type.
            Assert.That(ContractOf(contract.EntityId1).Type, Is.EqualTo(S.Contract.ContractType.DedicatedCloud));

            Account login = AccountService.Instance.GetByEmail(AppStoreFixture.System, company + "@example.com");
            Assert.That(login.EntityFolderID, Is.EqualTo(contract.EntityId1));
            Assert.That(login.CheckPassword("secret"), Is.True);
            // The login account belongs to the group "CONTRACT.GROUP." plus ExtensionId1, and that
            // group sits in the contract's folder.
            Assert.That(login.GroupIds, Does.Contain("CONTRACT.GROUP." + contract.ExtensionId1));
            Assert.That(GroupService.Instance.GetByID(AppStoreFixture.System, "CONTRACT.GROUP." + contract.ExtensionId1).EntityFolderID, Is.EqualTo(contract.EntityId1));
            // An unknown company gives null, not an exception.
            Assert.That(new Client.ContractServiceClient().GetContractByCompany(AppStoreFixture.System, company + "-none"), Is.Null);
        }

        [Test]
        public void The_Create_Contract_step_gives_the_new_contract_and_fails_on_a_known_email()
        {
            string company = AppStoreFixture.Unique("Step");
            Dictionary<string, object> inputs = new Dictionary<string, object>
            {
                { "company_name", company }, { "folder_id", contractsFolder }, { "account_email", company + "@example.com" },
                { "account_password", "secret" }, { "account_firstname", "Bo" }, { "account_lastname", "Ek" }
            };
            // The step reports success through the "Done" exit point, whose "ContractID" value is
            // the contract folder id.
            ResultData done = AppStoreFixture.Host.FindStep("Create Contract").Run(inputs);
            Assert.That(done.ExitPointName, Is.EqualTo("Done"));
            S.Contract contract = ContractOf((string)done["ContractID"]);
            Assert.That(contract.Company, Is.EqualTo(company));
            // No dedicated cloud input is given, and the contract comes out as UserCloud.
            Assert.That(contract.Type, Is.EqualTo(S.Contract.ContractType.UserCloud));
            Assert.That(AccountService.Instance.GetByEmail(AppStoreFixture.System, company + "@example.com").EntityFolderID, Is.EqualTo(done["ContractID"]));

            // Only the company changes, so the email already used above is the only cause of the
            // "Failed" exit.
            inputs["company_name"] = company + "2";
            ResultData failed = AppStoreFixture.Host.FindStep("Create Contract").Run(inputs);
            Assert.That(failed.ExitPointName, Is.EqualTo("Failed"));
            Assert.That(failed["ErrorMessage"], Does.Contain("already exist"));
        }

        [Test]
        public void The_Add_Instance_To_Contract_step_adds_the_instance_on_this_server()
        {
            string contractId = NewContract(AppStoreFixture.Unique("Inst"));
            string instanceName = AppStoreFixture.Unique("tenant");
            ResultData done = AppStoreFixture.Host.FindStep("Add Instance To Contract").Run(new Dictionary<string, object>
            {
                { "contract_id", contractId }, { "instance_name", instanceName }, { "instance_database_name", instanceName + "_db" },
                { "instance_database_server_name", "(local)" }, { "instance_server_name", "" }
            });

            Assert.That(done.ExitPointName, Is.EqualTo("Done"));
            Instance instance = new ORM<Instance>().Fetch((string)done["InstanceID"]);
            Assert.That(instance.InstanceName, Is.EqualTo(instanceName));
            Assert.That(instance.EntityFolderID, Is.EqualTo(contractId));
            Assert.That(instance.DatabaseName, Is.EqualTo(instanceName + "_db"));
            Assert.That(ServerInstanceService.Instance.GetByInstance(AppStoreFixture.System, instance.InstanceID).Single().ServerName, Is.EqualTo(Settings.GetSettings().ServerName));

            ResultData failed = AppStoreFixture.Host.FindStep("Add Instance To Contract").Run(new Dictionary<string, object>
            {
                { "contract_id", "no-such-contract" }, { "instance_name", instanceName + "x" }, { "instance_database_name", instanceName + "x_db" },
                { "instance_database_server_name", "(local)" }, { "instance_server_name", "" }
            });
            // An unknown contract id leaves through "Failed" and names the id in the message.
            Assert.That(failed.ExitPointName, Is.EqualTo("Failed"));
            Assert.That(failed["ErrorMessage"], Does.Contain("'no-such-contract' does not exist"));
        }

        [Test]
        public void Accounts_are_added_to_a_contract_up_to_its_user_cap()
        {
            // The login account made with the contract counts as the first user. With a cap of 2,
            // one added account fills the contract.
            string contractId = NewContract(AppStoreFixture.Unique("Cap"), hasMaxUsers: true, maxUsers: 2);
            EditObjectAction addAccount = Action<EditObjectAction>(ContractActions(contractId), "Add Account");
            AddAccount account = (AddAccount)addAccount.Data;
            account.EmailAddress = AppStoreFixture.Unique("second") + "@example.com";
            account.Password = "pw";
            addAccount.OnSubmit(AppStoreFixture.System, account);
            Assert.That(AccountService.Instance.GetByEmail(AppStoreFixture.System, account.EmailAddress).EntityFolderID, Is.EqualTo(contractId));

            // Once the cap is reached the behavior stops offering Add Account.
            Assert.That(ContractActions(contractId).Select(a => a.Name), Does.Not.Contain("Add Account"));
            AddAccount third = new AddAccount(contractId) { EmailAddress = AppStoreFixture.Unique("third") + "@example.com", Password = "pw" };
            // The action fetched before the cap was reached still refuses a third account when
            // submitted, and creates nothing.
            Assert.That(() => addAccount.OnSubmit(AppStoreFixture.System, third), Throws.Exception.With.Message.Contains("maximum users number already (2)"));
            Assert.That(AccountService.Instance.GetByEmail(AppStoreFixture.System, third.EmailAddress), Is.Null);
        }

        [Test]
        public void Set_applications_links_the_store_items_and_puts_their_modules_in_place()
        {
            string contractId = NewContract(AppStoreFixture.Unique("Apps"));
            Client.ApplicationStoreServiceClient store = new Client.ApplicationStoreServiceClient();
            string[] names = { AppStoreFixture.Unique("CRM"), AppStoreFixture.Unique("ERP") };
            // Items are created with a version name, and SetContractApplications below finds them
            // by that name. The returned ids are what GetContractApplications reports.
            string[] ids = names.Select(name => store.CreateAppStoreItem(AppStoreFixture.System, new Client.ApplicationStoreData { CurrentVersionName = name })).ToArray();
            for (int i = 0; i < names.Length; i++)
            {
                // Each module file is a zip whose module.xml holds the application's name, so the
                // extracted file can be traced back to its item.
                store.AddModuleFile(AppStoreFixture.System, ids[i], new TitleDescriptionAndFile { Title = names[i], File = new FileData(names[i] + ".zip", AppStoreFixture.Zip("module.xml", names[i])) });
            }

            Client.ContractApplicationServiceClient applications = new Client.ContractApplicationServiceClient();
            // The unknown name is skipped without an error: only the two real items are linked and
            // NumberOfModules is 2.
            applications.SetContractApplications(AppStoreFixture.System, contractId, names.Concat(new[] { "No such application" }).ToArray());

            Assert.That(applications.GetContractApplications(AppStoreFixture.System, contractId).Select(a => a.ApplicationId), Is.EquivalentTo(ids));
            Assert.That(ContractOf(contractId).NumberOfModules, Is.EqualTo(2));
            // Relative to the working folder the fixture set, which is where the module files are
            // extracted, one folder per application name.
            string modules = Path.GetFullPath(@".\Modules");
            Assert.That(File.ReadAllText(Path.Combine(modules, names[0], "module.xml")), Is.EqualTo(names[0]));

            // A second call replaces the linked set instead of adding to it, so only ERP is left
            // and NumberOfModules goes down to 1.
            applications.SetContractApplications(AppStoreFixture.System, contractId, new[] { names[1] });
            Assert.That(applications.GetContractApplications(AppStoreFixture.System, contractId).Select(a => a.ApplicationId), Is.EquivalentTo(new[] { ids[1] }));
            Assert.That(ContractOf(contractId).NumberOfModules, Is.EqualTo(1));
        }

        [Test]
        public void The_contract_form_refuses_a_bad_email_a_known_email_and_unconfirmed_passwords()
        {
            string known = AppStoreFixture.Unique("known") + "@example.com";
            NewContractWithEmail(known);
            S.AddContract form = new S.AddContract { Company = AppStoreFixture.Unique("Form"), AccountEmail = "not-an-email", AccountPassword = "a", AccountConfirmPassword = "a" };
            // A malformed address gives an issue on AccountEmail alone, while the equal passwords
            // give none.
            Assert.That(form.GetValidationIssues().Select(i => i.PropertyName), Is.EqualTo(new[] { "AccountEmail" }));
            form.AccountEmail = "a@b";
            // "a@b" also gives one issue. The test does not say on which property.
            Assert.That(form.GetValidationIssues().Length, Is.EqualTo(1));
            form.AccountEmail = known;
            form.AccountConfirmPassword = "b";
            // A known email and a mismatched confirmation are both reported in the same call.
            Assert.That(form.GetValidationIssues().Select(i => i.PropertyName), Is.EquivalentTo(new[] { "AccountEmail", "AccountConfirmPassword" }));
            form.AccountEmail = "new.person@example.com";
            form.AccountConfirmPassword = "a";
            Assert.That(form.GetValidationIssues(), Is.Empty);
        }

        private void NewContractWithEmail(string email)
        {
            // Registers the email on a contract, so the form then treats that address as known.
            S.ContractService.Instance.CreateContract(AppStoreFixture.System, contractsFolder, email, "secret", new S.Contract { Company = AppStoreFixture.Unique("Known") });
        }

        [Test]
        public void An_instance_whose_database_exists_already_is_refused()
        {
            string database = AppStoreFixture.Unique("existing");
            S.ContractService.AddInstance instance = new S.ContractService.AddInstance(new string[0], new string[0])
            {
                InstanceName = AppStoreFixture.Unique("inst"),
                DatabaseName = database
            };
            Assert.That(instance.GetValidationIssues(), Is.Empty);

            // Writes an empty "<name>.db" file beside the control database. Only the file's
            // existence matters to the checks after it.
            File.WriteAllBytes(Path.Combine(Path.GetDirectoryName(DynamicORM.DatabaseFile), database + ".db"), new byte[0]);
            // The same form, checked again, now flags DatabaseName once the file exists.
            Assert.That(instance.GetValidationIssues().Select(i => i.PropertyName), Is.EqualTo(new[] { "DatabaseName" }));
            // The signup client gives the same answer for a new instance name. One more character
            // in the database name is enough to make it free.
            Assert.That(new Client.SignupRequestServiceClient().CanCreateInstance(AppStoreFixture.System, AppStoreFixture.Unique("other"), database, "(local)"), Is.False);
            Assert.That(new Client.SignupRequestServiceClient().CanCreateInstance(AppStoreFixture.System, AppStoreFixture.Unique("other"), database + "x", "(local)"), Is.True);
        }
    }
}
