/*
 * Prepares shared data the unit tests depend on, run through the IInitializable Initialize method.
 * Initialize first creates two standard accounts if they are missing, then rebuilds a SQL Server
 * test table and view for the DB query tests, then creates two accounts for culture tests.
 * Accounts are created only when their ID is not found, so running again leaves them alone. The
 * table and view are dropped and recreated on every run. A failure in the database part is logged
 * and does not stop the culture accounts from being created.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.DBQuery;
using TorveNor.ServiceLayer.Utilities;
using System;

namespace JaltaTec.UnitTests.Tests.Services
{
    public class UnitTestInitializer : IInitializable
    {

        /// <summary>
        /// Logger named after the class; it receives only the errors caught in
        /// InitializeDbQueryTests.
        /// </summary>
        private readonly TorveNor.Log log = new TorveNor.Log($"{nameof(UnitTestInitializer)}");

        public void Initialize()
        {
            var accountORM = new ORM<Account>();

            // standard accounts that some tests use
            string allAccountId = "ALL USER ACCOUNT";
            string designerAccountId = "DESIGNER ACCOUNT";
            // Fetch returning null means the account is missing, and only then is it added through
            // CreateAccount.
            if (accountORM.Fetch(allAccountId) == null) CreateAccount(allAccountId, "user@company.example");
            if (accountORM.Fetch(designerAccountId) == null) CreateAccount(designerAccountId, "designer@company.example");

            InitializeDbQueryTests();

            CreateAccountsToTestCultures(accountORM);
        }

        private void InitializeDbQueryTests()
        {
            try
            {
                var dynORM = new DynamicORM();
                ConnectionString defaultConn = DBQueryTestUtilities.GetDefaultConnection();
                // The driver is chosen from the default connection's database type. It is used
                // only to check whether the view and the table already exist; the statements
                // themselves run through DynamicORM.
                IORMDatabaseInterface driver = DatabaseDriversInfo.GetDriver(defaultConn.DBType,
                    new SingleConnectionStringHolder(defaultConn.Value));

                // Drops everything, and then creates it from scratch. This is so we can change the unit tests without worrying about an already-existing initialization.
                if (driver.DoesViewExist(defaultConn.Value, "dbquery_test_view"))
                {
                    // The view is dropped before the table because the view selects from that
                    // table.
                    dynORM.RunQuery("DROP VIEW dbo.dbquery_test_view;");
                }
                if (driver.DoesTableExist(defaultConn.Value, "dbquery_test_table"))
                {
                    dynORM.RunQuery("DROP TABLE dbo.dbquery_test_table;");
                }

                // id is filled by IDENTITY (1, 1), so the INSERT below supplies values only for
                // the other three columns.
                dynORM.RunQuery(@"CREATE TABLE dbo.dbquery_test_table (
                    id INT PRIMARY KEY IDENTITY (1, 1),
                    first_name VARCHAR (50) NOT NULL,
                    last_name VARCHAR (50) NOT NULL,
                    country TEXT,
                );");
                dynORM.RunQuery(
                    @"INSERT INTO dbo.dbquery_test_table VALUES ('Anna' ,'Sample', 'Russia'), ('Boris', 'Example', 'Russian'), ('Ivan', 'Ivanovich', 'USA');");
                // country is TEXT, which SQL Server cannot compare with '=' directly, so it is
                // converted to VARCHAR first. Of the three rows inserted above, only the first
                // matches, because 'Russian' is not equal to 'Russia'.
                dynORM.RunQuery(@"CREATE VIEW dbo.dbquery_test_view AS 
                (
                    SELECT * FROM [dbo].[dbquery_test_table]
                    WHERE CONVERT(VARCHAR, dbo.dbquery_test_table.country) = 'Russia'
                ); ");
            }
            catch (Exception e)
            {
                // This is such a non-critical thing that we should just log and continue.
                log.Error(e);
            }
        }

        /// <summary>
        /// Ensures designer accounts with a different culture ("de-DE") and with a translation language exist,
        /// so culture-related tests can run under those accounts.
        /// </summary>
        /// <param name="accountORM"></param>
        private void CreateAccountsToTestCultures(ORM<Account> accountORM)
        {
            // Exists is checked per account ID, so each of the two accounts is added only when it
            // is missing.
            if (!accountORM.Exists("GERMAN ACCOUNT"))
                AccountTestUtility.AddNewAccountInDesignerGroup("GERMAN ACCOUNT", "german@company.example", "TEST_PASSWORD_PLACEHOLDER", "de-DE", null);
            if (!accountORM.Exists("TRANSLATION ACCOUNT"))
                AccountTestUtility.AddNewAccountInDesignerGroup("TRANSLATION ACCOUNT", "translation@company.example", "TEST_PASSWORD_PLACEHOLDER", "en-US",
                    "Russian");
        }


        /// <summary>
        /// Builds a portal-enabled account in ACCOUNTS FOLDER with a user-specified authentication
        /// type. It stores the account through AccountService under a new SystemUserContext and
        /// returns the account object after the call.
        /// </summary>
        private Account CreateAccount(string accountId, string emailAddress)
        {
            Account newAccount = new Account();
            newAccount.AccountID = accountId;
            newAccount.EmailAddress = emailAddress;
            newAccount.EntityFolderID = "ACCOUNTS FOLDER";
            newAccount.EntityDescription = "Designer account";
            newAccount.UserType = AccountType.SpecificAccounts;
            newAccount.CanUsePortal = true;
            newAccount.AuthenticationType = UserAuthenticationType.UserSpecified;
            AccountService.Instance.AddNewAccount(new SystemUserContext(), newAccount, null, "TEST_PASSWORD_PLACEHOLDER");
            return newAccount;
        }
    }
}
