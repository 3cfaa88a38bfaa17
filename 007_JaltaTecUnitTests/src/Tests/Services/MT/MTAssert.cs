using Decisions.ApplicationStore.Service.AppStore;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Services.ServerManagement.Instances;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Services.MT
{
    /// <summary>
    /// Shared state and helper asserts for multi-tenant tests; call Setup before reading the static
    /// fields.
    /// </summary>
    public static class MTAssert
	{
		internal static Contract DefaultContract;
		internal static Folder DefaultContractFolder;
		internal static HostingConfiguration DefaultConfig;
		internal static HostingDatabase DefaultDatabase;
		internal static InstanceData DefaultInstance;


        /// <summary>
        /// Setup of common elements for MT (multi-tenant) tests
        /// </summary>
        public static void Setup()
		{
			//fetch default contract
			DefaultContract = ContractService.Instance.GetContractByCompany(UserContextHolder.GetCurrent(), "unitTestCustomer");
			// The contract's folder is fetched by the contract's EntityId, which means the
			// contract id is also its folder id.
			DefaultContractFolder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), DefaultContract.EntityId);

			//fetch default database
			DefaultDatabase = new ORM<HostingDatabase>().Fetch("LOCAL_HOSTING_DATABASE", false, false);

			//fetch default config
			DefaultConfig = HostingConfiguration.GetDefaultConfig(DefaultContract.EntityId);

			//fetch default instance
			DefaultInstance = InstanceData.GetByName("unitTestTenant");
			// Assigns this server to the default instance so that tests using the instance have a
			// host.
			ServerInstanceService.Instance.AssignCurrentServerToInstance(UserContextHolder.GetCurrent(), DefaultInstance.EntityId);
		}

		/// <summary>
		/// Installs a tenant
		/// </summary>
		/// <param name="customerName">customer name</param>
		/// <param name="instanceName">instance name</param>
		/// <param name="serverName">server used to host the instance</param>
		/// <param name="startInstance">should the tenant be started</param>
		/// <returns>created contract item</returns>
		public static Contract InstallTenant(string customerName, string instanceName, string serverName, bool startInstance = false)
		{
			var user = UserContextHolder.GetCurrent();
			// The instance name is passed twice, as instance name and as database name; the server
			// is "(local)" and no extra modules are given.
			ContractService.Instance.InstallTenant(user,
				customerName, instanceName, instanceName, "(local)", serverName, "tester+installtenant@company.example", "tester", new string[0], startInstance);

			//assert contract got created
			var contract = ContractService.Instance.GetContractByCompany(user, customerName);
			FrameworkUnitTestAssertion.AssertNotNull(contract, "Contract was not added");
			FrameworkUnitTestAssertion.Assert(Equals(contract.Company, customerName), "Contract has wrong name");

			//assert instance got created
			var instance = InstanceData.GetByName(instanceName);
			FrameworkUnitTestAssertion.AssertNotNull(instance, "Instance " + instanceName + " was not added");

			//assert the user was assigned to the instance
			var instanceStaff = InstanceUserJoin.GetByInstance(instance.EntityId);
			// The tenant should get exactly one user, the installing account, and the next check
			// compares its address.
			FrameworkUnitTestAssertion.Assert(instanceStaff != null && instanceStaff.Length == 1,
				"Instance user join is missing");
			// The "?." check stops a null reference when the first assertion fails but execution
			// goes on.
			FrameworkUnitTestAssertion.Assert(instanceStaff?[0].Account != null && instanceStaff[0].Account.EmailAddress == "tester+installtenant@company.example",
				"Instance user is wrong");

			//assert a server instance got created - it should've been assigned the serer
            var serverInstances = ServerInstanceService.Instance.GetByInstance(user, instance.EntityId);
			// One server assignment is expected, and it must use the server name passed in.
			FrameworkUnitTestAssertion.Assert(serverInstances != null && serverInstances.Length == 1 && serverInstances[0].ServerName == serverName,
				"No server assignment created");

			return contract;
		}

        /// <summary>
        /// Deletes contract by name
        /// </summary>
        /// <param name="customerName"></param>
        public static void DeleteCustomer(string customerName)
        {
            var user = UserContextHolder.GetCurrent();
            var con = ContractService.Instance.GetContractByCompany(user, customerName);
            // A missing customer is not an error, so this can be used as cleanup before a test.
            if (con != null)
            {
                ContractService.Instance.DeleteContract(user, con.EntityId);

                // Looked up again after the delete to confirm the contract is gone.
                con = ContractService.Instance.GetContractByCompany(user, customerName);
                FrameworkUnitTestAssertion.AssertIsNull(con,"Customer was not deleted");
            }
        }

		/// <summary>
		/// Creates an instance by using the instance handler
		/// </summary>
		/// <param name="instanceName">name of the instance</param>
		/// <param name="contractId">contract under which it resides</param>
		/// <param name="configId">configuration instance for the content types and other db settings</param>
		/// <returns></returns>
		internal static InstanceData AddInstanceByHandler(string instanceName, string contractId, string configId)
		{
			var user = UserContextHolder.GetCurrent();
			// The database name matches the instance name; the connection string test relies on
			// this. AutoStart is off so the instance is not started.
			AddEditInstance aei = new AddEditInstance(contractId, configId, true)
			{
				InstanceName = instanceName,
				DatabaseName = instanceName,
				DatabaseServerName = "(local)",
				AutoStart = false
			};

			// The handler returns a folder id, and the instance record is read back from that
			// folder.
			var folderId = AddEditInstanceHandler.Create(user, aei);
			var data = TorveNor.ServiceLayer.Services.ServerManagement.InstanceData.GetByFolderID(folderId);
			FrameworkUnitTestAssertion.AssertNotNull(data,"Instance is null");
			FrameworkUnitTestAssertion.Assert(Equals(data.InstanceName, instanceName), "Instance name is wrong");
			return data;
		}
	}
}
