/*
 * Checks that TextFieldConverter handles text values both when the ORM stores an entity and when a
 * value is bound to a stored procedure parameter. The three Store tests each save a new
 * SimpleEntityWithTextField whose converted Name is a non-empty string, an empty string or null,
 * and they pass as long as Store does not throw. The three ExecProcedure tests each recreate an
 * MSSQL procedure with one varchar(max) output parameter. They then call it through
 * ExternalDatabaseServer with the parameter set to DBNull.Value, null or a string, converted by
 * TextFieldConverter. None of the tests reads a value back.
 */
using System;
using System.Data;
using JaltaTec.UnitTests.Tests.Design.Integration;
using NUnit.Framework;
using TorveNor;
using TorveNor.Design.Util;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Data.ORM.ORMTests
{
    using TorveNor.Data.ORMapper;
    using TorveNor.Data.ORMapper.DatabaseDrivers;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Utilities;

    /// <summary>
    /// A minimal entity that gives TextFieldConverter a field to work on; its key column is
    /// simple_entity_id.
    /// </summary>
    [ORMEntity]
    public class SimpleEntityWithTextField : AbstractEntity
    {
        [ORMPrimaryKeyField("simple_entity_id")]
        private string id;

        /// <summary>
        /// The attribute names the converter type, so Name's value is handled by TextFieldConverter
        /// when the entity is stored.
        /// </summary>
        [ORMField(typeof(TextFieldConverter))]
        private string name;

        public string Id 
        { 
            get { return id;} 
            set { id = value; }
        }

        public string Name 
        { 
            get { return name;} 
            set { name = value; }
        }

        /// <summary>
        /// No actions are offered for this entity; the same empty array is returned for every user
        /// context and every set of types.
        /// </summary>
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            return new BaseActionType[0];
        }
    }


    /// <summary>
    /// Each public method is a separate test with its own ORM instance or connection. They share
    /// only the static log and the MSSQLStoredProcTest procedure, which each procedure test drops
    /// and recreates before use.
    /// </summary>
    public class TextFieldConverterTest : IUnitTest
    {
        static TorveNor.Log log = new TorveNor.Log(typeof(TextFieldConverterTest));

        public void StoreNonEmptyString()
        {
            ORM<SimpleEntityWithTextField> OperationObject = new ORM<SimpleEntityWithTextField>();

            // A new GUID Id on every run keeps the stored row from clashing with a row left by an
            // earlier run, since nothing is deleted afterwards.
            string objectId = Guid.NewGuid().ToString();
            log.Debug( "Storing SimpleEntityWithTextField.");
            try
            {
                var entity = new SimpleEntityWithTextField()
                { Id = objectId, Name= "name1"   };
                log.Debug("saving entity " + objectId);
                OperationObject.Store(entity);
            }
            catch (Exception ex)
            {
                log.Error(String.Format("Following exception occured while Storing SimpleEntityWithTextField: {0}", ex.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways((String.Format("Following exception occured while Storing SimpleEntityWithTextField: {0}", ex.StackTrace)));
            }
        }

        /// <summary>
        /// Same as StoreNonEmptyString, except that Name is String.Empty, the edge case between a
        /// real value and no value.
        /// </summary>
        public void StoreEmptyString()
        {
            ORM<SimpleEntityWithTextField> OperationObject = new ORM<SimpleEntityWithTextField>();

            string objectId = Guid.NewGuid().ToString();
            log.Debug("Storing SimpleEntityWithTextField.");
            try
            {
                var entity = new SimpleEntityWithTextField()
                { Id = objectId, Name = String.Empty };
                log.Debug("saving entity " + objectId);
                OperationObject.Store(entity);
            }
            catch (Exception ex)
            {
                log.Error(String.Format("Following exception occured while Storing SimpleEntityWithTextField: {0}", ex.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways((String.Format("Following exception occured while Storing SimpleEntityWithTextField: {0}", ex.StackTrace)));
            }
        }

        /// <summary>
        /// This test passes only if Store accepts a null Name without throwing.
        /// </summary>
        public void StoreNullValue()
        {
            ORM<SimpleEntityWithTextField> OperationObject = new ORM<SimpleEntityWithTextField>();

            string objectId = Guid.NewGuid().ToString();
            log.Debug("Storing SimpleEntityWithTextField.");
            try
            {
                var entity = new SimpleEntityWithTextField()
                { Id = objectId, Name = null };
                log.Debug("saving entity " + objectId);
                OperationObject.Store(entity);
            }
            catch (Exception ex)
            {
                log.Error(String.Format("Following exception occured while Storing SimpleEntityWithTextField: {0}", ex.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways((String.Format("Following exception occured while Storing SimpleEntityWithTextField: {0}", ex.StackTrace)));
            }
        }

        /// <summary>
        /// The parameter starts as DBNull.Value, the ADO.NET marker for SQL NULL, unlike
        /// ExecProcedureWithNull, which passes a C# null.
        /// </summary>
        public void ExecProcedureWithDBNull()
        {
            string connectionString = IntegrationSettings.GetSettings().MsSqlConnectionString;
            // An empty or absent MsSqlConnectionString goes to AssertTestMissing, since these
            // tests need a live SQL Server database.
            if(String.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");
            var databaseInterface = MSSQLDatabaseInterface.GetInstance();

            ServerInfo info = new ServerInfo()
            {
                ServerConnection = databaseInterface.CreateConnection(connectionString)
            };
            // This connection is used only to set up the procedure; the procedure call below goes
            // through ExternalDatabaseServer with the same connection string.
            info.ServerConnection.Open();
            try
            {
                // Dropping any existing MSSQLStoredProcTest first lets the create below succeed on
                // a database where an earlier run left it behind.
                info.ExecuteNonQuery(
                    "if exists(select * from INFORMATION_SCHEMA.ROUTINES where   ROUTINE_SCHEMA = SCHEMA_NAME() and ROUTINE_TYPE = 'PROCEDURE' and ROUTINE_NAME = 'MSSQLStoredProcTest')  exec('drop PROCEDURE MSSQLStoredProcTest')");
                // CREATE PROCEDURE must be the only statement in its batch in SQL Server, which is
                // why the drop and the create are sent in two separate ExecuteNonQuery calls. The
                // procedure body ignores the input and sets @text to 'test'.
                var procedure =
                    "create procedure MSSQLStoredProcTest  (@text varchar(max) OUTPUT) as begin set @text = 'test'; end;";
                info.ExecuteNonQuery(procedure);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                FrameworkUnitTestAssertion.AssertAlways("Following exception occured while creating MSSQLStoredProcTest procedure");
            }
            // InputOutput matches the procedure's OUTPUT parameter; the value passed in is what
            // the converter has to handle.
            ProcedureParam[] parameters = new ProcedureParam[]
                {new ProcedureParam("@text", DBNull.Value, new TextFieldConverter(databaseInterface, true)) {Direction = ParameterDirection.InputOutput}};
            // Nothing is read back from the call; the test passes if RunUpdateQuery does not
            // throw.
            var storedProcedure = new ExecuteStoredProcedureNoReturn("MSSQLStoredProcTest", null, parameters);
            try
            {
                // A new ExternalDatabaseServer is built from the same MSSQL interface and
                // connection string that were used for setup.
                var externalInfo = new ExternalDatabaseServer(databaseInterface, connectionString);
                externalInfo.RunUpdateQuery(storedProcedure);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                FrameworkUnitTestAssertion.AssertAlways("Following exception occured while running MSSQLStoredProcTest procedure");
            }
        }
        /// <summary>
        /// Uses the same setup and call as ExecProcedureWithDBNull, but the parameter value is a C#
        /// null, so the converter sees null rather than DBNull.Value.
        /// </summary>
        public void ExecProcedureWithNull()
        {
            string connectionString = IntegrationSettings.GetSettings().MsSqlConnectionString;
            if (String.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");
            var databaseInterface = MSSQLDatabaseInterface.GetInstance();

            ServerInfo info = new ServerInfo()
            {
                ServerConnection = databaseInterface.CreateConnection(connectionString)
            };
            info.ServerConnection.Open();
            try
            {
                info.ExecuteNonQuery(
                    "if exists(select * from INFORMATION_SCHEMA.ROUTINES where   ROUTINE_SCHEMA = SCHEMA_NAME() and ROUTINE_TYPE = 'PROCEDURE' and ROUTINE_NAME = 'MSSQLStoredProcTest')  exec('drop PROCEDURE MSSQLStoredProcTest')");
                var procedure =
                    "create procedure MSSQLStoredProcTest  (@text varchar(max) OUTPUT) as begin set @text = 'test'; end;";

                info.ExecuteNonQuery(procedure);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                FrameworkUnitTestAssertion.AssertAlways("Following exception occured while creating MSSQLStoredProcTest procedure");
            }
            ProcedureParam[] parameters = new ProcedureParam[]
                {new ProcedureParam("@text", null, new TextFieldConverter(databaseInterface, true)) {Direction = ParameterDirection.InputOutput}};
            var storedProcedure = new ExecuteStoredProcedureNoReturn("MSSQLStoredProcTest", null, parameters);



            try
            {
                var externalInfo = new ExternalDatabaseServer(databaseInterface, connectionString);
                externalInfo.RunUpdateQuery(storedProcedure);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                FrameworkUnitTestAssertion.AssertAlways("Following exception occured while running MSSQLStoredProcTest procedure");
            }

        }

        /// <summary>
        /// Uses the same setup and call again, with a non-empty input string that happens to equal
        /// what the procedure writes back.
        /// </summary>
        public void ExecProcedureWithNotEmptyValue()
        {
            string connectionString = IntegrationSettings.GetSettings().MsSqlConnectionString;
            if (String.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");
            var databaseInterface = MSSQLDatabaseInterface.GetInstance();

            ServerInfo info = new ServerInfo()
            {
                ServerConnection = databaseInterface.CreateConnection(connectionString)
            };
            info.ServerConnection.Open();
            try
            {
                info.ExecuteNonQuery(
                    "if exists(select * from INFORMATION_SCHEMA.ROUTINES where   ROUTINE_SCHEMA = SCHEMA_NAME() and ROUTINE_TYPE = 'PROCEDURE' and ROUTINE_NAME = 'MSSQLStoredProcTest')  exec('drop PROCEDURE MSSQLStoredProcTest')");
                var procedure =
                    "create procedure MSSQLStoredProcTest  (@text varchar(max) OUTPUT) as begin set @text = 'test'; end;";

                info.ExecuteNonQuery(procedure);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                FrameworkUnitTestAssertion.AssertAlways("Following exception occured while creating MSSQLStoredProcTest procedure");
            }
            ProcedureParam[] parameters = new ProcedureParam[]
                {new ProcedureParam("@text", "test", new TextFieldConverter(databaseInterface, true)) {Direction = ParameterDirection.InputOutput}};
            var storedProcedure = new ExecuteStoredProcedureNoReturn("MSSQLStoredProcTest", null, parameters);

            try
            {
                var externalInfo = new ExternalDatabaseServer(databaseInterface, connectionString);
                externalInfo.RunUpdateQuery(storedProcedure);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                FrameworkUnitTestAssertion.AssertAlways("Following exception occured while running MSSQLStoredProcTest procedure");
            }
        }
    }
}
