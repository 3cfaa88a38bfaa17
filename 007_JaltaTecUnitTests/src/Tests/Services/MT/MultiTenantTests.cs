/*
 * Standalone-instance tests of multi-tenant hosting cover the default hosting configuration, how
 * an instance's database connection string is derived, rejection of duplicate instance names,
 * tenant installation and database-name validation. MTAssert.Setup runs first and provides the
 * default contract and configuration the tests share. Tests that create instances or customers
 * remove them in finally blocks. The test that changes the shared configuration restores it, so
 * later tests see the defaults.
 */
using System;
using System.Data.Common;
using TorveNor.Data;
using TorveNor.Data.ORMapper;
using TorveNor.Utilities.FrameworkUnitTests;
using UTDatabaseConnection;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.ServerManagement.Instances;

namespace JaltaTec.UnitTests.Tests.Services.MT
{
	[FrameworkUnitTestInstanceType(TorveNor.ServiceLayer.Utilities.InstanceType.Standalone)]
	[FrameworkUnitTestCategory( CATEGORY )]
	class MultiTenantTests: IUnitTest
	{
		public const string CATEGORY = "MT";

		[TorveNor.Utilities.FrameworkUnitTests.UnitTestSetupMethod]
		public void Setup()
		{
			MTAssert.Setup();
		}

		public void DefaultHostingConfiguration()
		{
			// Asserts the state left by setup: a SharedServer configuration that uses the
			// connection string template, which ConnectionStringComesFromConfiguration turns off
			// temporarily.
			var newDefaultConfig = HostingConfiguration.GetDefaultConfig( MTAssert.DefaultContract.EntityId );
			FrameworkUnitTestAssertion.AssertNotNull(newDefaultConfig,
				"Default hosting configuration is not added on contract " + MTAssert.DefaultContract.FolderName);
			FrameworkUnitTestAssertion.Assert(ConfigurationHostingType.SharedServer == newDefaultConfig.HostingType, "Default hosting configuration should be of SharedServer type");
			FrameworkUnitTestAssertion.Assert(newDefaultConfig.UseConnectionStringTemplate,
				"Default hosting configuration should use default connection string template");
		}

		public void ConnectionStringBuiltFromTemplate()
		{
			InstanceData instance = null;
			try
			{
				instance = MTAssert.AddInstanceByHandler( "instanceWithDbConnFromTemplate", MTAssert.DefaultContract.EntityId );

				var actualDbConn = instance.GetDatabaseConnectionString();
				// The expected value is built from the default template with the same instance
				// name and "(local)" as server.
				var expectedDbConn = InstanceDatabaseConnectionHelper.BuildFromDefaultTemplate( "instanceWithDbConnFromTemplate", "(local)" );

				FrameworkUnitTestAssertion.Assert( object.Equals( actualDbConn, expectedDbConn ), "Instance connection string should come from default template" );
			}
			finally
			{
				if ( instance != null )
					InstanceService.Instance.DeleteInstance( TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), instance.EntityId );
			}
		}

		public void ConnectionStringComesFromConfiguration()
		{
			InstanceData instance = null;
			try
			{
				var instanceName = "instanceWithDbConnFromConfig";
				instance = MTAssert.AddInstanceByHandler( instanceName, MTAssert.DefaultContract.EntityId, MTAssert.DefaultConfig.HostingConfigurationId);

				// Changed and stored after the instance exists but before its connection string is
				// read. The expected value is the configured connection string with its database
				// name replaced by the instance name.
				MTAssert.DefaultConfig.UseConnectionStringTemplate = false;
				MTAssert.DefaultConfig.Store();

				var actualDbConn = instance.GetDatabaseConnectionString();
				var expectedDbConn = InstanceDatabaseConnectionHelper.SetDatabaseName(MTAssert.DefaultConfig.DatabaseConnectionString, instanceName );

				FrameworkUnitTestAssertion.Assert( object.Equals( actualDbConn, expectedDbConn ), "Instance connection string should come from hosting configuration" );
			}
			finally
			{
				// Restored even on failure, because DefaultHostingConfiguration asserts that the
				// template is in use.
				MTAssert.DefaultConfig.UseConnectionStringTemplate = true;
				MTAssert.DefaultConfig.Store();

				if ( instance != null )
					InstanceService.Instance.DeleteInstance( TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), instance.EntityId );
			}
		}

		public void AddInstanceWithDuplicateName()
		{
			InstanceData instance = null;
			bool duplicateAccepted = false;
			try
			{
				instance = MTAssert.AddInstanceByHandler( "duplicateName", MTAssert.DefaultContract.EntityId );
				// The second add with the same name is expected to throw. Reaching the next line
				// means it was accepted.
				MTAssert.AddInstanceByHandler( "duplicateName", MTAssert.DefaultContract.EntityId );
				duplicateAccepted = true;
				// AssertAlways fails the test, and because duplicateAccepted is already true the
				// exception filter lets that failure propagate. Exceptions raised before the flag
				// is set, including one from the first add, are swallowed.
				FrameworkUnitTestAssertion.AssertAlways("Should never add an instance with duplicate name" );
			}
			catch ( Exception ) when ( !duplicateAccepted )
			{
			}
			finally
			{
				if ( instance != null )
					InstanceService.Instance.DeleteInstance( TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), instance.EntityId );
			}
		}

		public void InstallTenant()
		{
			try
			{
				MTAssert.InstallTenant( "installedCustomer", "installedTenant", TorveNor.ServiceLayer.Settings.GetSettings().ServerName );
			}
			finally
			{
				MTAssert.DeleteCustomer( "installedCustomer" );
			}
		}
		
		public void ValidateDatabaseName()
		{
			// Validation must fail for the database name "šut". The message checked depends on
			// whether the server is multi-tenant.
			var isValid = InstanceValidation.Validate( "ValidateDatabaseName", "šut", "dbserver", out var validInfo, false );
			
			FrameworkUnitTestAssertion.Assert( !isValid, "validation should fail" );
			if ( TorveNor.ServiceLayer.Settings.GetSettings().IsMultiTenantServer )
			{
				FrameworkUnitTestAssertion.Assert( validInfo.Contains( "database name is not valid" ), "validation should fail with the right message" );
			}
			else
			{
				FrameworkUnitTestAssertion.Assert( validInfo.Contains( "MultiTenant environment only" ), "validation should fail with the right message" );
			}
		}
	}
}
