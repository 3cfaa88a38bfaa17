/*
 * Integration tests for data structures. They build defined data structures with one-to-many list
 * members, plus one entity extension, store them, and then check the stored definition and the
 * runtime type generated from it. One test also runs a store-and-fetch round trip through
 * DynamicORM. Each test that creates a structure first removes any leftover structure and tables
 * with the same namespace and name, then removes its structure again at the end. The tests depend
 * on the existing structures "UnitTestsDefinedDataStored" and
 * "UnitTestsDefinedDataStoredSuperClass" in TEST_NAMESPACE. They also depend on the current user
 * context, which every service call takes.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.Utilities.Data;
using TorveNor.Design.DataStructure;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Services.Comment;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
    /// <summary>
    /// Groups the data structure tests. Every structure they look up or create lives under
    /// TEST_NAMESPACE and is filed under the folder ID below.
    /// </summary>
    public class DataStructureTests : IUnitTest
    {

        /// <summary>
        /// Assigned as EntityFolderID to each structure the tests create, so all temporary
        /// structures share one folder.
        /// </summary>
        public const string UNITTESTS_DATASTRUCTURES_FOLDER_ID = "865d90f6-59e3-11e4-8d5b-002713cdf0f6";
        /// <summary>
        /// Namespace for both the fixture structures and the temporary ones. Lookups and removals
        /// always pair it with a data type name, so two tests that use different names do not
        /// collide.
        /// </summary>
        public const string TEST_NAMESPACE = "UnitTests.DataStructuresTesting";

        /**
         * Tests the creation of a Data Structure with One to Many realtionship
         * DefinedDataStructure and Defined DataStructure that is list
         */
        public void TestDefinedDataStructureWithOneToManyRelationship()
        {
            // The related structure is a fixture that this test never creates. If it is missing,
            // the assertion below stops the test before anything is stored.
            var relatedToDataStructureName = "UnitTestsDefinedDataStored";
            string origName = "TmpTest_DefinedDataStructure";
            DefinedDataStructure storedDef = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, relatedToDataStructureName) as DefinedDataStructure;
            FrameworkUnitTestAssertion.AssertNotNull(storedDef, origName + " Data Structure should not be null");

            // Any structure left by an earlier aborted run is removed first, because the structure
            // below is added in add mode under the same name.
            DefinedDataStructure data = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, origName) as DefinedDataStructure;
            if (data != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, origName);


            // Two tables can be left behind: one named from the type name alone and one named from
            // namespace plus name. Both are dropped so the fetch below can only see the row stored
            // by this run.
            string connectionString = TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString();
            string origTableName = ORMEntityAttribute.GetTableNameFromTypeName(origName);
            if ( DynamicORM.DatabaseDriver.DoesTableExist(connectionString,origTableName) )
            {
                DynamicORM.DatabaseDriver.DeleteTable(connectionString,origTableName);
            }
            // The second table name is derived from both namespace and name, unlike the first,
            // which uses only origName.
            string origDataTypeTableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, origName);
            if ( DynamicORM.DatabaseDriver.DoesTableExist(connectionString,origDataTypeTableName) )
            {
                DynamicORM.DatabaseDriver.DeleteTable(connectionString,origDataTypeTableName);
            }


            // IsList set to true makes the generated "Customers" property an array of the related
            // type. That is why the test fills it with a typed array and later compares array
            // types.
            var dataStructMember = new DefinedDataTypeDataMember()
            {
                RelatedToDataType = storedDef.DataTypeFullName,
                RelationshipName = "Customers",
                IsList = true
            };

            // Two properties, the list and a decimal "Amount", which is what the Properties.Length
            // == 2 check after the add expects. StorageOption is set to KeepNewAlways here.
            var entToStore = new DefinedDataStructure()
            {
                EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                IsAddMode = true,
                DataTypeName = origName,
                DataTypeNameSpace = TEST_NAMESPACE,
                StorageOption = StorageOption.KeepNewAlways,
                Properties = new DefinedMemberEditor[]{
                    new DefinedMemberEditor(dataStructMember),
                    new DefinedMemberEditor(){
                        RelationshipName = "Amount",
                        FieldType = DefinedFieldType.DECIMAL
                    }
                }
            };

            try
            {
                // Adding through the service is what makes the generated type resolvable by
                // FindTypeByFullName a few lines below.
                DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), entToStore);

                DefinedDataStructure storedEnt = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, origName) as DefinedDataStructure;

                FrameworkUnitTestAssertion.AssertNotNull(storedEnt, origName + " data structure is not found");
                FrameworkUnitTestAssertion.Assert(
                    storedEnt.DataTypeName == origName,
                    "The data structure has a wrong name. Expected " + origName + " and Actual " + storedEnt.DataTypeName);
                FrameworkUnitTestAssertion.Assert(
                    storedEnt.DataTypeNameSpace == TEST_NAMESPACE,
                    "The data structure has a wrong namespace");
                FrameworkUnitTestAssertion.Assert(storedEnt.Properties.Length == 2, "The data structure has a wrong number of properties");


                // Check that:
                // 1) a new type is created
                Type storedType = TypeUtilities.FindTypeByFullName(storedEnt.DataTypeFullName, true);
                // Passing true to FindTypeByFullName is the same call used for every type lookup
                // in this class.
                FrameworkUnitTestAssertion.AssertNotNull(storedType, "The type is not available");

                // The related runtime type is needed so a real instance of it can be placed in the
                // list member.
                Type relatedType = TypeUtilities.FindTypeByFullName(storedDef.DataTypeFullName, true);
                FrameworkUnitTestAssertion.AssertNotNull(relatedType, "The type is not available");

                // Age, Salary and Name are set with int, decimal and string values. The unboxing
                // casts after the fetch require them to come back as exactly those CLR types.
                object relatedObject = Activator.CreateInstance(relatedType);
                int age = 22;
                relatedObject.SetValue("Age", age);
                decimal salary = 2000;
                relatedObject.SetValue("Salary", salary);
                string name = "Alex";
                relatedObject.SetValue("Name", name);

                //	2) we can create an instance of this type.
                object entToStoreObject = Activator.CreateInstance(storedType);
                // The ID is generated here and reused as the key for Fetch, so the row read back
                // is the one just stored.
                string Id = Guid.NewGuid().ToString();
                entToStoreObject.SetValue("ID", Id);
                // The M suffix makes 10.2 an exact decimal, so the equality check after the fetch
                // compares exact values, not a rounded double.
                decimal expAmount = 10.2M;
                entToStoreObject.SetValue("Amount", expAmount);
                // Array.CreateInstance with the runtime element type yields an array of that
                // generated type rather than object[]. The property's array type and the GetType
                // comparison after the fetch both depend on this.
                Array expCustomers = Array.CreateInstance(relatedObject.GetType(), 1);
                expCustomers.SetValue(relatedObject, 0);
                entToStoreObject.SetValue("Customers", expCustomers);

                //  3) we can store and fetch an instance of this type w/ its properties.
                DynamicORM orm = new DynamicORM();
                // The generated type is expected to implement IORMEntity. Storing writes the
                // parent together with its one-element Customers list.
                orm.Store(entToStoreObject as IORMEntity);
                // This resolves the same full name as storedType above and passes the result to
                // Fetch as the type to materialize.
                Type type = TypeUtilities.FindTypeByFullName(storedEnt.DataTypeFullName, true);
                object fetchedObject = orm.Fetch(type, Id, false, false);

                // The cast unboxes directly to decimal, so a value stored in another numeric type
                // would raise InvalidCastException rather than fail the assertion.
                decimal actAmount = (decimal)fetchedObject.GetValue("Amount", false, true);
                FrameworkUnitTestAssertion.Assert(actAmount == expAmount, "The fetched amount value does not match");

                // The fetched list must have the same runtime array type as the one stored, not
                // merely equal contents.
                Array actCustomers = fetchedObject.GetValue("Customers", false, true) as Array;
                FrameworkUnitTestAssertion.Assert(actCustomers.GetType() == expCustomers.GetType(), "The fetched Customers type does not match");
                // Exactly one element was stored, so exactly one must come back.
                FrameworkUnitTestAssertion.Assert(actCustomers.Length == 1, "Customers length does not matched. Should be 1");

                // Each field of the single fetched customer is read and unboxed in turn, checking
                // that the related object's values survived the one-to-many round trip.
                int act_inActCustomers_Age = (int)actCustomers.GetValue(0).GetValue("Age", false, true);
                FrameworkUnitTestAssertion.Assert(act_inActCustomers_Age == age, "The fetched Age value does not match");
                decimal act_inActCustomers_Salary = (decimal)actCustomers.GetValue(0).GetValue("Salary", false, true);
                FrameworkUnitTestAssertion.Assert(act_inActCustomers_Salary == salary, "The fetched Salary value does not match");
                string act_inActCustomers_Name = (string)actCustomers.GetValue(0).GetValue("Name", false, true);
                FrameworkUnitTestAssertion.Assert(act_inActCustomers_Name == name, "The fetched Name value does not match");
            }
            finally
            {
                // Cleanup after test is passed or failed.
                var definedDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, origName);
                // Cleanup removes only the structure definition. Its tables are dropped by the
                // setup steps at the start of the next run.
                if (definedDataStructure != null)
                {
                    DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, origName);
                }
            }
        }


        /**
         * Tries to localte error when saving an entity which has a relationship which is an O:M - TP-3019
         */
        public void TestDefinedDataStructureOneToManyRelationshipWithDuplicateName()
        {
            // Uses the same fixture as the previous test, but a different temporary name so the
            // two tests do not share leftovers.
            var relatedToDataStructureName = "UnitTestsDefinedDataStored";
            string origName = "TmpTest_DupDefinedDataStructure";
            DefinedDataStructure entityToRelateTo = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, relatedToDataStructureName) as DefinedDataStructure;
            // The test cannot relate to a missing fixture, so it stops here if the lookup returned
            // null.
            FrameworkUnitTestAssertion.AssertNotNull(entityToRelateTo, " " + origName + " Data Structure should not be null");

            // Because of the as cast, this removes a leftover only when it is a defined structure;
            // an enum leftover is handled separately below.
            DefinedDataStructure data = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, origName) as DefinedDataStructure;
            if (data != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, origName);


            // Drops both tables derived from origName, as in the previous test, so no earlier
            // storage remains.
            string connectionString = TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString();
            string origTableName = ORMEntityAttribute.GetTableNameFromTypeName(origName);
            if (DynamicORM.DatabaseDriver.DoesTableExist(connectionString, origTableName))
            {
                DynamicORM.DatabaseDriver.DeleteTable(connectionString, origTableName);
            }
            string origDataTypeTableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, origName);
            if (DynamicORM.DatabaseDriver.DoesTableExist(connectionString, origDataTypeTableName))
            {
                DynamicORM.DatabaseDriver.DeleteTable(connectionString, origDataTypeTableName);
            }
            // An enum with this name can also remain from an aborted run, because this test
            // creates one. The cast means only an enum match triggers this removal.
            EnumDataType dup = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, origName) as EnumDataType;
            if (dup != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, origName);

            // A three-value enum occupies the namespace and name first, so that the defined
            // structure stored under the same name must be refused.
            var enumType = new EnumDataType()
            {
                EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                DataTypeName = origName,
                DataTypeNameSpace = TEST_NAMESPACE,
                Values = new EnumValue[] {
                    new EnumValue() {
                        ValueName = "value1"
                    },
                    new EnumValue(){
                        ValueName = "value2"
                    },
                    new EnumValue() {
                        ValueName = "value3"
                    }
                }
            };
            // The enum is stored through its own Store method rather than through the service, and
            // it is deleted again in the finally block.
            enumType.Store();
            // The one-to-many member is the relationship the test targets. The conflict being
            // tested comes from the shared name, not from the member.
            var dataStructMember = new DefinedDataTypeDataMember()
            {
                RelatedToDataType = entityToRelateTo.DataTypeFullName,
                RelationshipName = "Persons",
                IsList = true
            };

            // Same namespace and name as the enum just stored, so storing this structure is
            // expected to raise a name conflict.
            var entToStore = new DefinedDataStructure()
            {
                EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                IsAddMode = true,
                DataTypeName = origName,
                DataTypeNameSpace = TEST_NAMESPACE,
                StorageOption = StorageOption.KeepNewAlways,
                Properties = new DefinedMemberEditor[]{
                    new DefinedMemberEditor(dataStructMember)
                }
            };
            try
            {
                // Stored directly on the entity rather than through AddDataStructure. The expected
                // outcome is an exception.
                entToStore.Store();
                // Reached only if Store did not throw. Should AssertAlways itself throw, the catch
                // below receives that exception too, and the type and message checks there apply
                // to it.
                FrameworkUnitTestAssertion.AssertAlways("Should have thrown exception about existing another data structure with the same name");
            }
            catch (Exception ex)
            {
                // The failure has to be a BusinessRuleException, not just any error raised while
                // storing.
                FrameworkUnitTestAssertion.Assert(ex is BusinessRuleException, "Should have been BusinessRuleException");
                // The expected text embeds DataTypeFullName, so the message must name the full
                // type that already exists.
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("The data type with the name " + entToStore.DataTypeFullName + " exists already"),
                                                    "Should have an error about existing another data structure with the same name");

            }
            finally
            {
                // Remove the predefined enum data structure 
                enumType.Delete();

                // Cleanup after test is passed or failed.
                var definedDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, origName);
                // Runs after the enum is deleted, so a defined structure that was stored despite
                // the conflict is removed as well.
                if (definedDataStructure != null)
                    DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, origName);

            }
        }

        /**
         * Tries to localte error when saving an entity which has a relationship which is an O:M - TP-3019
         * 
         */
        public void TestDefinedDataStructureOneToManyRelationshipWithDuplicateMembers()
        {
            // A separate temporary name keeps this test's leftovers apart from the other tests.
            var dtName = "TmpTest_DuplicateMembersTestDataStructure";
            var relatedToDataStructureName = "UnitTestsDefinedDataStored";

            // The whole body, including the fixture lookup, sits inside try, so the finally
            // cleanup runs even when an early assertion fails.
            try
            {
                DefinedDataStructure entityToRelateTo = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, relatedToDataStructureName) as DefinedDataStructure;
                FrameworkUnitTestAssertion.AssertNotNull(entityToRelateTo, " " + relatedToDataStructureName + " Data Structure should not be null");
                // A leftover from an earlier run is removed, so that the Store call below adds a
                // new structure.
                DefinedDataStructure existingData = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dtName) as DefinedDataStructure;
                if (existingData != null)
                {
                    DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dtName);
                }

                // The list member and the string property below share the name "Persons", which is
                // the duplicate this test provokes.
                var dataStructMember = new DefinedDataTypeDataMember()
                {
                    RelatedToDataType = entityToRelateTo.DataTypeFullName,
                    RelationshipName = "Persons",
                    IsList = true
                };
                // No StorageOption is set here, unlike the other defined structures in this class.
                var entToStore = new DefinedDataStructure()
                {
                    EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                    IsAddMode = true,
                    DataTypeName = dtName,
                    DataTypeNameSpace = TEST_NAMESPACE,
                    Properties = new DefinedMemberEditor[]{
                        new DefinedMemberEditor(dataStructMember),
                        new DefinedMemberEditor(){
                            RelationshipName = "Persons",
                            FieldType = DefinedFieldType.STRING
                        }
                    }
                };
                // Here a duplicate does not make Store throw. The assertions check that the
                // structure is marked INVALID and carries a validation issue instead.
                entToStore.Store();
                FrameworkUnitTestAssertion.Assert(entToStore.State == DefinedDataStructure.INVALID, entToStore.DataTypeFullName + " Data Structure should have Invalid State");
                // Passes if any validation issue's Reason contains the substring "duplicated field
                // name".
                FrameworkUnitTestAssertion.Assert(entToStore.GetValidationIssues().Any(vi => vi.Reason.Contains("duplicated field name")),
                                                    "Should have an error about duplicated field name");
            }
            finally
            {
                // Lets cleanup the DataStructure which we created above after our tests pass
                var existingData = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dtName);
                // The structure is removed whether or not it was stored in the invalid state.
                if (existingData != null)
                    DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dtName);
            }
        }


        /**
         * Tests the including the data structure's One to Many relationship (TP-3718)
         */
        public void TestDefinedDataStructureOneToManyRelationshipIsImported()
        {
            // The structure looked up under relatedToDataStructureName is the one whose generated
            // type is inspected. Under extendedDataStructureName is the element type its "Persons"
            // list is expected to hold.
            var relatedToDataStructureName = "UnitTestsDefinedDataStoredSuperClass";
            var extendedDataStructureName = "UnitTestsDefinedDataStored";
            DefinedDataStructure relatedToAbstractType = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, extendedDataStructureName) as DefinedDataStructure;
            // Read-only test: it creates nothing, so it has no setup removal or cleanup.
            FrameworkUnitTestAssertion.AssertNotNull(relatedToAbstractType, extendedDataStructureName + " Defined Data Structure should not be null");
            // Maps each expected property name to the full name of its element type. Each entry is
            // checked as an array property on the generated type.
            Dictionary<string, string> expPropToDataType = new Dictionary<string, string>()
            {
                { "Persons", relatedToAbstractType.DataTypeFullName }
            };

            // The inspected structure must exist with the expected name, namespace and exactly two
            // properties.
            DefinedDataStructure storedDef = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, relatedToDataStructureName) as DefinedDataStructure;
            FrameworkUnitTestAssertion.AssertNotNull(storedDef, relatedToDataStructureName + " data structure is not found");
            FrameworkUnitTestAssertion.Assert(
                storedDef.DataTypeName == relatedToDataStructureName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(
                storedDef.DataTypeNameSpace == TEST_NAMESPACE,
                "The data structure has a wrong namespace");
            FrameworkUnitTestAssertion.Assert(storedDef.Properties.Length == 2, "The data structure has a wrong number of properties");

            // The generated runtime type is what actually shows whether the list relationship was
            // included.
            System.Type storedDefType = TypeUtilities.FindTypeByFullName(storedDef.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(storedDefType != null, "The data type is not available");

            // Type.GetProperties with no arguments returns the public instance and static
            // properties, including inherited ones.
            PropertyInfo[] props = storedDefType.GetProperties();
            foreach (var expProp in expPropToDataType)
            {
                // FirstOrDefault yields null when no property has the expected name, which the
                // following assertion reports.
                PropertyInfo matchedProp = props.FirstOrDefault(p => p.Name == expProp.Key);
                FrameworkUnitTestAssertion.AssertNotNull(matchedProp, "The data type does not have an expected property '{0}'", expProp.Key);
                // For element full name N, the property type's FullName must equal N followed by
                // "[]". So a list member becomes a one-dimensional array of the related type.
                FrameworkUnitTestAssertion.Assert(matchedProp.PropertyType.FullName == expProp.Value + "[]", "The data type has a property '{0}' with a wrong type", expProp.Key);
            }
        }

        /**
         * Test storing and fetching a entity extention data structure (TP-3600)
         */
        public void TestEntityExtensionDataStructurePass()
        {
            // Temporary name for the extension structure. It is also used to derive the tables
            // cleared before the test.
            string origName = "TmpTest_EntityExt";

            // Make sure the data structure is deleted and there is no left overs from the previous tests.
            EntityExtensionDataStructure existing = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, origName) as EntityExtensionDataStructure;
            // Removes a leftover extension structure before adding it again in add mode.
            if (existing != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, origName);
            // Drops the table named from the type name alone, then the one named from namespace
            // plus name.
            if (DynamicORM.DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(origName)))
                DynamicORM.DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(origName));
            string origDataTypeTableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, origName);
            if (DynamicORM.DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), origDataTypeTableName))
            {
                DynamicORM.DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), origDataTypeTableName);
            }

            // Store the entity extension data structure
            var extToStore = new EntityExtensionDataStructure()
            {
                EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                IsAddMode = true,
                DataTypeName = origName,
                DataTypeNameSpace = TEST_NAMESPACE,
                ExtensionForType = typeof(Comment).FullName,
                Properties = new DefinedMemberEditor[] {
                    new DefinedMemberEditor(){
                        // Two extension fields, a string and a long. The count check after the add
                        // expects exactly these two.
                        RelationshipName = "text1",
                        FieldType = DefinedFieldType.STRING
                    },
                    new DefinedMemberEditor(){
                        RelationshipName = "number1",
                        FieldType = DefinedFieldType.LONG
                    }
                }
            };
            // ExtensionForType is the full name of the Comment type, so the extension adds these
            // fields to comments.
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(),extToStore);

            // fetch the entinty extension data structurefrom the database
            EntityExtensionDataStructure storedExt = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, origName) as EntityExtensionDataStructure;
            // The stored structure must come back as an EntityExtensionDataStructure; otherwise
            // the as cast yields null and this assertion fails.
            FrameworkUnitTestAssertion.AssertNotNull(storedExt, "The data structure is not found");

            // The runtime type for the extension must be resolvable after the add.
            Type relatedType = TypeUtilities.FindTypeByFullName(storedExt.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(relatedType != null, "The data type is not available");

            FrameworkUnitTestAssertion.Assert(storedExt.DataTypeName == origName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(
                storedExt.DataTypeNameSpace == TEST_NAMESPACE,
                "The data structure has a wrong namespace");
            // After this check the test removes the structure. It then drops the table named by
            // the stored extension's TableNameOverride, which is a different table from the two
            // cleared at the start.
            FrameworkUnitTestAssertion.Assert(storedExt.Properties.Length == 2, "The data structure has a wrong number of properties");

            // Remove the entity extension data structure
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, origName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, origName);

            // Remove the Comment OR Mapped table
            if (DynamicORM.DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), storedExt.TableNameOverride))
                DynamicORM.DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), storedExt.TableNameOverride);
        }
    }
}
