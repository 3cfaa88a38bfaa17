/*
 * Integration test that creates a real SQL Server table whose name contains spaces and whose
 * columns include a spaced name and the keyword PLAN, then integrates it through the database
 * services and checks the generated type. It runs in three stages: create the table over an opened
 * connection, register a data folder and read the table's fields through an asynchronous request,
 * then assert the stored definition and the reflected property types. folderId and tableInfo are
 * declared outside the second try so the finally block can remove whatever was registered and drop
 * the table.
 */
using System;
using System.ComponentModel;
using System.Linq;
using JaltaTec.UnitTests.Utilities.TestUtilities.UtilityClasses.DataTypes;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.DataTypes;
using TorveNor.ServiceLayer.Services.DatabaseIntegration;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.DefinitionServices;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions;
using TorveNor.ServiceLayer.Services.DataType;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
    public partial class DatabaseIntegration : IUnitTest
    {
        public void IntegrateWithMSSQLTableSpacesAndKeywords()
        {
            string connection = IntegrationSettings.GetSettings().MsSqlConnectionString;

            if (string.IsNullOrEmpty(connection))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            MSSQLDatabaseInterface dbInterface = MSSQLDatabaseInterface.GetInstance();

            ServerInfo info = new ServerInfo();

            info.ServerConnection = dbInterface.CreateConnection(connection);

            // The connection is opened once and serves both the create script here and the drop
            // script in the finally block.
            info.ServerConnection.Open();
            TableStructure tableStructure = new TableStructure();
            tableStructure.TableName = "Simple Test Table";

            try
            {
                // The key column takes its SQL type from KeyFieldConverter rather than from its
                // CLR type, and it is not nullable.
                tableStructure.Fields.Add(new TableStructure.TableFieldStructure("id", typeof(string), new KeyFieldConverter(dbInterface).GetSqlDataType(), false, 1));

                // A column name with a space, and next the reserved word PLAN, test quoting in the
                // generated scripts and the mapping to property names.
                tableStructure.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "Field with space", typeof(string), true, null));
                tableStructure.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "PLAN", typeof(string), true, null));
              
                int i = 0;

                // Picks a table name not yet in use: if "Simple Test Table" exists it tries
                // "Simple Test Table_0", then "Simple Test Table_1", and so on, starting at suffix
                // 0.
                while (dbInterface.DoesTableExist(connection, tableStructure.TableName))
                {
                    tableStructure.TableName = string.Format("{0}_{1}", "Simple Test Table", i);
                    i++;
                }

               info.ExecuteNonQuery(dbInterface.ScriptStorage.GetCreateTable(tableStructure), -1);
            }
            catch (Exception e)
            {
                // The error is logged and rethrown before the second try is entered, so its
                // finally block does not run and no drop is attempted.
                log.Error(e);

                throw;
            }

            string folderId = string.Empty;
            DatabaseTableDefinition tableInfo = null;

            try
            {
                // The returned folder id becomes the parent of the table definition and is what
                // the finally block deletes.
                folderId = DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(), DataBaseTypeEnum.MSSQL, connection, "IntegrateWithMSSQLTableSpacesAndKeywords", null, false, null);

                string requestId =
                    DatabaseDataService.Instance.StartGetAllTableFields(UserContextHolder.GetCurrent(), tableStructure.TableName, "dbo", folderId);

                RequestStatus status = DatabaseDataService.Instance.GetRequestStatusWithTimeout(UserContextHolder.GetCurrent(), requestId, TimeSpan.FromMinutes(1));

                // Only Timeout and Error throw here; any other status falls through and the field
                // results are read.
                switch (status)
                {
                    case RequestStatus.Timeout:
                        throw new BusinessRuleException(
                            $"Timeout exceeded waiting for the request {requestId} to be completed.");
                    case RequestStatus.Error:
                        string error =
                            DatabaseDataService.Instance.GetRequestError(UserContextHolder.GetCurrent(), requestId);
                        throw new BusinessRuleException(error);
                }

                ParameterDefinition[] fields =
                    DatabaseDataService.Instance.GetGetAllTableFieldsResult(UserContextHolder.GetCurrent(), requestId);
              
                // IsTableNameQuoted is set because the table name contains spaces, and Fields
                // holds exactly what the field request returned.
                DatabaseTableDefinition _tableInfo = new DatabaseTableDefinition
                {
                    TableName = tableStructure.TableName,
                    IsTableNameQuoted = true,
                    DefinitionId = null,
                    EntityName = tableStructure.TableName,
                    SchemaName = "dbo",
                    Count = true,
                    GetAll = true,
                    Keys = new string[0],
                    Fields = fields,
                    IdentityColumn = ""
                };

                DatabaseTableDefinitionService.Instance.AddTable(UserContextHolder.GetCurrent(), folderId, _tableInfo);

                DatabaseTableDefinition[] tables = DatabaseTableDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), folderId);
                // The folder was created by this test, so it must hold exactly the single table
                // added above.
                FrameworkUnitTestAssertion.Assert(tables.Length == 1, "Fail. Count of integrated tables != 1");

                tableInfo = tables[0];

                FrameworkUnitTestAssertion.Assert(tableInfo != null && tableInfo.TableName == tableStructure.TableName, "Fail. Names of added table and integrated don't match");

                foreach (TableStructure.TableFieldStructure field in tableStructure.Fields)
                {
                    // Each column of the created table, including the spaced name and PLAN, must
                    // appear among the integrated fields under the same name.
                    FrameworkUnitTestAssertion.Assert(tableInfo != null && tableInfo.Fields.Any(fl => fl.Name == field.Name),
                        $"Fail. Integrated table does not have {field.Name} column");
                }

                string typeName = DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(), tableInfo.DefinitionId);

                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(typeName), "Fail. Generated type is empty");

                Type dataType = TypeUtilities.FindTypeByFullName(typeName, true);

                FrameworkUnitTestAssertion.Assert(dataType != null, "The Generated Data type is not available");

                foreach (TableStructure.TableFieldStructure field in tableStructure.Fields)
                {
                    // The column name is converted with GetPropertyNameFromDataBaseFieldName
                    // because a name such as "Field with space" cannot be used as a property name
                    // directly.
                    var property = dataType.GetProperty(StringUtils.GetPropertyNameFromDataBaseFieldName(field.Name));

                    FrameworkUnitTestAssertion.Assert(property != null, "The Generated Data type does not have a property '" + field.Name + " '");

                    Type propertyType = property.PropertyType;
                    // A nullable column may be generated as Nullable<T>, so T is compared instead:
                    // an int? property on a nullable field is checked as int. The string fields
                    // here are not generic, so their type is compared unchanged.
                    if (field.Nullable && propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof (Nullable<>))
                    {
                        NullableConverter nullableConverter = new NullableConverter(propertyType);
                        propertyType = nullableConverter.UnderlyingType;
                    }
                    FrameworkUnitTestAssertion.Assert(propertyType == field.FieldType, string.Format("The property {0} should be {1}", field.Name, field.FieldType.FullName));
                }
            }
            catch (Exception e)
            {
                log.Error(e);

                throw;
            }
            finally
            {
                // The table definition is deleted before its folder, and each step is skipped when
                // its object was never created.
                if (!string.IsNullOrEmpty(folderId))
                {
                    // delete data record and folder
                    if (tableInfo != null)
                        DatabaseTableDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), tableInfo.DefinitionId);
                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), folderId);
                }

                // The drop uses the final, possibly suffixed, table name and runs even when an
                // assertion or service call above failed.
                info.ExecuteNonQuery(dbInterface.ScriptStorage.GetDropTableScript(tableStructure.TableName, "dbo"), -1);
            }
        }
    }
}
