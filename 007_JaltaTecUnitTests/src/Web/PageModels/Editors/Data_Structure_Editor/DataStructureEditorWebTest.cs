using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Design.DataStructure;
using TorveNor.ServiceLayer.Services.DataStructure;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.PageModels.Editors.Data_Structure_Editor
{
    /// <summary>
    /// Groups the browser tests for the data type editor; each test logs in, opens the tiles page
    /// of one fixed folder and drives the editor through the page models.
    /// </summary>
    [FrameworkUnitTestCategory("Data Types And Integration")]
    [TestFixture]
    class DataStructureEditorWebTest
    {
        /// <summary>
        /// Query string passed to every test so the runner starts on the tiles page of the same
        /// folder, where the data types get created.
        /// </summary>
        private const string SUB_URL = "?FolderId=e60f1728-2b52-11e8-9c23-902b34cd2d01&pageName=Tiles";

        /// <summary>
        /// Runs once before any test in the fixture, so a missing Selenium setup stops the fixture
        /// before a browser is started.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            // The lambda gets the logged-in driver; every page model built inside it shares that
            // one browser session.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                var dataStructure = new DataStructure(driver);
                // The finally block deletes the data type even when an assert fails, so a failed
                // run leaves no type behind in the folder.
                try
                {
                    dataStructure.OpenDataStructureDialog();

                    //Type name validation appears when 'Create Data Type' dialog opens after clicking 'Add Data Type'.
                    FrameworkUnitTestAssertion.Assert(dataStructure.HasValidationWithMessageOnDataStructure("Type name must be specified"),
                            "Fail : The default validation for data structure name does not appear. Expected: 'Type name must be specified' validation.");
                    
                    //Try to save the data structure and verify the validation dialog appears
                    dataStructure.SaveDataStructure(isNeedToWaitDialogClose: false);
                    // Saving an unnamed type must bring up the validation dialog instead of
                    // closing the editor, so the test waits on the dialog, not on the editor
                    // closing.
                    dataStructure.IsValidationDialogDisplayed(true);

                    //Close this dialog
                    dataStructure.CloseValidationDialog();
                    
                    //Set the data structure name.
                    var newDatastructureName = DataStructure.GetNewDataStructureName();
                    // A fresh generated name keeps repeated runs from clashing with a type left
                    // over from an earlier run.
                    dataStructure.DataStructureName = newDatastructureName;

                    //Validation disappears
                    dataStructure.HasValidationGone("Type name must be specified", "The validation 'Type name must be specified' is present on data structure even if the type name has been specified.");

                    //Add new data members.
                    List<DataMemberInfo> dataMembers = new List<DataMemberInfo>();
                    // type will default to string
                    dataMembers.Add(new DataMemberInfo { DataMemberName = "member1"});
                    // Only member2 gets an explicit type; member1 and member3 keep the default
                    // type, which the later checks rely on.
                    dataMembers.Add(new DataMemberInfo { DataMemberName = "member2", DataMemberType = "Boolean" });
                    dataMembers.Add(new DataMemberInfo { DataMemberName = "member3" });
                    // All three members go in through one call, so the member3 delete below works
                    // on a row added in the same session.
                    dataStructure.AddNewDataMembers(dataMembers.ToArray());

                    //Wait until global issue in data structure disappears.
                    dataStructure.WaitUntilAllGlobalIssuesIsGone();

                    //Delete a member with cross icon
                    dataStructure.DeleteDataMembers("member3");

                    //Save the data structure.
                    dataStructure.SaveDataStructure(isNeedToWaitDialogClose: true);

                    //Verify data structure members
                    dataStructure.EditDataStructure(newDatastructureName);
                    // The type is reopened after saving so these checks read the saved state, not
                    // what is still held in the editor.
                    FrameworkUnitTestAssertion.Assert(dataStructure.HasDataMemberWithName("member1"),
                                                "Fail : Data structure does not have any member with name: 'member1'.");
                    // The expected type text is the label the editor shows, with the category in
                    // brackets, not the bare type name.
                    FrameworkUnitTestAssertion.Assert(dataStructure.HasDataMemberWithNameAndType("member2", "Boolean [Logical]"),
                                                "Fail : Data structure does not have any member with name: 'member2' and type 'Boolean [Logical]'.");
                    //Verify deleted data member on cross icon not present 
                    FrameworkUnitTestAssertion.Assert(!dataStructure.HasDataMemberWithName("member3"),
                                                "Fail : Unable to delete data member using cross icon.");

                    // 2. When user updated type for an existing member then one warning must be appear on data member.

                    // Now edit the type of member 'member1' i.e. change the type of member1 with 'Int32[Number]'.
                    dataStructure.ChangeTypeForDataMember("member1", "Int32");

                    //Verify datastructure member has warning on it.
                    string msg = "changed this may potentially cause problems";
                    // Only part of the warning text is matched, so the member name placed inside
                    // the message does not affect the check.
                    FrameworkUnitTestAssertion.Assert(dataStructure.HasDataMemberWithWarning("member1", msg),
                                                    "Fail :'Datatype of Field 'member1' has been changed this may potentially cause problems' warning must be appear if the type of an existing member has been changed.");

                    //Update relationship name of member2 to 'updatedMember2'.
                    dataStructure.UpdateRelationshipNameForMember("member2", "updatedMember2");

                    //Save the data structure.
                    dataStructure.SaveDataStructure(isNeedToWaitDialogClose: true);

                    //Verify data structure members
                    dataStructure.EditDataStructure(newDatastructureName);
                    // The type change and the rename are checked after a second save, which shows
                    // both edits were saved.
                    FrameworkUnitTestAssertion.Assert(dataStructure.HasDataMemberWithNameAndType("member1", "Int32 [Number]"),
                                                "Fail : Unable to change the type of data member while editing data structure." +
                                                "Data structure does not have any member with name: 'member1' and type 'Int32 [Number]'.");
                    FrameworkUnitTestAssertion.Assert(dataStructure.HasDataMemberWithNameAndType("updatedMember2", "Boolean [Logical]"),
                                                "Fail : Unable to change the relationship name of data member while editing data structure." +
                                                "Data structure does not have any member with name: 'updatedMember2' and type 'Boolean [Logical]'.");
                }
                finally
                {
                    // Cleanup runs after the second save, so it removes the type with its final
                    // members.
                    dataStructure.DeleteDataStructure();
                }

            }, SUB_URL);

        }

        [Test]
        public void ValidationsTest()
        {
            // Unlike the other tests, this one deletes nothing in its finally block, so the data
            // type and value list it saves stay in the folder.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                //Arrange
                var dataStructure = new DataStructure(driver);
                // Declared outside the try so the value list stays reachable after the try block.
                ValueListDataStructure valueList = null;
                try
                {
                    dataStructure.OpenDataStructureDialog();

                    //Create data structure and give a type name and do not give any relationship name for memebr.
                    var newDatastructureName = "Data" + DataStructure.GetNewDataStructureName();
                    dataStructure.DataStructureName = newDatastructureName;
                    // The name must be accepted before any member is added, or the type name
                    // validation would still sit beside the member validations checked below.
                    dataStructure.HasValidationGone("Type name must be specified", "The validation 'Type name must be specified' is present on data structure even if the type name has been specified.");
                    

                    //Action 1. Add a member without providing the relationship name and verify the validation.

                    dataStructure.AddNewDataMembers(new DataMemberInfo { DataMemberType = "Boolean" });
                    // A member added without a name is found by an empty name, which is also how
                    // it is renamed next.
                    FrameworkUnitTestAssertion.Assert(dataStructure.HasDataMemberWithValidation(string.Empty, "Field name cannot be null nor empty"),
                                                    "Fail :'Field name cannot be null nor empty' validation must be appear if the member has been created without relationship name.");

                    // update the relationship name and verify validation has gone.
                    dataStructure.UpdateRelationshipNameForMember(string.Empty, "member1");
                    // After renaming, the validation is looked up on the new name, since the row
                    // is now known by it.
                    dataStructure.HasValidationGoneFromDataMember("Field name cannot be null nor empty", "member1", "'Field name cannot be null nor empty' must have gone from data member after providing the relationship name");

                    // 3. Create a new member with any name, for example create a member with name 'member1' and get rid of the duplicate validation.

                    dataStructure.AddNewDataMembers(new DataMemberInfo { DataMemberName = "member1"});
                   
                    //Verify datastructure member has validation on it.
                    FrameworkUnitTestAssertion.Assert(dataStructure.HasDuplicateMemberValidation("member1", "duplicated field name"),
                                                    "Fail :'duplicated field name 'member1'' validation must be appear if multiple members with name 'member1' has been added.");

                    //Update relationship name of the added member to member2 and verify validation has gone.
                    dataStructure.UpdateRelationshipNameForMember("member1", "member2");
                    // Only one of the two rows is renamed, so the duplicate message must clear
                    // from the row still called member1.
                    dataStructure.HasValidationGoneFromDataMember("duplicated field name", "member1", "'duplicated field name 'member1'' must have gone from data member after changing the name of other data members");


                    // 4. Create a new member with the name of data structure get rid of the validation.

                    dataStructure.AddNewDataMembers(new DataMemberInfo { DataMemberName = newDatastructureName});
                   
                    //Verify datastructure member has validation on it.
                    FrameworkUnitTestAssertion.Assert(
                                    dataStructure.HasDataMemberWithValidation(newDatastructureName, newDatastructureName + " cannot be used in both field and entity"),
                                    "Fail :''" + newDatastructureName + "' cannot be used in both field and entity' validation must be appear if multiple members name is same as data structure name.");

                    //Update relationship name of the added member to member3 and verify that validation has gone.
                    dataStructure.UpdateRelationshipNameForMember(newDatastructureName, "member3");
                    // The member takes the type name to trigger the clash between field and
                    // entity, then gets a distinct name so the later steps start without that
                    // validation.
                    dataStructure.HasValidationGoneFromDataMember(newDatastructureName + " cannot be used in both field and entity", "member3", "''" + newDatastructureName + "' cannot be used in both field and entity' must have gone from data member after changing the name of data members");

                    // 5. Clear the type of added member and verify the validation Type cannot be empty or null message.

                    dataStructure.ChangeTypeForDataMember("member3", string.Empty, true);

                    //Verify datastructure member has validation on it.
                    FrameworkUnitTestAssertion.Assert(dataStructure.HasDataMemberWithValidation("member3", "RelatedToDataType cannot be null nor empty"),
                                                    "Fail :'RelatedToDataType cannot be null nor empty' validation must be appear if the type is empty for member.");
                    
                    //Type Boolean on member and verify that validation has gone
                    dataStructure.ChangeTypeForDataMember("member3", "Boolean");
                    // Each bad type is followed by a valid one so the next case begins with no
                    // validation on member3.
                    dataStructure.HasValidationGoneFromDataMember("RelatedToDataType cannot be null nor empty", "member3", "'RelatedToDataType cannot be null nor empty' must have gone from data member after type has been specified");


                    // The false flag goes with a made-up type name, so the text is left in the
                    // field as typed and the editor reports it as invalid.
                    dataStructure.ChangeTypeForDataMember("member3", "abc", false);

                    //Verify datastructure member has validation on it.
                    FrameworkUnitTestAssertion.Assert(dataStructure.HasDataMemberWithValidation("member3", "Type is not valid: abc"),
                                                    "Fail :'Type is not valid: abc' validation must be appear if the string 'abc' is provided as type.");
                    
                    //Enter correct value in type and verify validation is gone.
                    dataStructure.ChangeTypeForDataMember("member3", "Boolean");
                    dataStructure.HasValidationGoneFromDataMember("Type is not valid: abc", "member3", "'Type is not valid: abc' must have gone from data member after type has been specified correctly.");

                    // The invalid type stays in place this time so the save below is blocked by a
                    // member-level validation.
                    dataStructure.ChangeTypeForDataMember("member3", "xyz", false);
                    //Verify datastructure member has validation on it.
                    FrameworkUnitTestAssertion.Assert(dataStructure.HasDataMemberWithValidation("member3", "Type is not valid: xyz"),
                                                    "Fail :'Type is not valid: xyz' validation must be appear if the string 'xyz' is provided as type.");

                    //Save the data structure and verify validation appear on data structure dialog.
                    dataStructure.SaveDataStructure(isNeedToWaitDialogClose: false);
                    // A member validation blocks the save just like the missing type name did, so
                    // the dialog must show again.
                    dataStructure.IsValidationDialogDisplayed(true);

                    //Correct invalid type for member3 with Boolean type
                    dataStructure.CloseValidationDialog();
                    dataStructure.ChangeTypeForDataMember("member3", "Boolean");
                    // The type is only valid again once the validation dialog has been closed.
                    dataStructure.HasValidationGoneFromDataMember("Type is not valid: xyz", "member3", "'Type is not valid: xyz' must have gone from data member after type has been specified correctly.");

                    //6. Create a Value List to add on a member with no values.
                    var valueListName = "Enum" + DataStructure.GetNewDataStructureName();
                    // The value list is created from a member of the data type, and its editor
                    // works inside the same dialog.
                    valueList = dataStructure.AddValueListForDataMember(valueListName);
                    // Full name of the value list, formed as the namespace plus the generated
                    // name.
                    valueList.FullName = "UnitTests.UITesting.DataStructure." + valueListName;

                    //Verify Value list has the validation with message 'Must have at least one list value'.
                    valueList.HasValidationForListValue("");
                    // An empty message makes the page model look for its default text, the "at
                    // least one list value" validation.
                    FrameworkUnitTestAssertion.Assert(valueList.HasValidationForListValue(""),
                                                "Fail :'Must have at least one list value' validation must be appear if value list is empty.");

                    //Add some values and verify that validation is gone.

                    valueList.Values = new string[] { "Male", "Female" };
                    // The first argument is the failure text and the second the validation to wait
                    // for; an empty string again means the default message.
                    valueList.HasValidationGoneFromListValue("Fail: 'Must have at least one list value' validation must be gone if value list has value in it.", "");

                    // Add blank value and verify validation appear.
                    valueList.Values = new string[] { "" };
                    // A single blank line counts as an empty list, so the same "at least one
                    // value" validation is expected.
                    FrameworkUnitTestAssertion.Assert(valueList.HasValidationForListValue(""),
                                                "Fail :'Must have at least one list value' validation must be appear if value list is empty.");

                    //Enter the value Male again
                    valueList.Values = new string[] { "Male" };
                    valueList.HasValidationGoneFromListValue("Fail: 'Must have at least one list value' validation must be gone if value list has value in it.", "");

                    // 7. Create value list with duplicate value and get validation 'Value List can not have duplicates'

                    //Add duplicate value to marital status and verify validation appear with message 'Value List can not have duplicates'.
                    var duplicateListValueValidation = "Value List can not have duplicates";
                    
                    // Entering the same value twice must raise the duplicate validation even
                    // though the list is not empty.
                    valueList.Values = new string[] { "Male", "Male" };
                    FrameworkUnitTestAssertion.Assert(valueList.HasValidationForListValue(duplicateListValueValidation),
                                                "Fail :'" + duplicateListValueValidation + "' validation must be appear if value list has duplicate members in it.");

                    //Enter correct values to marital status and verify validation is gone.
                    valueList.Values = new string[] { "Male", "Female" };
                    // Two different values clear the duplicate check and leave "Male" and "Female"
                    // in the list.
                    valueList.HasValidationGoneFromListValue("Fail: '" + duplicateListValueValidation + "' validation must be gone if value list does not have duplicate members in it.", duplicateListValueValidation);

                    //8. Mark members as list and verify 'Incompatible with ORM and will be Binary Serialized' validation

                    //Mark member2 as list and verify validation on member
                    dataStructure.MarkDataMemberAsList("member2");
                    // A simple type marked as a list gets this warning about binary serialization.
                    FrameworkUnitTestAssertion.Assert(dataStructure.HasDataMemberWithWarning("member2", "Incompatible with ORM and will be Binary Serialized"),
                                                    "Fail :'Incompatible with ORM and will be Binary Serialized' warning must be appear if simple type is marked as list.");

                    //Remove isList from data member and verify that validation has gone.
                    dataStructure.RemoveIsListFromDataMember("member2");
                    // Clearing the list mark must remove the warning, so the member is back to a
                    // plain type before it is renamed.
                    dataStructure.HasValidationGoneFromDataMember("Incompatible with ORM and will be Binary Serialized", "member2", "'Incompatible with ORM and will be Binary Serialized' must have gone from data member with simple type after isList has been removed.");

                    // 9. Create property with the name 'Name' and, for example, 007 and 008 and handle with conflict properties.

                    //Rename member2 to 'Name' and verify validation appear on member
                    dataStructure.UpdateRelationshipNameForMember("member2", "Name");
                    // 'Name' collides with an inherited property, which gives a warning instead of
                    // a validation.
                    FrameworkUnitTestAssertion.Assert(dataStructure.HasDataMemberWithWarning("Name", "Name is conflicting with property in AbstractEntity"),
                                                    "Fail :'Name is conflicting with property in AbstractEntity' warning must be appear if member name is 'Name'.");

                    //Rename 'Name' to member2 and verify that validation has gone.
                    dataStructure.UpdateRelationshipNameForMember("Name", "member2");
                    dataStructure.HasValidationGoneFromDataMember("Name is conflicting with property in AbstractEntity", "member2", "'Name is conflicting with property in AbstractEntity' must have gone from data member if relationship name is changed from 'Name'->'member2'.");

                    //Rename member2 to '007' and verify validation appear on member
                    dataStructure.UpdateRelationshipNameForMember("member2", "007");
                    // A member name starting with a digit is rejected; only the end of the message
                    // is matched, since the message begins with the name.
                    FrameworkUnitTestAssertion.Assert(dataStructure.HasDataMemberWithValidation("007", "cannot start with a digit."),
                                                    "Fail :'[007]  Name '007' cannot start with a digit.' warning must be appear if member name is '007'.");

                    //Rename '007' to member2 and verify that validation has gone - we assume that 008 does the same.
                    dataStructure.UpdateRelationshipNameForMember("007", "member2");
                    // Renaming back leaves the type with no validations, so the following save can
                    // succeed.
                    dataStructure.HasValidationGoneFromDataMember("cannot start with a digit.", "member2", "'[007]  Name '007' cannot start with a digit.' must have gone from data member if relationship name is changed from '007'->'member2'.");

                    //Save the data structure and verify data structure has been saved properly
                    dataStructure.SaveDataStructure(isNeedToWaitDialogClose: true);

                    //Verify data structure members
                    dataStructure.EditDataStructure(newDatastructureName);
                    // Reopening after the save shows the three members came through all the
                    // renames with the expected names and types.
                    FrameworkUnitTestAssertion.Assert(dataStructure.HasDataMemberWithName("member1"),
                                                "Fail : Data structure does not have any member with name: 'member1'.");
                    FrameworkUnitTestAssertion.Assert(dataStructure.HasDataMemberWithNameAndType("member2", "Boolean [Logical]"),
                                                "Fail : Data structure does not have any member with name: 'member2' and type 'Boolean [Logical]'.");
                    FrameworkUnitTestAssertion.Assert(dataStructure.HasDataMemberWithNameAndType("member3", "Boolean [Logical]"),
                                                "Fail : Data structure does not have any member with name: 'member3' and type 'Boolean [Logical]'.");

                    //Change the type of member and verify present of warning.

                    //Change the type of member2 to DateTime
                    dataStructure.ChangeTypeForDataMember("member2", "Date Time");

                    //Verify datastructure member has warning on it after changing the type.
                    string msg = "changed this may potentially cause problems";
                    // Changing the type of a saved member raises the same change warning as in the
                    // basic test.
                    FrameworkUnitTestAssertion.Assert(dataStructure.HasDataMemberWithWarning("member2", msg),
                                                    "Fail :'Datatype of Field 'member2' has been changed this may potentially cause problems' warning must be appear if the type of an existing member has been changed.");

                }
                finally
                {
                    
                }
            }, SUB_URL);

        }

        [Test]
        public void QuickAddTest()
        {
            // This test has no try or finally, so none of the types and value lists it creates are
            // deleted.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                //Arrange
                var dataStructure = new DataStructure(driver);
                // Built later from a member of the root type and reused after the root is saved to
                // edit the child on its own.
                DataStructure childDataStructure = null;
                dataStructure.OpenDataStructureDialog();
                var newDatastructureName = DataStructure.GetNewDataStructureName();
                // The saved child types are expected under their given names plus this suffix,
                // both in the member type labels and when reopened.
                var childDataStructureNameAddition = "_Data";
                dataStructure.DataStructureName = newDatastructureName;

            //Quick Add member without any names and verify Error does not appear.
            dataStructure.QuickAdd(new string[]{}, "String");

                // Quick add with no names must close without an error dialog; the message is read
                // only for the failure text.
                var isErrorAppear = dataStructure.GetErrorDialog() != null;
                var errorMessage = string.Empty;
                if (isErrorAppear)
                    errorMessage = dataStructure.GetErrorMessage();

                // The message is only filled when an error dialog was found; otherwise it stays
                // empty.
                FrameworkUnitTestAssertion.Assert(!isErrorAppear,
                                        "Fail :'$" + errorMessage + "' Error appear while try to close the empty Quick Add dialog.");

                //Add members using quick add action.

                dataStructure.QuickAdd(new string[] { "member1" }, "String");
                // Each call adds members of one type, so two calls are needed for two different
                // types.
                dataStructure.QuickAdd(new string[] { "member2" }, "Decimal");

                
                //Add child DataStructure
                var childDataStructureName = DataStructure.GetNewDataStructureName();
                // The returned page model works on the child editor nested in the same dialog.
                childDataStructure = dataStructure.AddChildDataStructureForDataMember(childDataStructureName);

                //Quick Add some member in child Data structure
                childDataStructure.QuickAdd(new string[] { "childmember1" }, "DateTime");
                // These members belong to the child, so they must not show up among the root
                // members checked below.
                childDataStructure.QuickAdd(new string[] { "childmember2" }, "Boolean");

                //Add grandchild Value List
                var childValueListName = DataStructure.GetNewDataStructureName();
                // A value list created from the child gives a third level: root, child, value
                // list.
                var grandChildValueList = childDataStructure.AddValueListForDataMember(childValueListName);

                //Quick Add some value in value list in value list
                grandChildValueList.QuickAdd(new string[] { "grandChildValue1", "grandChildValue2" });
                // The root is saved only after the editor shows no global issues, so the
                // quick-added values are in place when saving.
                grandChildValueList.WaitUntilAllGlobalIssuesIsGone();

                //Add second ValueList to root data structure
                var valueListName = DataStructure.GetNewDataStructureName();                
                // A second value list hangs directly off the root, next to the child type.
                var valueList1 = dataStructure.AddValueListForDataMember(valueListName);
                valueList1.QuickAdd(new string[] { "childvalue1", "childvalue2" });
                // Same wait as for the grandchild list before the root is saved.
                valueList1.WaitUntilAllGlobalIssuesIsGone();

                //Save the data structure.
                dataStructure.SaveDataStructure(isNeedToWaitDialogClose: true);

                /*
                 *  Root Data Structure
                 *    - member1
                 *    - member2
                 *    - childDataStructureName(_Data) -> childmember1, childmember2, childValueListName(_Data) -> grandChildValue1, grandChildValue2
                 *    - valueListName(_Data) -> childvalue1, childvalue2
                 */
                dataStructure.EditDataStructure(newDatastructureName);
                // Quick add with "String" should show as "String [Text]", the same label form as
                // in the other tests.
                FrameworkUnitTestAssertion.Assert(dataStructure.HasDataMemberWithNameAndType("member1", "String [Text]"),
                                            "Fail :Unable to add members using 'Quick Add' action on Data Structure. Data structure does not have any member with name: 'member1' and type 'String [Text]'.");
                FrameworkUnitTestAssertion.Assert(dataStructure.HasDataMemberWithNameAndType("member2", "Decimal [Number]"),
                                            "Fail :Unable to add members using 'Quick Add' action on Data Structure. Data structure does not have any member with name: 'member2' and type 'Decimal [Number]'.");
                // The expected type text is the suffixed name, three spaces and the namespace, as
                // the editor shows it for a saved child type.
                FrameworkUnitTestAssertion.Assert(dataStructure.HasDataMemberWithNameAndType(childDataStructureName ?? "", 
                                            childDataStructureName + childDataStructureNameAddition + "   " + dataStructure.dataStructureNamespace),
                                            "Fail :Unable to add members using 'Quick Add' action on Data Structure. Data structure does not have any member with name: " 
                                            +
                                            "'" + childDataStructureName+ "' and type " 
                                            +
                                            "'" + childDataStructureName + childDataStructureNameAddition + "   " + dataStructure.dataStructureNamespace+ "'.");
                // The value list member uses the same label form: the suffixed name and the
                // namespace.
                FrameworkUnitTestAssertion.Assert(dataStructure.HasDataMemberWithNameAndType(valueListName ?? "", 
                                            valueListName + childDataStructureNameAddition + "   " + dataStructure.dataStructureNamespace), 
                                            "Fail :Unable to add members using 'Quick Add' action on Data Structure. Data structure does not have any member with name: " 
                                            +
                                            "'" + valueListName + "' and type " 
                                            +
                                            "'" + valueListName + childDataStructureNameAddition + "   " + dataStructure.dataStructureNamespace + "'.");

                // Edit the root data structure and quick add a member. This is to check the action on editing of data structure.
                dataStructure.QuickAdd(new string[] { "lastMember" }, "String");

                //Save the data structure.
                dataStructure.SaveDataStructure(isNeedToWaitDialogClose: true);

                //Verify members of child data structure
                childDataStructure.EditDataStructure(childDataStructureName + childDataStructureNameAddition);
                // DateTime from quick add is expected to show as "Date Time" with no category in
                // brackets.
                FrameworkUnitTestAssertion.Assert(childDataStructure.HasDataMemberWithNameAndType("childmember1", "Date Time"),
                                            "Fail :Unable to add members using 'Quick Add' action on child Data Structure. Data structure does not have any member with name: 'childmember1' and type 'Date Time'.");
                FrameworkUnitTestAssertion.Assert(childDataStructure.HasDataMemberWithNameAndType("childmember2", "Boolean [Logical]"),
                                            "Fail :Unable to add members using 'Quick Add' action on child Data Structure. Data structure does not have any member with name: 'childmember2' and type 'Boolean [Logical]'.");
                // The grandchild value list is checked as a member of the child, under the same
                // suffixed type label.
                FrameworkUnitTestAssertion.Assert(childDataStructure.HasDataMemberWithNameAndType(childValueListName ?? "", 
                                            childValueListName + childDataStructureNameAddition + "   " + dataStructure.dataStructureNamespace), 
                                            "Fail :Unable to add members using 'Quick Add' action on child Data Structure. Data structure does not have any member with name: " 
                                            +
                                            "'" + childValueListName + "' and type " 
                                            +
                                            "'" + childValueListName + childDataStructureNameAddition + "   " + dataStructure.dataStructureNamespace + "'.");


                // The child editor is saved so it is closed before the value list editors are
                // opened.
                childDataStructure.SaveDataStructure(isNeedToWaitDialogClose: true);

                //Verify values of child value list
                valueList1.EditValueListByName(valueListName + childDataStructureNameAddition);
                // Each value list is reopened by its suffixed saved name to check that the
                // quick-added values were saved.
                var isValueListChildHasValues = valueList1.HasValues("childvalue1", "childvalue2");
                FrameworkUnitTestAssertion.Assert(isValueListChildHasValues,
                                                "Fail :Unable to add values using 'Quick Add' action for child Value List. Value List does not have any member with names: "
                                                +
                                                "'childvalue1, childvalue2'.");
                // Each editor is saved and closed before the next is opened, since a page model
                // finds its own dialog by title.
                valueList1.Save();


                //Verify values of grand child value list
                grandChildValueList.EditValueListByName(childValueListName + childDataStructureNameAddition);
                // All values must be present; HasValues returns true only when every name is
                // found.
                var isValueListGrandChildHasValues = grandChildValueList.HasValues("grandChildValue1", "grandChildValue2");
                FrameworkUnitTestAssertion.Assert(isValueListGrandChildHasValues,
                                                "Fail :Unable to add values using 'Quick Add' action for grand child Value List. Value List does not have any member with names: "
                                                +
                                                "'grandChildValue1, grandChildValue2'.");
                // This closes the grandchild editor before the root type is opened again.
                grandChildValueList.Save();

                //Verify data structure members
                dataStructure.EditDataStructure(newDatastructureName);
                // lastMember was added by editing an already saved type, so this checks quick add
                // on the edit path.
                FrameworkUnitTestAssertion.Assert(dataStructure.HasDataMemberWithNameAndType("lastMember", "String [Text]"),
                            "Fail :Unable to add members using 'Quick Add' action on Data Structure while editing it. Data structure does not have any member with name: 'lastMember' and type 'String [Text]'.");
            }
            , SUB_URL);
        }

        [Test]
        public void PropertiesSortingTest()
        {
            // The expected order d, c, b, a is the reverse of alphabetical, so sorting must turn
            // it around.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                //Arrange
                var dataStructure = new DataStructure(driver);
                // Stays null if adding the child fails; the cleanup below would then throw a null
                // reference error.
                DataStructure childDataStructure = null;
                try
                {
                    dataStructure.OpenDataStructureDialog();
                    var newDatastructureName = DataStructure.GetNewDataStructureName();
                    dataStructure.DataStructureName = newDatastructureName;

                    //Add some members on data structure
                    var expectedMemberssOrder = new string[] { "d", "c", "b", "a" };
                    // The same two members go in through the member rows and the other two through
                    // quick add, so both paths must keep the insertion order.
                    var singleMembers = new List<DataMemberInfo>() { new DataMemberInfo { DataMemberName = "d" }, new DataMemberInfo { DataMemberName = "c" } };
                    dataStructure.AddNewDataMembers(singleMembers.ToArray());
                    dataStructure.QuickAdd(new string[] { "b", "a" }, "String");

                    //Add child data structure
                    childDataStructure = dataStructure.AddChildDataStructureForDataMember("c");
                    // The same member list is reused, so the child starts with the same order d,
                    // c, b, a.
                    childDataStructure.AddNewDataMembers(singleMembers.ToArray());
                    childDataStructure.QuickAdd(new string[] { "b", "a" }, "String");

                    //Get the members in data structure non sorted form
                    var unsortedMembersOrder = dataStructure.GetAllDataMembersName();

                    // Before sorting, the members must be listed in the order they were added.
                    FrameworkUnitTestAssertion.Assert(unsortedMembersOrder.SequenceEqual(expectedMemberssOrder),
                                            "Fail : Data members does not get added in correct order."
                                            + "Expected: '" + string.Join(",", expectedMemberssOrder) + "' "
                                            + "getting:'" + string.Join(",", unsortedMembersOrder) + "'");

                    //Sort the members in data structure.
                    dataStructure.SortProperties();

                    var sortedMembersOrder = dataStructure.GetAllDataMembersName();
                    // After sorting, the names must be in alphabetical order, which here is the
                    // expected order reversed.
                    FrameworkUnitTestAssertion.Assert(sortedMembersOrder.SequenceEqual(expectedMemberssOrder.Reverse()),
                                            "Fail : 'Sort Properties' action is not working on Data Structure."
                                            + "Expected: '" + string.Join(",", expectedMemberssOrder.Reverse()) + "' "
                                            + "getting:'" + string.Join(",", sortedMembersOrder) + "'");

                    //Get the members in child data structure non sorted form
                    var childMemberUnsortedList = childDataStructure.GetAllDataMembersName();

                    // Sorting the root must leave the child order unchanged, so the child is still
                    // d, c, b, a.
                    FrameworkUnitTestAssertion.Assert(childMemberUnsortedList.SequenceEqual(expectedMemberssOrder),
                                            "Fail :  Data members does not get added in correct order for child Data Structure."
                                            + "Expected: '" + string.Join(",", expectedMemberssOrder) + "' "
                                            + "getting:'" + string.Join(",", childMemberUnsortedList ) + "'");

                    //Sort the members in data structure.
                    childDataStructure.SortProperties();

                    var childSortedMembersOrder = childDataStructure.GetAllDataMembersName();
                    // Sorting the child must give the same alphabetical result on its own.
                    FrameworkUnitTestAssertion.Assert(childSortedMembersOrder.SequenceEqual(expectedMemberssOrder.Reverse()),
                                            "Fail : ''Sort Properties' action is not working on child Data Structure."
                                            + "Expected: '" + string.Join(",", expectedMemberssOrder.Reverse()) + "' "
                                            + "getting:'" + string.Join(",", childSortedMembersOrder) + "'");

                }
                finally
                {
                    //Delete Both DataStructure.
                    dataStructure.DeleteDataStructure();
                    // The child is deleted after the root.
                    childDataStructure.DeleteDataStructure();
                }
            }
            , SUB_URL);
        }
    }
}
