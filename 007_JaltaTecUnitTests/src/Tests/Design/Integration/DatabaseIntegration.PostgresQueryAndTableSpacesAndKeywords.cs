/*
 * Two integration tests run against the PostgreSQL server named by the integration settings
 * connection string. Each creates a scratch table through the driver's script storage and
 * registers it in a new database data folder: the first as a parameterised single-record query,
 * the second as a table definition whose table and column names need quoting. Each then reads the
 * stored definition back from the folder and checks that the generated data type has a property of
 * the expected type for every column. Setup runs in a fixed order: table, then folder, then
 * definition. The finally blocks undo it in reverse: definition, folder, table. Any failure is
 * logged and rethrown.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Utilites;
using TorveNor;
using TorveNor.Data;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Authentication;
using TorveNor.ServiceLayer.Services.Authentication.AuthenticationDefinitions;
using TorveNor.ServiceLayer.Services.DatabaseIntegration;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.DefinitionServices;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
    public partial class DatabaseIntegration : IUnitTest
    {
        public void IntegrateWithPostGresQuery()
        {
            // Both tests read the same setting; an empty or absent value is reported to the
            // framework as a missing test instead of a failure.
            string connStr = IntegrationSettings.GetSettings().PostgreConnectionString;

            if (string.IsNullOrEmpty(connStr))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            PostgreSqlDatabase driver = PostgreSqlDatabase.GetInstance();
            ServerInfo info = new ServerInfo
            {
                ServerConnection = driver.CreateConnection(connStr)
            };

            // This opened connection runs the create and drop scripts. Service calls instead
            // receive the raw connection string.
            info.ServerConnection.Open();

            const string tableName = "simpletesttable";

            TableStructure structure = new TableStructure
            {
                TableName = tableName
            };

            try
            {
                // Only the id column passes false as the fourth argument. The type check below
                // unwraps Nullable<T> only for fields whose Nullable flag is set, so this argument
                // decides how id is compared.
                structure.Fields.Add(new TableStructure.TableFieldStructure(driver, "id", typeof(string), false ));
                structure.Fields.Add(new TableStructure.TableFieldStructure(driver, "text_field", typeof(string)));
                structure.Fields.Add(new TableStructure.TableFieldStructure(driver, "number_field", typeof(int)));
                structure.Fields.Add(new TableStructure.TableFieldStructure(driver, "date_field", typeof(DateTime)));
                structure.Fields.Add(new TableStructure.TableFieldStructure(driver, "bool_field", typeof(bool)));

                // Finds a free table name so leftovers from earlier runs do not collide. For
                // example, if simpletesttable and simpletesttable_0 both exist, the loop settles
                // on simpletesttable_1.
                int index = 0;
                while (driver.DoesTableExist(connStr, structure.TableName))
                {
                    structure.TableName = string.Format("{0}_{1}", tableName, index);
                    index++;
                }

                info.ExecuteNonQuery(driver.ScriptStorage.GetCreateTable(structure), -1);
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }

            // These start empty and null so the finally block can tell which of the service
            // objects were actually created before a failure.
            string folderId = "";
            DatabaseQueryDefinition queryDefinition = null;
            try
            {
                folderId = DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(),
                    DataBaseTypeEnum.PostgreSQL, connStr, "IntegrateWithPostgreQuery");

                // The query's only key is @id, declared as an unquoted, non-nullable string whose
                // default value is "1".
                queryDefinition = new DatabaseQueryDefinition()
                {
                    EntityFolderID = folderId,
                    ReturnsData = true,
                    OutputOption = OutputQueryOption.SingleRecord,
                    Query = String.Format("select id, text_field, number_field, date_field, bool_field from {0} where id = @id", structure.TableName),
                    Keys = new[] { new QueryParameterDefinition()
                    {
                        IsNullable = false,
                        Name = "@id",
                        TypeName = typeof(string).FullName,
                        DefaultValue = new TorveNor.ServiceLayer.Services.ContextData.DataPair("@id", "1"),
                        IsQuoted = false
                    }
                    },
                    OutputCount = true,
                    EntityName = "TestQueryDefinition"
                };
                QueryDefinitionService.Instance.AddQuery(UserContextHolder.GetCurrent(), folderId, queryDefinition);

                // The folder was created just above, so exactly one definition is expected here;
                // any other count means the add either failed or was duplicated.
                DatabaseQueryDefinition[] definitions = QueryDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), folderId);

                FrameworkUnitTestAssertion.Assert(definitions.Length == 1, "Fail. Count of integrated queries != 1");

                // Replaces the local object with the stored copy. The assertions then check what
                // was persisted, and the finally block deletes by the stored DefinitionId.
                queryDefinition = definitions[0];
                FrameworkUnitTestAssertion.Assert(queryDefinition != null && queryDefinition.OutputCount, "Fail. OutputCount should be true");
                FrameworkUnitTestAssertion.Assert(queryDefinition != null && queryDefinition.ReturnsData, "Fail. ReturnsData should be true");
                FrameworkUnitTestAssertion.Assert(queryDefinition != null && queryDefinition.Keys.Length == 1, "Fail. Count of parameters != 1");
                FrameworkUnitTestAssertion.Assert(queryDefinition != null && queryDefinition.Keys[0].Name == "@id", "Fail. Name of parameter should be @id");
                FrameworkUnitTestAssertion.Assert(queryDefinition != null && queryDefinition.Keys[0].TypeName == typeof(string).FullName, String.Format("Fail. Type name of parameter should be {0}", typeof(string).FullName));
                FrameworkUnitTestAssertion.Assert(queryDefinition != null && !queryDefinition.Keys[0].IsQuoted, "Fail. The parameter should be not quoted");
                FrameworkUnitTestAssertion.Assert(queryDefinition != null && !queryDefinition.Keys[0].IsNullable, "Fail. The parameter should be not nullable");

                // Resolves the name of the type generated for this definition, then loads it by
                // full name to inspect its properties.
                string generatedTypeName = DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(), queryDefinition.DefinitionId);

                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(generatedTypeName), "Fail. Generated type is empty");

                var genType = TypeUtilities.FindTypeByFullName(generatedTypeName, true);
                FrameworkUnitTestAssertion.Assert(genType != null, "The Generated Data type is not available");

                foreach (var field in structure.Fields)
                {
                    // Maps each database column name to its generated property name with the same
                    // extension method the generator side is expected to use.
                    var property = genType.GetProperty(field.Name.GetPropertyNameFromDataBaseFieldName());
                    FrameworkUnitTestAssertion.AssertNotNull(property, "The Generated Data type does not have a property '" + field.Name + " '");

                    var pType = property.PropertyType;
                    // A nullable column may surface as Nullable<T>, so an int? property is
                    // unwrapped to int before it is compared with FieldType. String properties are
                    // not generic and pass through unchanged.
                    if (field.Nullable && pType.IsGenericType && pType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        System.ComponentModel.NullableConverter converter = new System.ComponentModel.NullableConverter(pType);
                        pType = converter.UnderlyingType;
                    }

                    FrameworkUnitTestAssertion.Assert(pType == field.FieldType, String.Format("The property {0} should be {1}", field.Name, field.FieldType.FullName));
                }

            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
            finally
            {
                // Service objects are removed only if the folder was created; the definition goes
                // before its folder. The table is dropped in schema public in every case, because
                // it already exists once this block is reached.
                if (!string.IsNullOrEmpty(folderId))
                {
                    if (queryDefinition != null)
                        QueryDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), queryDefinition.DefinitionId);
                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), folderId);
                }
                info.ExecuteNonQuery(driver.ScriptStorage.GetDropTableScript(structure.TableName, "public"), -1);
            }
        }

        /// <summary>
        /// Same flow as the query test, except the table is discovered through the asynchronous
        /// field request and registered as a table definition, using names with spaces and a quoted
        /// PLAN column.
        /// </summary>
        public void IntegrateWithPostGresTableSpacesAndKeywords()
        {
            string connStr = IntegrationSettings.GetSettings().PostgreConnectionString;

            if (string.IsNullOrEmpty(connStr))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            PostgreSqlDatabase driver = PostgreSqlDatabase.GetInstance();
            ServerInfo info = new ServerInfo
            {
                ServerConnection = driver.CreateConnection(connStr)
            };

            info.ServerConnection.Open();

            // Two names are tracked. checkName is unquoted and is used for the existence check,
            // the field discovery and the definition. structure.TableName wraps the same text in
            // double quotes for the generated SQL.
            const string tableName = "Simple Test Table";
            string checkName = tableName;

            TableStructure structure = new TableStructure
            {
                TableName = string.Format("\"{0}\"", tableName)
            };

            try
            {
                // The column names carry their own double quotes. PostgreSQL keeps quoted
                // identifiers as written, so the column is stored as PLAN in upper case, and the
                // space survives in "Field with space".
                structure.Fields.Add(new TableStructure.TableFieldStructure(driver, "id", typeof(string), false, 1));
                structure.Fields.Add(new TableStructure.TableFieldStructure(driver, "\"Field with space\"", typeof(string)));
                structure.Fields.Add(new TableStructure.TableFieldStructure(driver, "\"PLAN\"", typeof(string)));

                int index = 0;
                checkName = tableName;
                // Keeps both names in step. If the base table exists, checkName becomes Simple
                // Test Table_0 and the SQL name becomes "Simple Test Table_0", and so on.
                while (driver.DoesTableExist(connStr, checkName))
                {
                    checkName = string.Format("{0}_{1}", tableName, index);
                    structure.TableName = string.Format("\"{0}_{1}\"", tableName, index);
                    index++;
                }

                info.ExecuteNonQuery(driver.ScriptStorage.GetCreateTable(structure), -1);
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }

            string folderId = "";
            DatabaseTableDefinition integratedTableDefinition = null;
            try
            {
                folderId = DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(),
                    DataBaseTypeEnum.PostgreSQL, connStr, "IntegrateWithPostGresTableSpacesAndKeywords");

                // Starts an asynchronous read of the table's columns in schema public. The
                // returned request id is then used for the status, error and result calls.
                string asyncRequestId = DatabaseDataService.Instance.StartGetAllTableFields(UserContextHolder.GetCurrent(), checkName, "public", folderId);

                // waiting for the async request to complete
                var status = DatabaseDataService.Instance.GetRequestStatusWithTimeout(UserContextHolder.GetCurrent(), asyncRequestId, TimeSpan.FromMinutes(1));
                // Only Timeout and Error are turned into exceptions; every other status falls
                // through to reading the result.
                switch (status)
                {
                    case RequestStatus.Timeout:
                        throw new BusinessRuleException(string.Format("Timeout exceeded waiting for the request {0} to be completed.", asyncRequestId));
                    case RequestStatus.Error:
                        string message = DatabaseDataService.Instance.GetRequestError(UserContextHolder.GetCurrent(), asyncRequestId);
                        throw new BusinessRuleException(message);
                }

                // getting table fields
                var fieldDefinitions = DatabaseDataService.Instance.GetGetAllTableFieldsResult(UserContextHolder.GetCurrent(), asyncRequestId);

                // IsTableNameQuoted is set because the stored name contains spaces. No key columns
                // and an empty identity column are declared, and the discovered fields are stored
                // as returned.
                integratedTableDefinition = new DatabaseTableDefinition
                {
                    TableName = checkName,
                    IsTableNameQuoted = true,
                    DefinitionId = null,
                    EntityName = tableName,
                    SchemaName = "public",
                    Count = true,
                    GetAll = true,
                    Keys = new string[0],
                    Fields = fieldDefinitions,
                    IdentityColumn = "",
                };

                DatabaseTableDefinitionService.Instance.AddTable(UserContextHolder.GetCurrent(), folderId, integratedTableDefinition);

                DatabaseTableDefinition[] definitions = DatabaseTableDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), folderId);

                FrameworkUnitTestAssertion.Assert(definitions.Length == 1, "Fail. Count of integrated tables != 1");

                integratedTableDefinition = definitions[0];
                FrameworkUnitTestAssertion.Assert(integratedTableDefinition != null && integratedTableDefinition.TableName == checkName, "Fail. Names of added table and integrated don't match");

                // checking fields
                foreach (var field in structure.Fields)
                {
                    // Strips the quotes before matching. For example, "\"PLAN\"" is compared as
                    // PLAN against the discovered field names.
                    FrameworkUnitTestAssertion.Assert(integratedTableDefinition != null && integratedTableDefinition.Fields.Any(fl => fl.Name == field.Name.Replace("\"", "")), $"Fail. Integrated table does not have {field.Name} column");
                }

                // checking return types
                string generatedTypeName = DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(), integratedTableDefinition.DefinitionId);

                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(generatedTypeName), "Fail. Generated type is empty");

                var genType = TypeUtilities.FindTypeByFullName(generatedTypeName, true);
                FrameworkUnitTestAssertion.Assert(genType != null, "The Generated Data type is not available");

                foreach (var field in structure.Fields)
                {
                    // Uses the same quote stripping before converting the column name to a
                    // property name, so spaced and quoted columns resolve to their generated
                    // properties.
                    var property = genType.GetProperty(field.Name.Replace("\"", "").GetPropertyNameFromDataBaseFieldName());
                    FrameworkUnitTestAssertion.Assert(property != null, "The Generated Data type does not have a property '" + field.Name + " '");

                    var pType = property.PropertyType;
                    if (field.Nullable && pType.IsGenericType && pType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        System.ComponentModel.NullableConverter converter = new System.ComponentModel.NullableConverter(pType);
                        pType = converter.UnderlyingType;
                    }

                    FrameworkUnitTestAssertion.Assert(pType == field.FieldType, String.Format("The property {0} should be {1}", field.Name, field.FieldType.FullName));
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
            finally
            {
                if (!string.IsNullOrEmpty(folderId))
                {
                    if (integratedTableDefinition != null)
                        DatabaseTableDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), integratedTableDefinition.DefinitionId);
                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), folderId);
                }
                // Uses the quoted SQL name, which produces for example drop table public."Simple
                // Test Table_0". The unquoted checkName would not parse because of its spaces.
                info.ExecuteNonQuery($"drop table {"public"}.{structure.TableName}", -1);
            }
        }
    }
}
