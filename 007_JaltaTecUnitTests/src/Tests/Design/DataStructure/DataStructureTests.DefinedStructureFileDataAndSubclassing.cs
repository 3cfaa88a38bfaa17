/*
 * These tests drive DataStructureService end to end with defined data structures. Three of them
 * build a DefinedDataStructure in memory, add it through the service, read it back by namespace
 * and name, and assert on its name, namespace, property count and generated type. The fourth only
 * reads a structure that must already exist. The tests share the service's registry and the
 * database behind the settings connection string. They use fixed names, so cleanup runs both
 * before creation, for leftovers from an interrupted run, and in finally blocks, so one run does
 * not break the next.
 */
using TorveNor.Design.DataStructure;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using TorveNor.Data.DataTypes;
using MemberEditor = TorveNor.Design.DataStructure.DefinedMemberEditor;
using TorveNor.Utilities.Data;
using TorveNor.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DynamicORM;
using TorveNor.Utilities.CodeGeneration;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
    public partial class DataStructureTests : IUnitTest
    {
        // This method checks if a Defined Data Structure can be created in the system with a File Data list property
        // This method checks if building of Datastructure Class is done properly
        public void TestDataStructureWithFileDataList()
        {
            // The name is fixed rather than random, so a definition or table left behind by an
            // earlier failed run can be found and removed here.
            string structName = "TmpTest_FileList";
            DefinedDataStructure existingStruct = DataStructureService
            .Instance
            .GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, structName) as DefinedDataStructure;

            // Leftovers are cleared in order: first the definition, then two possible tables. One
            // table name comes from the bare type name through ORMEntityAttribute, the other from
            // namespace plus name through DefinedDataStructure.
            if (existingStruct != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, structName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(structName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(structName));

            // The table name is kept in a local because the finally block drops the same table
            // after the test.
            string tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, structName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }

            //Creation part
            DefinedDataStructure struc = new DefinedDataStructure();
            struc.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            struc.IsAddMode = true;
            struc.DataTypeName = structName;
            struc.DataTypeNameSpace = TEST_NAMESPACE;
            // DataStore storage is used here and in the last test, whose cleanup deals with
            // tables. The subclassing test uses None and drops no table afterwards.
            struc.StorageOption = StorageOption.DataStore;
            // The file list is described through a DefinedDataTypeDataMember placed in the
            // editor's Advanced property. The other tests set RelationshipName and FieldType on
            // the editor directly.
            DefinedDataTypeDataMember dataMember = new DefinedDataTypeDataMember();
            dataMember.RelationshipName = "FilesList";
            // The related type is given as the full CLR name of FileData, and IsList makes the
            // relationship a list rather than a single file.
            dataMember.RelatedToDataType = typeof(FileData).FullName;
            dataMember.IsList = true;
            dataMember.AllowNull = false;
			
            // This is exactly one property, which the Length == 1 assertion below depends on.
            struc.Properties = new MemberEditor[] { new MemberEditor { Advanced = dataMember } };
            try
            {
                // The add call sits inside try, so the finally cleanup still runs if it throws
                // after creating part of the structure.
                DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), struc);

                DefinedDataStructure fetched = DataStructureService
                .Instance
                .GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, structName) as DefinedDataStructure;

                FrameworkUnitTestAssertion.AssertNotNull(fetched, "The data structure is not found");
                FrameworkUnitTestAssertion.Assert(fetched.DataTypeName == structName, "The data structure has a wrong name");
                FrameworkUnitTestAssertion.Assert(fetched.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
                FrameworkUnitTestAssertion.Assert(fetched.Properties.Length == 1, "The data structure has a wrong number of properties");
                // A non-null result shows that a runtime class was produced for the structure, not
                // only that its definition was stored.
                Type fetchedType = TypeUtilities.FindTypeByFullName(fetched.DataTypeFullName, true);
                FrameworkUnitTestAssertion.Assert(fetchedType != null, "The type is not available");
            }
            finally
            {
                // The definition is removed only if a lookup finds it, so the cleanup does not
                // depend on whether the add succeeded.
                if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, structName) != null)
                    DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, structName);
                if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
                    DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }
        }

        public void TestDataStructureSubClassingDataStructure()
        {
            string baseStructName = "TmpTest_DDBaseClass";
            string subStructName = "TmpTest_DDSubClass";
            DefinedDataStructure existingBaseStruct = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, baseStructName) as DefinedDataStructure;

            // Only the base structure and its ORM-named table are cleared beforehand. The subclass
            // name gets no pre-clean here, only removal in finally.
            if (existingBaseStruct != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, baseStructName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(baseStructName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(baseStructName));

            //Creation part
            DefinedDataStructure baseStruc = new DefinedDataStructure();
            baseStruc.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            baseStruc.IsAddMode = true;
            baseStruc.DataTypeName = baseStructName;
            baseStruc.DataTypeNameSpace = TEST_NAMESPACE;
            // The base has two properties, text1 and number1. They matter for the property count
            // check on the subclass below.
            baseStruc.Properties = new MemberEditor[] { new MemberEditor { RelationshipName = "text1", FieldType = DefinedFieldType.Text }, new MemberEditor { RelationshipName = "number1", FieldType = DefinedFieldType.Number } };
            baseStruc.StorageOption = StorageOption.None;
            try
            {

                ORM<DefinedDataStructure> orm_defData = new ORM<DefinedDataStructure>();
                // The base must be added before the subclass is built, because the subclass's
                // SuperClass is read from the base's DataTypeFullName.
                DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), baseStruc);


                DefinedDataStructure subStruc = new DefinedDataStructure();
                subStruc.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
                subStruc.IsAddMode = true;
                subStruc.DataTypeName = subStructName;
                subStruc.DataTypeNameSpace = TEST_NAMESPACE;
                subStruc.Properties = new MemberEditor[] { new MemberEditor { RelationshipName = "subtext1", FieldType = DefinedFieldType.Text } };
                // The superclass is given as a full type-name string taken from the base
                // structure, not as a reference to the base object.
                subStruc.SuperClass = baseStruc.DataTypeFullName;
                subStruc.StorageOption = StorageOption.None;
                DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), subStruc);

                DefinedDataStructure fetchedSub = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, subStructName) as DefinedDataStructure;
                FrameworkUnitTestAssertion.AssertNotNull(fetchedSub, "The data structure is not found");
                FrameworkUnitTestAssertion.Assert(fetchedSub.DataTypeName == subStructName, "The data structure has a wrong name");
                FrameworkUnitTestAssertion.Assert(fetchedSub.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
                // The expected count is the subclass's own properties, which is 1 (subtext1). The
                // fetched definition must therefore list only its own members, not the inherited
                // text1 and number1, or the count would be 3.
                FrameworkUnitTestAssertion.Assert(fetchedSub.Properties.Length == subStruc.Properties.Length, "The data structure has a wrong number of properties");

            }
            finally
            {
                // The subclass is removed before the base, so the base is no longer named as any
                // structure's superclass when it is removed.
                if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, subStructName) != null)
                    DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, subStructName);
                if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, baseStructName) != null)
                    DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, baseStructName);
            }
        }

        public void DefinedDataStructureImportingCustomAttributeDefinition()
        {
            // This structure is not created by the test. It must already exist in TEST_NAMESPACE,
            // and this test neither creates nor removes it.
            DefinedDataStructure fetched = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, "DataStructureWithCustomAttributes") as DefinedDataStructure;

            FrameworkUnitTestAssertion.AssertNotNull(fetched, "The data structure is not found");
            // Indexing the first child and its first attribute throws if either collection is
            // empty, instead of failing through an assertion. AssertNotNull only catches a null
            // element.
            CustomAttributeDefinition cad = fetched.Children[0].CustomAttributes[0];
            FrameworkUnitTestAssertion.AssertNotNull(cad, "Custom Attribute Has Not been Imported");
            FrameworkUnitTestAssertion.Assert(cad.Name == "TorveNor.Design.Report.ReportFieldInfoAttribute",
                "Incorrect Custom Attribute Name Imported");
            // The argument is stored as source text with its quote characters, so it must equal
            // "Name" including the surrounding quotes.
            FrameworkUnitTestAssertion.Assert(cad.Arguments[0] == "\"Name\"", "Incorrect Custom Attribute Argument");
            Type dataType = TypeUtilities.FindTypeByFullName(fetched.DataTypeFullName, true);
            FrameworkUnitTestAssertion.AssertNotNull(dataType, "Data Type not found");
        }


        public void TestDefinedDataStructureWithRedundantNamespace()
        {
            string structName = "TmpTest_DefinedData";
            // The namespace repeats the same segment twice. The assertions check that it
            // round-trips unchanged and that the structure still works.
            string namespaceWithRedundantNamespaceAbbreviation = "Testing.Testing";

            DefinedDataStructure existingStruct = DataStructureService
            .Instance
            .GetDataStructureByNamespaceAndName(
                UserContextHolder.GetCurrent(), namespaceWithRedundantNamespaceAbbreviation, structName) as DefinedDataStructure;
            if (existingStruct != null)
            {
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(
                UserContextHolder.GetCurrent(), namespaceWithRedundantNamespaceAbbreviation, structName);
            }

            // Despite its name, this local holds the database connection string. It is passed as
            // the first argument to every DatabaseDriver call below.
            string tableName = Settings.GetSettings().GetDatabaseConnectionString();

            // Both table names are checked, as in the first test. One comes from the bare type
            // name and one from namespace plus name, with the repeated namespace.
            string typeEncodedTableName = ORMEntityAttribute.GetTableNameFromTypeName(structName);
            if (DatabaseDriver.DoesTableExist(tableName, typeEncodedTableName))
            {
                DatabaseDriver.DeleteTable(tableName, typeEncodedTableName);
            }

            string structTableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(namespaceWithRedundantNamespaceAbbreviation, structName);
            if (DatabaseDriver.DoesTableExist(tableName, structTableName))
            {
                DatabaseDriver.DeleteTable(tableName, structTableName);
            }

            DefinedDataStructure dds = new DefinedDataStructure
            {
                EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                IsAddMode = true,
                DataTypeName = structName,
                DataTypeNameSpace = namespaceWithRedundantNamespaceAbbreviation,
                StorageOption = StorageOption.DataStore,
                Properties = new MemberEditor[]{
                    new MemberEditor { RelationshipName = "Name", FieldType = DefinedFieldType.Text},
                    new MemberEditor { RelationshipName = "Age", FieldType = DefinedFieldType.Number}
                }
            };
            try
            {
                DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), dds);

                DefinedDataStructure created = DataStructureService.Instance.GetDataStructureByNamespaceAndName(
                    UserContextHolder.GetCurrent(), namespaceWithRedundantNamespaceAbbreviation, structName) as DefinedDataStructure;

                FrameworkUnitTestAssertion.AssertNotNull(created, "Data structure is not found with the name " + dds.DataTypeFullName);

                FrameworkUnitTestAssertion.Assert(dds.State != DefinedDataStructure.INVALID, "Data Structure with the name " + dds.DataTypeFullName + " should not have Invalid State");

                FrameworkUnitTestAssertion.Assert(created.DataTypeName == structName, "The data structure has a wrong name. Expected " + structName + " and Actual " + created.DataTypeName);

                FrameworkUnitTestAssertion.Assert(created.DataTypeNameSpace == namespaceWithRedundantNamespaceAbbreviation, "The data structure has a wrong namespace. Expected: " + namespaceWithRedundantNamespaceAbbreviation + " and Actual: " + created.DataTypeNameSpace);

                // Two properties were submitted, Name and Age, so exactly two must come back.
                FrameworkUnitTestAssertion.Assert(created.Properties.Length == 2, $"The data structure has a wrong number of properties. Expected: 2 and Actual: {created.Properties.Length}");

                Type dataType = TypeUtilities.FindTypeByFullName(created.DataTypeFullName, true);
                FrameworkUnitTestAssertion.AssertNotNull(dataType, "The type is not available");

                // Activator.CreateInstance needs a public parameterless constructor. Success shows
                // the generated type can be instantiated like an ordinary class.
                object inst = Activator.CreateInstance(dataType);

                // A fresh Guid string is used as ID, so the fetch below retrieves exactly the row
                // stored by this run.
                string assetId = Guid.NewGuid().ToString();
                DataUtilities.SetValue(inst, "ID", assetId);

                string name = "Dwanyne";
                DataUtilities.SetValue(inst, "Name", name);
                // Age is set as a decimal, matching a Number field. It is read back as a boxed
                // decimal at the line that follows the fetch.
                decimal age = 10;
                DataUtilities.SetValue(inst, "Age", age);

                DynamicORM orm = new DynamicORM();
                // The instance is stored through DynamicORM as an IORMEntity. This writes to the
                // DataStore table that the pre-clean dropped.
                orm.Store(inst as IORMEntity);
                Type createdDDType = TypeUtilities.FindTypeByFullName(created.DataTypeFullName, true);
                // The type is looked up again by full name and the row is fetched by the same ID
                // that was stored.
                var fetchedData = orm.Fetch(createdDDType, assetId, false, false);
                // The value is unboxed to decimal and then cast to int, so 10m becomes 10. The
                // comparison with age then promotes the int back to decimal. A null value would
                // make the unbox throw.
                int fetchedDataAge = (int)(decimal)DataUtilities.GetValue(fetchedData, "Age", throwExceptionOnMissingProperty: false, isEditor: true);
                FrameworkUnitTestAssertion.Assert(fetchedDataAge == age, $"The fetched age value does not match. Expected: {age} and Actual: {fetchedDataAge}");
                // Name is read the same way and cast to string, so a stored value of "Dwanyne"
                // must come back unchanged.
                string fetchedName = (string)DataUtilities.GetValue(fetchedData, "Name", throwExceptionOnMissingProperty: false, isEditor: true);
                FrameworkUnitTestAssertion.Assert(fetchedName == name, $"The fetched Name value does not match. Expected: {name} and Actual: {fetchedName}");
            }
            finally
            {
                // Only the definition is removed here. Any table it created is dropped by the
                // pre-clean checks at the start of the next run.
                if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(
                    UserContextHolder.GetCurrent(), namespaceWithRedundantNamespaceAbbreviation, structName) != null)
                {
                    DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(
                        UserContextHolder.GetCurrent(), namespaceWithRedundantNamespaceAbbreviation, structName);
                }
            }
        }
    }
}
