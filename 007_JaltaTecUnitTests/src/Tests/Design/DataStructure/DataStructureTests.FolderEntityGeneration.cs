/*
 * Tests how runtime types are generated from folder-entity data structure definitions. Definitions
 * go through DataStructureService, the generated type is found by its full name through
 * TypeUtilities, and its properties are checked with reflection. Three tests share one temporary
 * structure name in TEST_NAMESPACE and follow the same order: remove any leftover definition and
 * its two database tables, add a fresh definition, read it back and assert on it, then remove the
 * definition and tables again. Because they reuse the same name and tables, they must not run at
 * the same time. The import test instead reads a structure that must already exist and changes
 * nothing.
 */
using TorveNor;
using TorveNor.Design.DataStructure;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DynamicORM;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
    public partial class DataStructureTests : IUnitTest
    {
        /// <summary>
        /// Checks that members named after the C# keywords bool and int come out on the generated
        /// type as the capitalised properties Bool and Int, while the tests below expect ordinary
        /// names such as text1 to be kept exactly as written.
        /// </summary>
        public void TestFolderEntityMemberIsClassName()
        {
            // The same name is used by the next two tests, so all three clear whatever another run
            // left behind before creating their own definition.
            string tmpDataStructureName = "TmpTest_FolderEntity";
            // The `as` cast yields null both when nothing is stored under this name and when the
            // stored structure is of another kind; in either case the removal on the next line is
            // skipped.
            FolderEntityDataStructure tmpFolderEntity = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, tmpDataStructureName) as FolderEntityDataStructure;
            if (tmpFolderEntity != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, tmpDataStructureName);

            // Two tables are derived from the one structure name, one through the ORM type-name
            // rule and one through the defined-structure rule, and both are dropped so the add
            // below starts without old columns or rows.
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(tmpDataStructureName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(tmpDataStructureName));
            // Computed once and reused by the cleanup at the end of the method, so setup and
            // cleanup always target the same table.
            string dataTableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, tmpDataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dataTableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dataTableName);
            }

            // A brand new object is built rather than reusing the one looked up above. IsAddMode
            // is set for this not-yet-saved definition, which is passed to AddDataStructure,
            // unlike the regenerate test, which later saves a re-read object through
            // SaveDataStructure.
            tmpFolderEntity = new FolderEntityDataStructure();
            tmpFolderEntity.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            tmpFolderEntity.IsAddMode = true;
            tmpFolderEntity.DataTypeName = tmpDataStructureName;
            tmpFolderEntity.DataTypeNameSpace = TEST_NAMESPACE;
            tmpFolderEntity.Properties = new DefinedMemberEditor[]
            {
                new DefinedMemberEditor()
                {
                    // The field types deliberately do not follow the names ("bool" is TEXT, "int"
                    // is INTEGER); only the member names matter to this test.
                    RelationshipName = "bool",
                    FieldType = DefinedFieldType.TEXT
                },
                new DefinedMemberEditor()
                {
                    RelationshipName = "int",
                    FieldType = DefinedFieldType.INTEGER
                }
            };
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), tmpFolderEntity);

            // The definition is read back from the service instead of using tmpFolderEntity, so
            // the assertions check what was stored rather than the object built in memory.
            FolderEntityDataStructure savedTmpDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, tmpDataStructureName) as FolderEntityDataStructure;
            FrameworkUnitTestAssertion.AssertNotNull(savedTmpDataStructure, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(savedTmpDataStructure.DataTypeName == tmpDataStructureName, "The data type data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(savedTmpDataStructure.DataTypeNameSpace == TEST_NAMESPACE, "The data type data structure has a wrong namespace");
            // Two members were defined, so two properties must come back.
            FrameworkUnitTestAssertion.Assert(savedTmpDataStructure.Properties.Length == 2, "The data type data structure has a wrong number of properties");
            // The generated type is found only through the stored DataTypeFullName, so this checks
            // that adding the definition produced a type that can be resolved by that name.
            Type genType = TypeUtilities.FindTypeByFullName(savedTmpDataStructure.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(genType != null, "The data type is not available");
            // Type.GetProperty matches names case-sensitively by default, so a property left as
            // "bool" would not satisfy this lookup for "Bool".
            FrameworkUnitTestAssertion.AssertNotNull(genType.GetProperty("Bool"), "The data type does not have a property 'Bool'");
            FrameworkUnitTestAssertion.AssertNotNull(genType.GetProperty("Int"), "The data type does not have a property 'Int'");

            // Cleanup repeats the setup steps, checking each piece before removing it. It sits at
            // the end of the method rather than in a finally block, so if an assertion throws it
            // is skipped and the next test's setup has to clear the leftovers.
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, tmpDataStructureName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, tmpDataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(tmpDataStructureName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(tmpDataStructureName));
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dataTableName))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dataTableName);
        }

        /// <summary>
        /// Checks the plain case: two ordinary lowercase member names must each appear on the
        /// generated type under exactly the same name.
        /// </summary>
        public void TestFolderEntityIsGenerated()
        {
            string tmpDataStructureName = "TmpTest_FolderEntity";
            FolderEntityDataStructure tmpFolderEntity = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, tmpDataStructureName) as FolderEntityDataStructure;
            if (tmpFolderEntity != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, tmpDataStructureName);

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(tmpDataStructureName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(tmpDataStructureName));
            string dataTableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, tmpDataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dataTableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dataTableName);
            }

            tmpFolderEntity = new FolderEntityDataStructure();
            tmpFolderEntity.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            tmpFolderEntity.IsAddMode = true;
            tmpFolderEntity.DataTypeName = tmpDataStructureName;
            tmpFolderEntity.DataTypeNameSpace = TEST_NAMESPACE;
            tmpFolderEntity.Properties = new DefinedMemberEditor[]
            {
                new DefinedMemberEditor()
                {
                    // Unlike the keyword test, these names are not C# keywords, and the lookups
                    // below expect them unchanged.
                    RelationshipName = "text1",
                    FieldType = DefinedFieldType.TEXT
                },
                new DefinedMemberEditor()
                {
                    RelationshipName = "number1",
                    FieldType = DefinedFieldType.INTEGER
                }
            };
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), tmpFolderEntity);

            FolderEntityDataStructure savedTmpDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, tmpDataStructureName) as FolderEntityDataStructure;
            FrameworkUnitTestAssertion.AssertNotNull(savedTmpDataStructure, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(savedTmpDataStructure.DataTypeName == tmpDataStructureName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(savedTmpDataStructure.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            FrameworkUnitTestAssertion.Assert(savedTmpDataStructure.Properties.Length == 2, "The data structure has a wrong number of properties");
            Type genType = TypeUtilities.FindTypeByFullName(savedTmpDataStructure.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(genType != null, "The data type is not available");
            // The loop takes its names from the stored definition rather than from a fixed list,
            // so here it looks up "text1" and "number1"; because GetProperty is case-sensitive, a
            // generator that capitalised them would fail this check.
            foreach (DefinedMemberEditor property in savedTmpDataStructure.Properties)
            {
                PropertyInfo propertyInfo = genType.GetProperty(property.RelationshipName);
                FrameworkUnitTestAssertion.AssertNotNull(propertyInfo, "The data type does not have a property '" + property.RelationshipName + " '");
            }

            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, tmpDataStructureName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, tmpDataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(tmpDataStructureName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(tmpDataStructureName));
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dataTableName))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dataTableName);
        }

        /// <summary>
        /// Checks that changing the members of an existing definition and saving it gives a newly
        /// resolvable type that carries the new members.
        /// </summary>
        public void TestFolderEntityIsReGenerated()
        {
            string tmpDataStructureName = "TmpTest_FolderEntity";
            FolderEntityDataStructure tmpFolderEntity = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, tmpDataStructureName) as FolderEntityDataStructure;
            if (tmpFolderEntity != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, tmpDataStructureName);

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(tmpDataStructureName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(tmpDataStructureName));
            string dataTableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, tmpDataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dataTableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dataTableName);
            }

            tmpFolderEntity = new FolderEntityDataStructure();
            tmpFolderEntity.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            tmpFolderEntity.IsAddMode = true;
            tmpFolderEntity.DataTypeName = tmpDataStructureName;
            tmpFolderEntity.DataTypeNameSpace = TEST_NAMESPACE;
            tmpFolderEntity.Properties = new DefinedMemberEditor[]
            {
                new DefinedMemberEditor()
                {
                    RelationshipName = "text1",
                    FieldType = DefinedFieldType.TEXT
                },
                new DefinedMemberEditor()
                {
                    RelationshipName = "number1",
                    FieldType = DefinedFieldType.INTEGER
                }
            };
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), tmpFolderEntity);

            FolderEntityDataStructure savedTmpDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, tmpDataStructureName) as FolderEntityDataStructure;
            FrameworkUnitTestAssertion.AssertNotNull(savedTmpDataStructure, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(savedTmpDataStructure.DataTypeName == tmpDataStructureName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(savedTmpDataStructure.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            FrameworkUnitTestAssertion.Assert(savedTmpDataStructure.Properties.Length == 2, "The data structure has a wrong number of properties");
            Type genType = TypeUtilities.FindTypeByFullName(savedTmpDataStructure.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(genType != null, "The data type is not available");
            // First the original two-member type is verified as in the previous test, so a failure
            // later can be told apart from a failure of the first generation.
            foreach (DefinedMemberEditor property in savedTmpDataStructure.Properties)
            {
                PropertyInfo propertyInfo = genType.GetProperty(property.RelationshipName);
                FrameworkUnitTestAssertion.AssertNotNull(propertyInfo, "The data type does not have a property '" + property.RelationshipName + " '");
            }

            // The member list is replaced as a whole: neither text1 nor number1 is kept and a DATE
            // member is added, so the expected count goes from 2 to 3.
            savedTmpDataStructure.Properties = new DefinedMemberEditor[]
            {
                new DefinedMemberEditor()
                {
                    RelationshipName = "text2",
                    FieldType = DefinedFieldType.TEXT
                },
                new DefinedMemberEditor()
                {
                    RelationshipName = "number2",
                    FieldType = DefinedFieldType.INTEGER
                },
                new DefinedMemberEditor()
                {
                    RelationshipName = "date2",
                    FieldType = DefinedFieldType.DATE
                }
            };

            // SaveDataStructure is called on the re-read object, not AddDataStructure, so this
            // path updates the structure that already exists under the same name and namespace.
            DataStructureService.Instance.SaveDataStructure(UserContextHolder.GetCurrent(), savedTmpDataStructure);

            // A fresh lookup after the save makes the following assertions check the stored state,
            // not the edited in-memory object.
            FolderEntityDataStructure savedChangedDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, tmpDataStructureName) as FolderEntityDataStructure;
            FrameworkUnitTestAssertion.AssertNotNull(savedChangedDataStructure, "The changed data type data structure is not found");
            FrameworkUnitTestAssertion.Assert(savedChangedDataStructure.DataTypeName == tmpDataStructureName, "The changed data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(savedChangedDataStructure.DataTypeNameSpace == TEST_NAMESPACE, "The changed data structure has a wrong namespace");
            FrameworkUnitTestAssertion.Assert(savedChangedDataStructure.Properties.Length == 3, "The changed data structure has a wrong number of properties");
            // The type is resolved again by full name; since the name and namespace did not
            // change, the test expects this lookup to give a type carrying the new members.
            Type genChangedType = TypeUtilities.FindTypeByFullName(savedChangedDataStructure.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(genChangedType != null, "The changed data type is not available");
            // Only the presence of text2, number2 and date2 is checked; the loop does not assert
            // that text1 or number1 are gone from the regenerated type.
            foreach (DefinedMemberEditor property in savedChangedDataStructure.Properties)
            {
                PropertyInfo propertyInfo = genChangedType.GetProperty(property.RelationshipName);
                FrameworkUnitTestAssertion.AssertNotNull(propertyInfo, "The changed data type does not have a property '" + property.RelationshipName + " '");
            }

            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, tmpDataStructureName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, tmpDataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(tmpDataStructureName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(tmpDataStructureName));
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dataTableName))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dataTableName);
        }

        /// <summary>
        /// Reads a folder entity that is expected to be present already under TEST_NAMESPACE.
        /// Nothing is created or removed here, so the test fails if that structure has not been
        /// loaded beforehand.
        /// </summary>
        public void TestFolderEntityIsImported()
        {
            string dataStructureName = "UnitTestsFolderEntity";
            // Maps each expected member name to its exact CLR type; Dictionary.Add throws on a
            // duplicate key, so each name may appear only once.
            Dictionary<string, Type> expectedMembers = new Dictionary<string, Type>();
            expectedMembers.Add("text1", typeof(string));
            expectedMembers.Add("number1", typeof(int));

            FolderEntityDataStructure dataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) as FolderEntityDataStructure;
            FrameworkUnitTestAssertion.AssertNotNull(dataStructure, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(dataStructure.DataTypeName == dataStructureName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(dataStructure.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            // Only the count of definition properties is checked here; whether the names match is
            // checked against the generated type below.
            FrameworkUnitTestAssertion.Assert(dataStructure.Properties.Length == 2, "The data structure has a wrong number of properties");
            Type genType = TypeUtilities.FindTypeByFullName(dataStructure.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(genType != null, "The data type is not available");
            // Type.GetProperties() with no arguments returns the public properties, so a member
            // generated as non-public would not be found.
            PropertyInfo[] propInfo = genType.GetProperties();
            foreach(var expProp in expectedMembers)
            {
                // The == comparison on strings is ordinal and case-sensitive, so "Text1" would not
                // match the expected "text1".
                PropertyInfo foundProp = propInfo.FirstOrDefault(p => p.Name == expProp.Key);
                FrameworkUnitTestAssertion.AssertNotNull(foundProp, "The data type does not have an expected property '{0}'", expProp.Key);
                // The types must match exactly: for example a property generated as int?
                // (Nullable<int>) would fail against the expected typeof(int).
                FrameworkUnitTestAssertion.Assert(foundProp.PropertyType == expProp.Value, "The data type has a property '{0}' with a wrong type", expProp.Key);
            }
        }
    }
}
