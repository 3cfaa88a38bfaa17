/*
 * Checks that an instance created under a shared-database hosting configuration gets its database
 * connection string from that configuration. Setup builds, in dependency order, a contract, a
 * stored hosting database, a configuration tied to both, and an instance under the contract; the
 * fields hold them for the test and for Teardown. The test adds a second instance through
 * MTAssert.AddInstanceByHandler. It then compares that instance's connection string with the
 * configuration's string after the instance name is swapped in as the database name. Teardown
 * deletes the contract and the database when they were set.
 */
using System.Linq;
using Decisions.ApplicationStore.Service.AppStore;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Services.ServerManagement.Instances;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Services.MT
{
    [FrameworkUnitTestInstanceType(InstanceType.MultiTenantPrimary)]
    class MTAmazonTests : IUnitTest
    {

        private Contract defaultContract;
        private HostingConfiguration defaultConfig;
        private HostingDatabase defaultDatabase;
        private InstanceData defaultInstance;
        /// <summary>
        /// Captured once when the test object is built and reused for every contract and instance
        /// call, so all of them run as the same user.
        /// </summary>
        private readonly AbstractUserContext user = UserContextHolder.GetCurrent();

        [ TorveNor.Utilities.FrameworkUnitTests.UnitTestSetupMethod]
        public void Setup()
        {
			//contract
			defaultContract = new Contract("amazonTestCustomer");
            // Runs first because the configuration and instance below read
            // defaultContract.EntityId.
            ContractService.Instance.CreateContract(user,"44B0F1A8-EC0A-4269-9F56-D39E57C105C7", "tester+test@company.example", "tester", defaultContract);

            //database
            defaultDatabase = new HostingDatabase
            {
                EntityName = "testDatabase",
                DatabaseConnectionString = @"Data Source=192.168.1.213;Initial Catalog=decisions;Integrated Security=False;User ID=sa;Password=PASSWORD_PLACEHOLDER"
            };
            // Stored before the configuration, which points at it through DatabaseId.
            defaultDatabase.Store();
            
            //config
            defaultConfig = new HostingConfiguration(defaultContract.EntityId)
            {
                EntityName = "testConfig",
                DatabaseConnectionId = defaultDatabase.DatabaseId,
                HostingType = ConfigurationHostingType.SharedDatabaseInstance
            };
            defaultConfig.Store();

            //instance
            var folderWithInstanceData = InstanceCreator.Create(new CreateInstanceInfo("amazonTestInstance", "amazonTestInstance")
            {
                CustomerId = defaultContract.EntityId,
                HostingConfigurationId = defaultConfig.HostingConfigurationId
            });
            // InstanceCreator returns a folder; the instance record is read from that folder's
            // extension data.
            defaultInstance = folderWithInstanceData.GetExtensionData<InstanceData>();
        }

        [UnitTestTeardownMethod]
        public void Teardown()
        {
            // These null checks let Teardown run after a Setup that failed part way.
            if (defaultContract != null)
                ContractService.Instance.DeleteContract(user, defaultContract.EntityId);

            if (defaultDatabase != null)
                defaultDatabase.Delete();
        }

        public void ConnectionStringComesFromConfiguration()
        {

			InstanceData instance = null;
			try
			{
				//create a new instance
				var newInstanceName = "newAWS";
				// The same name becomes the database name in AddInstanceByHandler, which is why
				// the expected string below is built from newInstanceName.
				instance = MTAssert.AddInstanceByHandler(newInstanceName, defaultContract.EntityId, defaultConfig.HostingConfigurationId);

				//fetch db connection string
				var cs = instance.GetDatabaseConnectionString();

				//calculate the expected cs
				var expectedCS = InstanceDatabaseConnectionHelper.SetDatabaseName(defaultConfig.DatabaseConnectionString, newInstanceName);

				//assert
				FrameworkUnitTestAssertion.Assert(Equals(cs, expectedCS), "Instance connection string should come from hosting configuration");
			}
			finally
            {
                // instance stays null if AddInstanceByHandler threw, so only an instance that was
                // actually created is deleted.
                if(instance!= null)
					InstanceService.Instance.DeleteInstance(user, instance.EntityId);
            }
			
		}

		
	}
}
