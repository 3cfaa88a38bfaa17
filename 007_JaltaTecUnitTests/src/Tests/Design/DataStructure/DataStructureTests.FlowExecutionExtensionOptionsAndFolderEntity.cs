/*
 * Tests for creating data structures through DataStructureService, covering
 * flow-execution-extension and folder-entity kinds, plus action lookup for a
 * flow-execution-extension entity. The creation tests first clear leftovers from earlier runs: the
 * registered definition and two possible tables, one named from the type name alone and one from
 * namespace plus name. They then build a definition in add mode, add it, read it back by namespace
 * and name, and check its name, namespace and property count. The flow-extension tests also load
 * the generated CLR type and check its properties by reflection. All creation tests share the
 * service registry and the database, so the setup and cleanup steps keep reruns from colliding.
 */
using System;
using TorveNor.Data.ORMapper.DynamicORM;
using TorveNor.Design.DataStructure;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using System.Reflection;
using TorveNor.Design.Report.Service;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Report.Service.Comunication;
using TorveNor.Design.Report;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure {
    public partial class DataStructureTests : IUnitTest {
        /// <summary>
        /// Checks that a member marked AllowNull in its advanced settings becomes a nullable int
        /// property on the generated type, for example number1 turning into a property whose inner
        /// type is Int32.
        /// </summary>
        public void TestFlowExecutionExtensionWithNullableMembers()
        {
            // The same name is also used by the next test, but under a different namespace, so the
            // two lookups do not meet in the registry.
            string dataStructureName = "TmpTest_FlowExecExt";

            // The "as" cast yields null when a structure with this name exists but is a different
            // kind, and in that case nothing is removed here.
            FlowExecutionExtensionDataStructure existingDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) as FlowExecutionExtensionDataStructure;
            if (existingDataStructure != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName);

            // Two table names are checked because two naming schemes exist. One is derived from
            // the type name only and the other from namespace plus name, and a leftover under
            // either scheme is dropped before the add.
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName));

            // This name is kept in a variable because the finally block needs it again for
            // cleanup.
            string tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, dataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }

            // IsAddMode true marks the definition as new for AddDataStructure. EntityFolderID
            // places it in the test folder.
            FlowExecutionExtensionDataStructure flowExecutionExtensionDataStructure = new FlowExecutionExtensionDataStructure()
            {
                EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                IsAddMode = true,
                DataTypeName = dataStructureName,
                DataTypeNameSpace = TEST_NAMESPACE,
                Properties = new DefinedMemberEditor[] 
                {
                    new DefinedMemberEditor()
                    {
                        // The editor's FieldType says INT, while the Advanced block repeats the
                        // relationship name and adds AllowNull plus the CLR full name of int. The
                        // nullable outcome checked below depends on these advanced settings.
                        RelationshipName = "number1",
                        FieldType = DefinedFieldType.INT,
                        Advanced = new DefinedDataTypeDataMember()
                        {
                            RelationshipName = "number1",
                            AllowNull = true,
                            RelatedToDataType = typeof(int).FullName
                        }
                    }
                }
            };

            // The finally block runs whether the add or any check throws, so the registration and
            // tables are removed on both success and failure.
            try
            {
                // The returned full name is not used. The test re-reads the structure by namespace
                // and name to confirm it was stored, not just accepted.
                string dataStructureFullName = DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), flowExecutionExtensionDataStructure);

                FlowExecutionExtensionDataStructure newFlowExecutionExtensionDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) as FlowExecutionExtensionDataStructure;
                FrameworkUnitTestAssertion.AssertNotNull(newFlowExecutionExtensionDataStructure, "The data structure is not found");
                FrameworkUnitTestAssertion.Assert(newFlowExecutionExtensionDataStructure.DataTypeName == dataStructureName, "The data structure has a wrong name");
                FrameworkUnitTestAssertion.Assert(newFlowExecutionExtensionDataStructure.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
                // The count is compared with the submitted definition, which has one property.
                FrameworkUnitTestAssertion.Assert(newFlowExecutionExtensionDataStructure.Properties.Length == flowExecutionExtensionDataStructure.Properties.Length, "The data structure has a wrong number of properties");

                // The type is found through the stored full name. This proves the add produced a
                // loadable type and not just a registry entry.
                Type type = TypeUtilities.FindTypeByFullName(newFlowExecutionExtensionDataStructure.DataTypeFullName, true);
                FrameworkUnitTestAssertion.Assert(type != null, "The data type is not available");

                PropertyInfo property = type.GetProperty("number1");
                FrameworkUnitTestAssertion.AssertNotNull(property, "The data type does not have a property 'number1'");
                // GetInnerType and IsNullable are both asserted, so the property must be a
                // nullable wrapper whose underlying type is exactly int.
                FrameworkUnitTestAssertion.Assert(property.PropertyType.GetInnerType() == typeof(int), "The property inner type is not Int32");
                FrameworkUnitTestAssertion.Assert(property.PropertyType.IsNullable(), "The property type is not nullable");
            }
            finally
            {
                // The registry is queried again instead of reusing a variable, because the add may
                // have failed and left nothing to remove.
                if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) != null)
                    DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName);

                // Cleanup repeats the setup order: registration first, then the type-name table,
                // then the namespace-qualified table.
                if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName)))
                    DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName));

                if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
                {
                    DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
                }

                if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
                {
                    DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
                }
            } 
        }

        /// <summary>
        /// Uses a namespace made of a repeated segment to check that creation, lookup and type
        /// generation still keep the exact namespace and name. Here the members have no advanced
        /// settings.
        /// </summary>
        public void TestFlowExecutionExtensionWithRedundantNamespace()
        {
            string dataStructureName = "TmpTest_FlowExecExt";
            string dataStructureNamespace = "Testing.Testing";

            FlowExecutionExtensionDataStructure existingDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), dataStructureNamespace, dataStructureName) as FlowExecutionExtensionDataStructure;
            if (existingDataStructure != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), dataStructureNamespace, dataStructureName);

            // The connection string and both table names are computed once and reused, unlike the
            // other tests, which call Settings on every check.
            string connectionString = Settings.GetSettings().GetDatabaseConnectionString();
            string tableToDelete = ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName);
            if (DatabaseDriver.DoesTableExist(connectionString, tableToDelete))
            {
                DatabaseDriver.DeleteTable(connectionString, tableToDelete);
            }
            // This table name depends on the namespace, so it differs from the one the first test
            // cleans up even though the structure name is the same.
            string tableNameToDelete = DefinedDataStructure.GetTableNameForDefinedDataStructure(dataStructureNamespace, dataStructureName);
            if (DatabaseDriver.DoesTableExist(connectionString, tableNameToDelete))
            {
                DatabaseDriver.DeleteTable(connectionString, tableNameToDelete);
            }

            FlowExecutionExtensionDataStructure flowExecutionExtensionDataStructure = new FlowExecutionExtensionDataStructure()
            {
                EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                IsAddMode = true,
                DataTypeName = dataStructureName,
                DataTypeNameSpace = dataStructureNamespace,
                Properties = new DefinedMemberEditor[]
                {
                    new DefinedMemberEditor()
                    {
                        // With no Advanced block, the assertions below expect a plain string and a
                        // non-nullable int, the opposite case to the first test.
                        RelationshipName = "Name",
                        FieldType = DefinedFieldType.STRING
                    },
                    new DefinedMemberEditor()
                    {
                        RelationshipName = "Age",
                        FieldType = DefinedFieldType.INT
                    }
                }
            };

            try
            {
                // The full name returned by the add is not read afterwards.
                string dataStructureFullName = DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), flowExecutionExtensionDataStructure);
                FlowExecutionExtensionDataStructure newFlowExecutionExtensionDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), dataStructureNamespace, dataStructureName) as FlowExecutionExtensionDataStructure;
                FrameworkUnitTestAssertion.AssertNotNull(newFlowExecutionExtensionDataStructure,"Data structure is not found with the name " + flowExecutionExtensionDataStructure.DataTypeFullName);
                // The state is read from the definition object that was passed to
                // AddDataStructure, after the add call has run.
                FrameworkUnitTestAssertion.Assert(flowExecutionExtensionDataStructure.State != AbstractDataType.INVALID, "Data Structure with the name " + flowExecutionExtensionDataStructure.DataTypeFullName + " should not have Invalid State");
                FrameworkUnitTestAssertion.Assert(newFlowExecutionExtensionDataStructure.DataTypeName == dataStructureName, "The data structure has a wrong name. Expected " + dataStructureName + " and Actual " + newFlowExecutionExtensionDataStructure.DataTypeName);
                FrameworkUnitTestAssertion.Assert(newFlowExecutionExtensionDataStructure.DataTypeNameSpace == dataStructureNamespace, "The data structure has a wrong namespace. Expected: " + dataStructureNamespace + " and Actual: " + newFlowExecutionExtensionDataStructure.DataTypeNameSpace);
                // Exactly two properties are expected, matching Name and Age.
                FrameworkUnitTestAssertion.Assert(newFlowExecutionExtensionDataStructure.Properties.Length == 2, string.Format("The data structure has a wrong number of properties. Expected: 2 and Actual: {0}", newFlowExecutionExtensionDataStructure.Properties.Length));

                Type type = TypeUtilities.FindTypeByFullName(newFlowExecutionExtensionDataStructure.DataTypeFullName, true);
                FrameworkUnitTestAssertion.AssertNotNull(type, "The type is not available");

                PropertyInfo property = type.GetProperty("Name");
                FrameworkUnitTestAssertion.AssertNotNull(property, "The data type does not have a property 'Name'");
                FrameworkUnitTestAssertion.Assert(property.PropertyType == typeof(string), "The property 'Name' type is not string");

                property = type.GetProperty("Age");
                FrameworkUnitTestAssertion.AssertNotNull(property, "The data type does not have a property 'Age'");
                // An exact comparison with int fails if the generated property is Nullable of int.
                FrameworkUnitTestAssertion.Assert(property.PropertyType == typeof(int), "The property 'Age' type is not int");
            }
            finally
            {
                // This finally block removes only the registration. The tables are handled by the
                // setup of the next run.
                if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), dataStructureNamespace, dataStructureName) != null)
                {
                    DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), dataStructureNamespace, dataStructureName);
                }
            }
        }

        /// <summary>
        /// Depends on a flow and a report that already exist in the test database, both referenced
        /// by fixed IDs. Nothing is created or cleaned up here.
        /// </summary>
        public void TestActionsForFlowExecutionExtension()
        {
            string flowID = "42e34d47-deab-11e4-abdc-fbc6fb4500c3";
            // The flow is started with new, empty state data before the report is built. The
            // result string is not checked.
            string flowResult = FlowEngine.Start(FlowEngine.GetFlow(flowID), new FlowStateData());

            ReportViewService rpvService = new ReportViewService();
            // BuildReportViewInfo is given the current user context and a fixed report ID. The
            // assertion then requires a non-null context before any rows are read.
            ReportViewContext context = rpvService.BuildReportViewInfo(UserContextHolder.GetCurrent(), "39b5a7a6-2bb7-45f8-bd83-e0eff3dbb6dd");
            FrameworkUnitTestAssertion.AssertNotNull(context, "Report With Override Action For Table did not execute", "Report With Override Action For Table");

            // Only the first row is used, so the report must return at least one row for the
            // indexing to succeed.
            EntityReportAction[] entityAction = context.ReportViewResult.Rows[0].EntityActions;

            FrameworkUnitTestAssertion.AssertNotNull(entityAction, "Entity Actions are null");
            FrameworkUnitTestAssertion.Assert(entityAction.Length > 0, "No Entity Actions returned");

            FolderService ser = new FolderService();
            // The requested action kinds are the enum's default value and Override. The entity is
            // identified by the type name and ID carried on the first entity action from the
            // report row.
            BaseActionType[] actions = ser.GetActionsForAnyEntity(UserContextHolder.GetCurrent(), new EntityActionType[] { default(EntityActionType), EntityActionType.Override }, entityAction[0].EntityTypeName, entityAction[0].EntityID);

            FrameworkUnitTestAssertion.AssertNotNull(actions, "Actions are null");
            // A non-null array is not enough: at least one action must come back for the entity
            // taken from the report.
            FrameworkUnitTestAssertion.Assert(actions.Length > 0, "No Actions returned");
        }

        /// <summary>
        /// The folder-entity counterpart of the creation test. It defines one string member and one
        /// int member and checks the registry result, without reflecting over the generated type.
        /// </summary>
        public void TestFolderEntityPass()
        {
            string dataStructureName = "TmpTest_FolderEntity";
            // As in the first test, the cast filters by kind. A differently typed structure with
            // this name is not removed.
            FolderEntityDataStructure existingDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) as FolderEntityDataStructure;
            if (existingDataStructure != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName);

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName));

            // The namespace-qualified table name is kept for the cleanup at the end of the method.
            string tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, dataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }

            // The two members have no advanced settings, so each uses its FieldType default.
            FolderEntityDataStructure entityDataStructure = new FolderEntityDataStructure()
            {
                EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                IsAddMode = true,
                DataTypeName = dataStructureName,
                DataTypeNameSpace = TEST_NAMESPACE,
                Properties = new DefinedMemberEditor[] 
                {
                    new DefinedMemberEditor()
                    {
                        RelationshipName = "text1",
                        FieldType = DefinedFieldType.STRING
                    },
                    new DefinedMemberEditor()
                    {
                        RelationshipName = "number1",
                        FieldType = DefinedFieldType.INT
                    }
                }
            };
            
            // Unlike the flow-extension tests, this add and the checks that follow are not inside
            // a try block.
            string dataStructureFullName = DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), entityDataStructure);

            FolderEntityDataStructure newEntityDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) as FolderEntityDataStructure;
            FrameworkUnitTestAssertion.AssertNotNull(newEntityDataStructure, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(newEntityDataStructure.DataTypeName == dataStructureName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(newEntityDataStructure.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            // The count is fixed at 2 here instead of being compared with the submitted
            // definition.
            FrameworkUnitTestAssertion.Assert(newEntityDataStructure.Properties.Length == 2, "The data structure has a wrong number of properties");

            // Cleanup mirrors the setup: remove the registration if it exists, then drop each of
            // the two tables only when it exists.
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName);

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName));

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }
        }
    }
}
