/*
 * End-to-end test that builds a scratch PostgreSQL table and a plpgsql function over it, registers
 * the database as an integration folder, and checks what the integration layer makes of the
 * function. Setup runs first on a raw connection. The function's metadata is then discovered,
 * saved as a stored procedure definition and read back. The test then checks that the saved
 * parameters and the generated data type match the function's signature. A finally block deletes
 * the integration objects, then drops the function and the table over the same open connection.
 */
using System;
using System.Data;
using System.Linq;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.DatabaseIntegration;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.DefinitionServices;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
    public partial class DatabaseIntegration : IUnitTest
    {
        public void IntegrateWithPostGresStoredProc()
        {
            string connectionString = IntegrationSettings.GetSettings().PostgreConnectionString;
            if (string.IsNullOrEmpty(connectionString))
            {
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");
            }
            PostgreSqlDatabase database = PostgreSqlDatabase.GetInstance();
            ServerInfo serverInfo = new ServerInfo
            {
                ServerConnection = database.CreateConnection(connectionString)
            };
            // This connection stays open for the setup statements and is used again by the cleanup
            // in the finally block.
            serverInfo.ServerConnection.Open();
            TableStructure table = new TableStructure
            {
                TableName = "simpletesttable"
            };
            try
            {
                // Only id is created non-nullable; the other four columns cover string, int,
                // DateTime and bool mappings.
                table.Fields.Add(new TableStructure.TableFieldStructure(database, "id", typeof(string), false, 1));
                table.Fields.Add(new TableStructure.TableFieldStructure(database, "text_field", typeof(string), true));
                table.Fields.Add(new TableStructure.TableFieldStructure(database, "number_field", typeof(int), true));
                table.Fields.Add(new TableStructure.TableFieldStructure(database, "date_field", typeof(DateTime), true));
                table.Fields.Add(new TableStructure.TableFieldStructure(database, "bool_field", typeof(bool), true));
                int i = 0;
                // Finds an unused table name: if simpletesttable exists it tries
                // simpletesttable_0, then _1, and so on; with the base name and _0 taken, the loop
                // ends on simpletesttable_1 with i at 2.
                while (database.DoesTableExist(connectionString, table.TableName))
                {
                    table.TableName = string.Format("{0}_{1}", "simpletesttable", i);
                    ++i;
                }
                string sql = database.ScriptStorage.GetCreateTable(table);
                serverInfo.ExecuteNonQuery(sql, -1);
                // Only the table name is substituted; the function name is fixed, and CREATE OR
                // REPLACE overwrites any earlier storedproctest with the same signature. It has
                // one IN and two OUT parameters, which is the count of three asserted later, and
                // perform discards the query result while both outputs are set to 'test'.
                string storedProcSql = string.Format("CREATE OR REPLACE FUNCTION storedproctest(IN p_id integer, OUT p_text text, out p_text1 text) " +
                    " RETURNS record AS $BODY$ " +
                    "BEGIN " +
                    "perform(SELECT id FROM {0} WHERE number_field = $1); " +
                    " " +
                    "p_text := 'test'; " +
                    "p_text1 := 'test';" +
                    "end; $BODY$ LANGUAGE plpgsql VOLATILE " +
                    " COST 100;", table.TableName);
                serverInfo.ExecuteNonQuery(storedProcSql, -1);
            }
            catch (Exception e)
            {
                log.Error(e);
                // A bare throw keeps the original stack trace after logging.
                throw;
            }

            // Starts empty so the finally block can tell whether the folder was ever created.
            string newFolderId = "";
            DatabaseStoredProcedureDefinition storedDefinition = null;
            try
            {
                newFolderId = DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(),
                    DataBaseTypeEnum.PostGreSql, connectionString, "IntegrateWithPostgreStoredProc");

                var procedures = DatabaseDriversHelper.GetAllFullProcedureInfo(DataBaseTypeEnum.PostGreSql,
                    connectionString);

                // PostgreSQL folds unquoted identifiers to lower case, so the function created
                // above is listed under the lowercase name matched here.
                var matchedProc = procedures.FirstOrDefault(pr => pr.ProcedureName == "storedproctest");

                FrameworkUnitTestAssertion.AssertNotNull(matchedProc, "The meta data about StoredProcTest procedure does not exist in database");


                // EntityName joins schema and procedure, for example public_storedproctest, and
                // falls back to the bare procedure name when the schema is empty. Every discovered
                // parameter becomes a key with IsQuoted set.
                storedDefinition = new DatabaseStoredProcedureDefinition
                {
                    EntityName = string.IsNullOrEmpty(matchedProc.SchemaName)
                        ? matchedProc.ProcedureName
                        : string.Format("{0}_{1}", matchedProc.SchemaName, matchedProc.ProcedureName),
                    SchemaName = matchedProc.SchemaName,
                    StoredProcName = matchedProc.ProcedureName,
                    SpecificName = matchedProc.SpecificName,
                    ReturnsData = true,
                    OutputCount = false,
                    Keys = matchedProc.Parameters.Select(parameter => new IntegrationDefinitions.ProcedureParameterDefinition(parameter.Name, parameter.DBType, parameter.Type, parameter.Direction){ IsQuoted = true}).ToArray()
                };

                DatabaseStoredProcedureDefinitionService.Instance.AddProcedure(UserContextHolder.GetCurrent(), newFolderId,
                   storedDefinition);
                // Reading the definitions back means the assertions check the persisted form, not
                // the object built above. Exactly one result is expected because the folder is
                // new.
                var results = DatabaseStoredProcedureDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), newFolderId);
             
                FrameworkUnitTestAssertion.Assert(results.Length == 1, "Fail. Count of integrated procedures != 1");
                // Replacing the local with the stored copy lets the finally block delete by the
                // DefinitionId the service holds.
                storedDefinition = results[0];
                FrameworkUnitTestAssertion.Assert(storedDefinition != null && !storedDefinition.OutputCount, "Fail. OutputCount should be false");
                FrameworkUnitTestAssertion.Assert(storedDefinition != null && storedDefinition.ReturnsData, "Fail. ReturnsData should be true");
                FrameworkUnitTestAssertion.Assert(storedDefinition != null && storedDefinition.Keys.Length == 3, "Fail. Count of parameters should be 3");

                var parameterDef = storedDefinition.Keys.FirstOrDefault(k => k.Name == "p_id");
                FrameworkUnitTestAssertion.AssertNotNull(parameterDef, "Fail. The parameter id is not found");
                FrameworkUnitTestAssertion.Assert(parameterDef.Direction == ParameterDirection.Input,"Fail. The parameter id is not input");
                // The type name is checked with DBTypesAreSynonim on the database object rather
                // than by plain string equality.
                FrameworkUnitTestAssertion.Assert(database.DBTypesAreSynonim("integer", parameterDef.DBTypeName), "Fail. The parameter id is not integer");

                parameterDef = storedDefinition.Keys.FirstOrDefault(k => k.Name == "p_text");
                FrameworkUnitTestAssertion.AssertNotNull(parameterDef, "Fail. The parameter p_text is not found");
                FrameworkUnitTestAssertion.Assert(parameterDef.Direction == ParameterDirection.Output, "Fail. The parameter p_text is not output");
                FrameworkUnitTestAssertion.Assert(database.DBTypesAreSynonim("text", parameterDef.DBTypeName), "Fail. The parameter p_text is not text");

                parameterDef = storedDefinition.Keys.FirstOrDefault(k => k.Name == "p_text1");
                FrameworkUnitTestAssertion.AssertNotNull(parameterDef, "Fail. The parameter p_text1 is not found");
                FrameworkUnitTestAssertion.Assert(parameterDef.Direction == ParameterDirection.Output, "Fail. The parameter p_text1 is not output");
                FrameworkUnitTestAssertion.Assert(database.DBTypesAreSynonim("text", parameterDef.DBTypeName), "Fail. The parameter p_text1 is not text");

                // The dynamic type produced for the saved definition is resolved by full name, and
                // its properties are checked against the parameters.
                var name = DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(), storedDefinition.DefinitionId);
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(name), "Fail. Generated type is empty");
                var type = TypeUtilities.FindTypeByFullName(name, true);
                FrameworkUnitTestAssertion.Assert(type != null, "The Generated Data type is not available");

                // Only output parameters are compared with properties, which means p_text and
                // p_text1 here. Each property name is derived from the column-style parameter
                // name.
                foreach (var keyParam in storedDefinition.Keys.Where(p => p.Direction == ParameterDirection.Output))
                {
                    var prop = type.GetProperty(StringUtils.GetPropertyNameFromDataBaseFieldName( keyParam.Name));

                    FrameworkUnitTestAssertion.AssertNotNull(prop, "The Generated Data type does not have a property '" + keyParam.Name + " '");
                    var propType = prop.PropertyType;
                    // For nullable parameters a Nullable<T> property is unwrapped first, so an
                    // int? property is compared as System.Int32. Reference types such as string
                    // are not generic Nullable and pass through unchanged.
                    if (keyParam.IsNullable && propType.IsGenericType && propType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        var nullConv = new System.ComponentModel.NullableConverter(propType);
                        propType = nullConv.UnderlyingType;
                    }

                    FrameworkUnitTestAssertion.Assert(propType.FullName == keyParam.TypeName, string.Format("The property {0} should be {1}", keyParam.Name, keyParam.TypeName));
                }

            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
            finally
            {
                // Captured before any deletion. It is non-null only if a definition was built,
                // which is used below as the sign that the function should be dropped.
                string storedProcName = storedDefinition != null ? storedDefinition.StoredProcName : null;
                if (!string.IsNullOrEmpty(newFolderId))
                {
                    // The procedure definition is deleted before the folder that holds it.
                    if (storedDefinition != null)
                        DatabaseStoredProcedureDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), storedDefinition.DefinitionId);
                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), newFolderId);
                }
                if (storedProcName != null)
                    serverInfo.ExecuteNonQuery("drop function storedproctest(IN p_id integer, OUT p_text text, out p_text1 text)", -1);
                // Always runs, dropping whichever table name the loop above settled on, in the
                // public schema.
                serverInfo.ExecuteNonQuery(database.ScriptStorage.GetDropTableScript(table.TableName, "public"), -1);
            }
        }
    }
}
