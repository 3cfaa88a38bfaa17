/*
 * Tests for storing simple flow data structures through the data structure service: a name clash
 * with an existing enum type, duplicate member names, a very long type name, keywords and built-in
 * type names as member names, and the runtime type generated from the stored definition. Each test
 * first removes any structure already stored under its namespace and name, builds a
 * SimpleFlowStructure with folder, add mode, name, namespace and two members, then stores it. It
 * reads the structure back by namespace and name and asserts on it, then removes whatever is still
 * stored under that name. Four tests share the name "TmpTest_SimpleFlowData", so the removal at
 * the start of each keeps them independent of the order they run in.
 */
using System;
using System.Linq;

using TorveNor.Design.DataStructure;
using TorveNor.Design.FlowSets;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;
using JaltaTec.UnitTests.Utilities;
using TorveNor;
using TorveNor.Utilities;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
    public partial class DataStructureTests : IUnitTest
    {
        /// <summary>
        /// Checks that a simple flow structure cannot take the namespace and name of an enum type
        /// already stored, and that the clash is reported as a BusinessRuleException when the
        /// structure is stored.
        /// </summary>
        public void TestSimpleFlowStructureDuplicateNameAndNamespace()
        {
            string TEST_NAME = "TmpTest_DupSimpleFlowData";
            // remove Data structure if already exists
            SimpleFlowStructure sfsToRemove = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE,
                TEST_NAME) as SimpleFlowStructure;
            // The lookup is cast with `as`, so this branch removes a leftover only when it is a
            // SimpleFlowStructure.
            if (sfsToRemove != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TEST_NAME);
            // remove data structure if a custom type is already exists
            EnumDataType ct = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE,
                TEST_NAME) as EnumDataType;
            // The same lookup is repeated with an EnumDataType cast, so an enum left by an earlier
            // run is also removed. A stored item of any other kind matches neither cast and is
            // left in place.
            if (ct != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TEST_NAME);

            // initial type creation
            ct = new EnumDataType();
            // The enum is built with three values and stored first, so the name is already taken
            // when the flow structure is stored below.
            ct.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            ct.DataTypeName = TEST_NAME;
            ct.DataTypeNameSpace = TEST_NAMESPACE;
            ct.Values = new EnumValue[] { new EnumValue() { ValueName = "value1" },
                                                    new EnumValue() { ValueName = "value2" },
                                                    new EnumValue() { ValueName = "value3" }
            };
            // Store persists the enum under TEST_NAMESPACE and TEST_NAME. The test's cleanup at
            // the end depends on ct.Delete undoing this.
            ct.Store();

            // create a new simple flow data structure with the same name as a custom type
            var simpleFlowType = new SimpleFlowStructure();
            simpleFlowType.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            // IsAddMode is set to true on every structure built in this file before it is stored.
            simpleFlowType.IsAddMode = true;
            simpleFlowType.DataTypeName = TEST_NAME;
            simpleFlowType.DataTypeNameSpace = TEST_NAMESPACE;
            // The member names here differ from those in the other tests. The only clash being
            // tested is on the type name.
            simpleFlowType.Properties = new DefinedMemberEditor[]
            {
                new DefinedMemberEditor() {RelationshipName = "text2", FieldType = DefinedFieldType.Text},
                new DefinedMemberEditor() {RelationshipName = "number2", FieldType = DefinedFieldType.Number}
            };
            // Store is expected to throw. If it returns normally, AssertAlways reports that the
            // expected exception did not occur.
            try
            {
                simpleFlowType.Store();
                FrameworkUnitTestAssertion.AssertAlways("Should have thrown exception");
            }
            catch(Exception e)
            {
                // The exception has to be a BusinessRuleException and not any other failure raised
                // by Store.
                FrameworkUnitTestAssertion.Assert(e is BusinessRuleException, "Should have been BusinessRuleException");
                // The message is matched as a substring built from the flow structure's
                // DataTypeFullName, so a change to how that name is formed changes the text this
                // check looks for.
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("The data type with the name " 
                                                    + simpleFlowType.DataTypeFullName + " exists already"), 
                    "Should have an error about existing another data structure with the same name");
            }
            // Delete removes the enum created above. The lookup that follows removes anything
            // still stored under the name, such as the flow structure if Store had accepted it.
            ct.Delete();
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE,
                                           TEST_NAME) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TEST_NAME);

        }

        /// <summary>
        /// Checks that two members with the same RelationshipName, here "text1" given once as Text
        /// and once as Number, are reported through the structure's state and validation issues
        /// rather than by an exception.
        /// </summary>
        public void TestSimpleFlowStructureDuplicateMembers()
        {
            string TEST_NAME = "TmpTest_SimpleFlowData";
            // remove Data structure if already exists
            SimpleFlowStructure sfsToRemove = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE,
                TEST_NAME) as SimpleFlowStructure;
            if (sfsToRemove != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TEST_NAME);

            // create a Simple Data Structure with duplicate Member (Field) Names
            var structure = new SimpleFlowStructure();
            structure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            // Add mode and the folder are set the same way as for a valid structure, so only the
            // duplicated member name separates this case.
            structure.IsAddMode = true;
            structure.DataTypeName = TEST_NAME;
            structure.DataTypeNameSpace = TEST_NAMESPACE;
            structure.Properties = new DefinedMemberEditor[]
            {
                new DefinedMemberEditor() {RelationshipName = "text1", FieldType = DefinedFieldType.Text},
                new DefinedMemberEditor() {RelationshipName = "text1", FieldType = DefinedFieldType.Number}
            };
            // Store is not wrapped in try/catch. Duplicate members are expected to mark the
            // structure invalid, and an exception here would end the test.
            structure.Store();
            // State is compared with SimpleFlowStructure.INVALID right after Store, on the same
            // object that was stored.
            FrameworkUnitTestAssertion.Assert(structure.State == SimpleFlowStructure.INVALID, "Data Structure should have Invalid State");

            // check for an error about invalid structure
            FrameworkUnitTestAssertion.Assert(structure.GetValidationIssues().Any(vi => vi.Reason.Contains("duplicated field name")),
                    "Should have an error about duplicated field name");

            // remove Data structure if it still exists
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE,
                                            TEST_NAME) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TEST_NAME);

        }

        /// <summary>
        /// Checks that a structure whose DataTypeName is much longer than usual is added and read
        /// back with its name, namespace and member count unchanged.
        /// </summary>
        public void TestSimpleFlowStructureWithTooLongTypeName()
        {
            // The name is compared in full after the round trip at the name assertion below, so it
            // must come back exactly as given.
            string TEST_NAME = "TmpTest_TooLongSimpleFlowStructureNameIsSpecifiedJhgWRTXFhrRxyjAHGaWXbSfSIuexYRpUVBKvhowdhbzAbzVnwTYMRCMQnIXlRqlFXYfOLBgnRifXvfvIYjZdqgnNGLvPgHQLKIuGcbeTSKVpvfxYfBrMDqBasewokTCLktZQrDzApYMNrfTedSoodFjhdgdtiiDrxtefXsDkzNIZolvDxnCBuWavcJTIzfXstwsPPaeK";
            // remove Data structure if already exists
            SimpleFlowStructure sfsToRemove = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE,
                TEST_NAME) as SimpleFlowStructure;
            if (sfsToRemove != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TEST_NAME);

            var simpleFlowType = new SimpleFlowStructure();
            simpleFlowType.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            simpleFlowType.IsAddMode = true;
            simpleFlowType.DataTypeName = TEST_NAME;
            simpleFlowType.DataTypeNameSpace = TEST_NAMESPACE;
            simpleFlowType.Properties = new DefinedMemberEditor[]
            {
                new DefinedMemberEditor() {RelationshipName = "text1", FieldType = DefinedFieldType.Text},
                new DefinedMemberEditor() {RelationshipName = "number1", FieldType = DefinedFieldType.Number}
            };
            // Here the structure is stored through the service's AddDataStructure instead of the
            // entity's Store. It is then fetched again rather than checked on the object passed
            // in.
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), simpleFlowType);
            // The `as` cast gives null when nothing is stored under the name or the stored item is
            // not a SimpleFlowStructure. AssertNotNull covers both cases.
            var newStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(),
            TEST_NAMESPACE, TEST_NAME) as SimpleFlowStructure;
            FrameworkUnitTestAssertion.AssertNotNull(newStructure, "The Simple Data structure is not found");
            FrameworkUnitTestAssertion.Assert(newStructure.DataTypeName == TEST_NAME, "The Simple Data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(newStructure.DataTypeNameSpace == TEST_NAMESPACE, "The Simple Data structure has a wrong namespace");
            // A length of 2 confirms that both members given above survived storing and reading
            // back.
            FrameworkUnitTestAssertion.Assert(newStructure.Properties.Length == 2, "The Simple Data structure has a wrong number of properties");

            // remove Data structure if it still exists
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE,
                                                TEST_NAME) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TEST_NAME);

        }

        /// <summary>
        /// Checks that member names which are C# keywords ("class" and "catch") are accepted, and
        /// that the generated runtime type exposes them as properties named "Class" and "Catch".
        /// </summary>
        public void TestSimpleFlowStructureMemberIsKeyword()
        {
            string TEST_NAME = "TmpTest_SimpleFlowData";
            // remove Data structure if already exists
            SimpleFlowStructure sfsToRemove = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE,
                TEST_NAME) as SimpleFlowStructure;
            if (sfsToRemove != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TEST_NAME);

            var simpleFlowType = new SimpleFlowStructure();
            simpleFlowType.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            simpleFlowType.IsAddMode = true;
            simpleFlowType.DataTypeName = TEST_NAME;
            simpleFlowType.DataTypeNameSpace = TEST_NAMESPACE;
            simpleFlowType.Properties = new DefinedMemberEditor[]
            {
                new DefinedMemberEditor() {RelationshipName = "class", FieldType = DefinedFieldType.Text},
                new DefinedMemberEditor() {RelationshipName = "catch", FieldType = DefinedFieldType.Number}
            };
            // As in the long-name test, the structure is added through the service and then
            // fetched again by namespace and name.
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), simpleFlowType);
            var newStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(),
                TEST_NAMESPACE, TEST_NAME) as SimpleFlowStructure;
            FrameworkUnitTestAssertion.AssertNotNull(newStructure, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(newStructure.DataTypeName == TEST_NAME, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(newStructure.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            FrameworkUnitTestAssertion.Assert(newStructure.Properties.Length == 2, "The data structure has a wrong number of properties");
            // FindTypeByFullName looks up the type generated from the stored definition by its
            // DataTypeFullName. A null result fails the assertion that follows.
            Type dataType = TypeUtilities.FindTypeByFullName(newStructure.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(dataType != null, "The data type is not available");
            // Type.GetProperty matches names case-sensitively by default, so these calls require
            // exactly "Class" and "Catch" on the generated type. The lower-case member names would
            // not match.
            FrameworkUnitTestAssertion.AssertNotNull(dataType.GetProperty("Class"), "The data type does not have a property 'Class'");
            FrameworkUnitTestAssertion.AssertNotNull(dataType.GetProperty("Catch"), "The data type does not have a property 'Catch'");

            // remove Data structure if it still exists
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE,
                                                TEST_NAME) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TEST_NAME);

        }

        /// <summary>
        /// Checks the same flow as the keyword test, with the member names "bool" and "int", which
        /// are C# type keywords. It expects generated properties named "Bool" and "Int".
        /// </summary>
        public void TestSimpleFlowStructureMemberIsClassName()
        {
            string TEST_NAME = "TmpTest_SimpleFlowData";
            // remove Data structure if already exists
            SimpleFlowStructure sfsToRemove = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE,
                TEST_NAME) as SimpleFlowStructure;
            if (sfsToRemove != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TEST_NAME);

            var simpleFlowType = new SimpleFlowStructure();
            simpleFlowType.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            simpleFlowType.IsAddMode = true;
            simpleFlowType.DataTypeName = TEST_NAME;
            simpleFlowType.DataTypeNameSpace = TEST_NAMESPACE;
            simpleFlowType.Properties = new DefinedMemberEditor[]
            {
                new DefinedMemberEditor() {RelationshipName = "bool", FieldType = DefinedFieldType.Text},
                new DefinedMemberEditor() {RelationshipName = "int", FieldType = DefinedFieldType.Number}
            };
            // Text and Number field types are paired with these names as in the keyword test, so
            // only the member names change between the two tests.
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), simpleFlowType);
            var newStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(),
                TEST_NAMESPACE, TEST_NAME) as SimpleFlowStructure;
            FrameworkUnitTestAssertion.AssertNotNull(newStructure, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(newStructure.DataTypeName == TEST_NAME, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(newStructure.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            FrameworkUnitTestAssertion.Assert(newStructure.Properties.Length == 2, "The data structure has a wrong number of properties");
            // The generated type is fetched by full name, as in the keyword test, before its
            // properties are checked.
            Type dataType = TypeUtilities.FindTypeByFullName(newStructure.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(dataType != null, "The is not available");
            // GetProperty returns null when no public property has the exact name, so each
            // AssertNotNull fails for a member that was not generated under the capitalized name.
            FrameworkUnitTestAssertion.AssertNotNull(dataType.GetProperty("Bool"), "The data type does not have a property 'Bool'");
            FrameworkUnitTestAssertion.AssertNotNull(dataType.GetProperty("Int"), "The data type does not have a property 'Int'");

            // remove Data structure if it still exists
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE,
                                                TEST_NAME) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TEST_NAME);

        }

        /// <summary>
        /// Checks that storing a structure produces a runtime type with one property for each
        /// stored member, looked up by the member's own name.
        /// </summary>
        public void TestSimpleFlowStructureIsGenerated()
        {
            string TEST_NAME = "TmpTest_SimpleFlowData";
            // remove Data structure if already exists
            SimpleFlowStructure sfsToRemove = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE,
                TEST_NAME) as SimpleFlowStructure;
            if (sfsToRemove != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TEST_NAME);

            var simpleFlowType = new SimpleFlowStructure();
            simpleFlowType.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            simpleFlowType.IsAddMode = true;
            simpleFlowType.DataTypeName = TEST_NAME;
            simpleFlowType.DataTypeNameSpace = TEST_NAMESPACE;
            simpleFlowType.Properties = new DefinedMemberEditor[]
            {
                new DefinedMemberEditor() {RelationshipName = "text1", FieldType = DefinedFieldType.Text},
                new DefinedMemberEditor() {RelationshipName = "number1", FieldType = DefinedFieldType.Number}
            };
            // The structure is added through the service, then reloaded so that the loop below
            // works on the stored members and not the ones built here.
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), simpleFlowType);
            var newStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(),
                TEST_NAMESPACE, TEST_NAME) as SimpleFlowStructure;
            FrameworkUnitTestAssertion.AssertNotNull(newStructure, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(newStructure.DataTypeName == TEST_NAME, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(newStructure.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            // The count check also bounds the loop below. Without it, a structure read back with
            // no members would pass the loop with nothing checked.
            FrameworkUnitTestAssertion.Assert(newStructure.Properties.Length == 2, "The data structure has a wrong number of properties");
            // check if structure is regenerated at run time
            Type dataType = TypeUtilities.FindTypeByFullName(newStructure.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(dataType != null, "The data type is not available");
            // Unlike the keyword tests, each lookup uses RelationshipName exactly as read back.
            // With "text1" and "number1", the generated properties are expected to carry the
            // member names unchanged.
            foreach (DefinedMemberEditor me in newStructure.Properties)
            {
                // The property is looked up by the member name with default binding, so a
                // differently cased or missing property yields null and fails the assertion below.
                System.Reflection.PropertyInfo RelationshipInfo = dataType.GetProperty(me.RelationshipName);
                FrameworkUnitTestAssertion.AssertNotNull(RelationshipInfo, "The data type does not have a property '" + me.RelationshipName + " '");
            }
            // remove Data structure if it still exists
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE,
                                                TEST_NAME) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TEST_NAME);

        }

    }

}
