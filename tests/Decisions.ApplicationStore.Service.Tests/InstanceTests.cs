/*
 * Exercises a control instance together with a user instance started on its own server. The
 * one-time setup creates a contract, registers an instance under it and assigns that instance to
 * the user instance's server address, and the teardown disposes the user instance. Tests call
 * services through in-process service singletons or through WCF channels over BasicHttpBinding.
 * They then check the effect by reading the user instance's own data through instance.Account and
 * instance.Scalar. Every test shares the contract and instance ids set in setup, and each builds
 * its names with AppStoreFixture.Unique so that repeated runs and tests never collide.
 */
extern alias server;

using System.Linq;
using System.ServiceModel;
using Decisions.ApplicationStore.Service.RegisterUserService;
using NUnit.Framework;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ServerManagement;
using Client = Decisions.ApplicationStore.Service.AppStore;
using S = server::Decisions.ApplicationStore.Service.AppStore;

namespace Decisions.ApplicationStore.Service.Tests
{
    /// <summary>
    /// The control instance and a user instance of another server: account synchronization
    /// between them, the control instance's synchronization services, and calls that the user
    /// instance's services forward to the control instance.
    /// </summary>
    [TestFixture]
    public class InstanceTests
    {
        /// <summary>
        /// Started once for the fixture and disposed in StopUserInstance; tests read its account
        /// table and other tables through it.
        /// </summary>
        private UserInstance instance;
        /// <summary>
        /// Contract created in setup; accounts added under it are expected to appear on the user
        /// instance.
        /// </summary>
        private string contractId;
        /// <summary>
        /// Id returned by AddInstance; the control instance's synchronization services are queried
        /// with it.
        /// </summary>
        private string instanceId;

        [OneTimeSetUp]
        public void StartUserInstance()
        {
            instance = new UserInstance(AppStoreFixture.Unique("tenant"));
            string company = AppStoreFixture.Unique("Tenant");
            // The contract's login address is derived from the unique company name, which lets the
            // second test find that login account again.
            contractId = S.ContractService.Instance.CreateContract(AppStoreFixture.System, null, company + "@example.com", "pw", new S.Contract { Company = company });
            // Registers the instance under the contract using the user instance's name for both
            // name arguments; the returned id is kept for the synchronization queries.
            instanceId = InstanceService.Instance.AddInstance(AppStoreFixture.System, contractId, instance.Name, instance.Name, "(local)", false, "");
            // Links the registered instance to the server address where the user instance runs;
            // the tests that expect contract changes to arrive there depend on this link.
            ServerInstanceService.Instance.AssignInstanceToServer(AppStoreFixture.System, instance.ServerAddress, instanceId);
        }

        [OneTimeTearDown]
        public void StopUserInstance()
        {
            instance.Dispose();
        }

        /// <summary>
        /// Builds a channel to a service on the control instance. It takes the account
        /// synchronization URL and replaces its "AccountsSynchronization" segment with the given
        /// name, such as "ModulesSynchronization", so every service reached this way must share
        /// that URL pattern.
        /// </summary>
        private static T Channel<T>(string service)
        {
            return new ChannelFactory<T>(new BasicHttpBinding(), new EndpointAddress(AccountsSynchronizationProxies.GetAccountSynchronizationUrl(AppStoreFixture.ControlInstanceName, "localhost").Replace("AccountsSynchronization", service))).CreateChannel();
        }

        [Test]
        public void Accounts_added_changed_and_removed_in_a_contract_are_applied_to_its_instance()
        {
            // The account is filed under the setup contract, which is what ties it to the user
            // instance.
            Account account = AccountService.AddAccountData(AppStoreFixture.System, new AddAccount(contractId) { EmailAddress = AppStoreFixture.Unique("staff") + "@example.com", Password = "pw" });
            // instance.Account yields the email address and the entity name; a freshly added
            // account is expected to carry its email address as its name too.
            Assert.That(instance.Account(account.AccountID), Is.EqualTo(new[] { account.EmailAddress, account.EmailAddress }));

            account.EntityName = "Renamed";
            // Saving the renamed account is expected to change only the name column on the
            // instance.
            AccountService.Instance.Save(AppStoreFixture.System, account);
            Assert.That(instance.Account(account.AccountID), Is.EqualTo(new[] { account.EmailAddress, "Renamed" }));

            AccountService.Instance.Delete(AppStoreFixture.System, account.AccountID);
            // After deletion the row is gone, so instance.Account returns null.
            Assert.That(instance.Account(account.AccountID), Is.Null);

            // An update for an account the instance does not hold leaves the rest of the batch applied.
            IUserInstanceAccounts sync = new ChannelFactory<IUserInstanceAccounts>(new BasicHttpBinding(), new EndpointAddress(AccountsSynchronizationProxies.GetAccountSynchronizationUrl(instance.Name, instance.ServerAddress))).CreateChannel();
            Account next = new Account { AccountID = AppStoreFixture.Unique("acc"), EmailAddress = AppStoreFixture.Unique("next") + "@example.com", EntityName = "Next" };
            // The update entry carries only the id of the account deleted above, so the instance
            // has nothing to apply it to; the new account follows it in the same batch.
            sync.Sync(new[] { new AccountSync(new Account { AccountID = account.AccountID }) { TypeOfSync = AccountSyncType.Update }, new AccountSync(next) { TypeOfSync = AccountSyncType.New } });
            Assert.That(instance.Account(next.AccountID), Is.EqualTo(new[] { next.EmailAddress, "Next" }));
        }

        [Test]
        public void The_control_instance_answers_with_an_instance_s_accounts_and_modules()
        {
            // Finds the contract's login account by folder, address domain and a "CONTRACT.GROUP."
            // group; Single fails if setup produced none or more than one.
            Account login = AccountService.Instance.GetAll(AppStoreFixture.System).Single(a => a.EntityFolderID == contractId && a.EmailAddress.EndsWith("@example.com") && a.GroupIds.Any(g => g.StartsWith("CONTRACT.GROUP.")));
            AccountInfo[] accounts = Channel<IControlInstanceAccounts>("AccountsSynchronization").GetInstanceAccounts(instanceId);
            AccountInfo info = accounts.Single(a => a.Account.AccountID == login.AccountID);
            // The contract's login account is reported as an administrator of the instance.
            Assert.That(info.IsInstanceAdmin, Is.True);

            Client.ApplicationStoreServiceClient store = new Client.ApplicationStoreServiceClient();
            string name = AppStoreFixture.Unique("Billing");
            string appId = store.CreateAppStoreItem(AppStoreFixture.System, new Client.ApplicationStoreData { CurrentVersionName = name });
            store.AddModuleFile(AppStoreFixture.System, appId, new TitleDescriptionAndFile { Title = name, File = new FileData(name + ".zip", AppStoreFixture.Zip("m.xml", name)) });
            // Assigns the new app to the contract by its name, the same string the module file was
            // titled with.
            new Client.ContractApplicationServiceClient().SetContractApplications(AppStoreFixture.System, contractId, new[] { name });

            // The instance's module list is exactly that one name, so it follows the contract's
            // applications.
            Assert.That(Channel<IModulesSynchronization>("ModulesSynchronization").GetModulesForInstance(instanceId), Is.EqualTo(new[] { name }));
        }

        [Test]
        public void The_control_instance_sends_accounts_and_settings_to_the_instance_s_communication_service()
        {
            // Addresses the user instance's communication service directly by instance name and
            // server address, bypassing the control instance.
            IUserInstanceCommunication communication = new ChannelFactory<IUserInstanceCommunication>(new BasicHttpBinding(),
                new EndpointAddress(UserInstanceCommunicationProxy.GetInstanceCommunicationUrl(instance.Name, instance.ServerAddress))).CreateChannel();
            Account account = new Account { AccountID = AppStoreFixture.Unique("acc"), EmailAddress = AppStoreFixture.Unique("sent") + "@example.com", EntityName = "Sent" };
            // IsInstanceAdmin set on the sync entry is expected to show up as "ADMINISTRATORS
            // GROUP" in the stored group_ids.
            communication.SyncAccounts(new[] { new AccountSync(account) { TypeOfSync = AccountSyncType.AddNewAccount, IsInstanceAdmin = true } });
            Assert.That(instance.Account(account.AccountID), Is.EqualTo(new[] { account.EmailAddress, "Sent" }));
            Assert.That((string)instance.Scalar("SELECT group_ids FROM account WHERE account_id = '" + account.AccountID + "'"), Does.Contain("ADMINISTRATORS GROUP"));

            // A delete entry needs only the account id.
            communication.SyncAccounts(new[] { new AccountSync(new Account { AccountID = account.AccountID }) { TypeOfSync = AccountSyncType.DeleteAccount } });
            Assert.That(instance.Account(account.AccountID), Is.Null);

            Account next = new Account { AccountID = AppStoreFixture.Unique("acc"), EmailAddress = AppStoreFixture.Unique("next") + "@example.com", EntityName = "Next" };
            // Same batch shape as in the first test: an update for the deleted account, then a new
            // account that must still be stored.
            communication.SyncAccounts(new[] { new AccountSync(new Account { AccountID = account.AccountID }) { TypeOfSync = AccountSyncType.UpdateAccount }, new AccountSync(next) { TypeOfSync = AccountSyncType.AddNewAccount } });
            Assert.That(instance.Account(next.AccountID), Is.EqualTo(new[] { next.EmailAddress, "Next" }));

            // Expects the fresh instance to hold no statistics yet, so the single row inserted
            // next is the only one returned.
            Assert.That(communication.LoadAllClientStatistics(), Is.Empty);
            // Writes the statistic row straight into the instance's table, stamped with the
            // current local time, to check that LoadAllClientStatistics reads that table.
            instance.Scalar("INSERT INTO client_statistic (client_statistic_id, action_name, date_time) VALUES ('" + AppStoreFixture.Unique("stat") + "', 'API/After', '" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            Assert.That(communication.LoadAllClientStatistics().Select(s => s.ActionName), Is.EqualTo(new[] { "API/After" }));

            communication.ManageClustering(true);
            // ManageClustering(true) is expected to set turn_on_clustering in the instance's
            // clustering settings.
            Assert.That(instance.Scalar("SELECT turn_on_clustering FROM clustering_settings"), Is.EqualTo(true));
        }

        [Test]
        public void The_user_instance_forwards_registrations_to_the_control_instance()
        {
            // Points the generated client at the user instance's base URL instead of its default
            // endpoint.
            RegisterUserServiceClient onInstance = new RegisterUserServiceClient { Url = instance.BaseUrl + "RegisterUserService" };
            string address = AppStoreFixture.Unique("forwarded") + "@example.com";
            onInstance.CreateAccount(address, "pw");

            // The account is found with its password on the control instance, so the registration
            // made on the user instance was forwarded there.
            Assert.That(AccountService.Instance.GetByEmail(AppStoreFixture.System, address).CheckPassword("pw"), Is.True);
            Assert.That(onInstance.AccountExists(address), Is.True);
        }
    }
}
