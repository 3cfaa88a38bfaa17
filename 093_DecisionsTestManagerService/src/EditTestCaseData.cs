/*
 * Holds the values shown in the Edit Test Case form and carries them back to the save handler in
 * TestCaseFolderBehavior. The two-argument constructor fills it from a test-case folder's name and
 * description and from its TestCase extension data. InFolderID stays hidden so the handler can
 * find the folder again. The attributes order the fields within one "Test Case" group, choose
 * their editors, and mark the name, steps and expected results as required.
 */
using System;
using System.Runtime.Serialization;
using TorveNor;
using TorveNor.Utilities.validation.Rules;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Services.Folder;


namespace Decisions.TestManager.Service
{
    [ValidationRulesAttribute]
    [DataContract]
    public class EditTestCaseData
    {
        /// <summary>
        /// Parameterless constructor used for serialization; it leaves every text field null and
        /// Priority at Medium.
        /// </summary>
        public EditTestCaseData()
        {
        }
        /// <summary>
        /// The folder's own name becomes TestCaseName and its description becomes Requirements,
        /// because those two values live on the folder rather than in the TestCase extension data.
        /// </summary>
        public EditTestCaseData(Folder folder, TestCase testCase)
        {
            this.InFolderID = folder.FolderID;
            this.TestCaseName = folder.EntityName;
            this.Requirements = folder.EntityDescription;
            this.PreConditionsAndSetup = testCase.PreConditionsAndSetup;
            // A null stored priority keeps the Medium default, while a non-null name that is not a
            // TestCasePriority member makes Enum.Parse throw.
            if (testCase.Priority != null)
                this.Priority = (TestCasePriority)Enum.Parse(typeof(TestCasePriority), testCase.Priority);
            this.TestSteps = testCase.TestCaseSteps;
            this.ExpectedResults = testCase.ExpectedResults;
        }
        /// <summary>
        /// Sets only the folder ID; every other field keeps its default.
        /// </summary>
        public EditTestCaseData(string folderID)
        {
            InFolderID = folderID;
        }
        private string _inFolderID;

        [PropertyHidden]
        [DataMember]
        public string InFolderID
        {
            get { return _inFolderID; }
            set { _inFolderID = value; }
        }
        private string _testCaseName;
        /// <summary>
        /// Test Case Name
        /// </summary>
        [PropertyClassification(new string[] { "Test Case" }, " Test Case Name", 0)]
        [EmptyStringRule("TestCase Name is required")]
        [DataMember]
        public string TestCaseName
        {
            get { return _testCaseName; }
            set { _testCaseName = value; }
        }
        private string _requirements;
        /// <summary>
        /// Requirements
        /// </summary>
        [PropertyClassification(new string[] { "Test Case" }, 1)]
        [RichTextInputEditorAttribute]
        [DataMember]
        public string Requirements
        {
            get { return _requirements; }
            set { _requirements = value; }
        }
        private string _preConditionsAndSetup;
        /// <summary>
        /// Pre Conditions And Setup
        /// </summary>
        [PropertyClassification(new string[] { "Test Case" }, "Pre Conditions and Setup", 2)]
        [RichTextInputEditor()]
        [DataMember]
        public string PreConditionsAndSetup
        {
            get { return _preConditionsAndSetup; }
            set { _preConditionsAndSetup = value; }
        }

        /// <summary>
        /// Defaults to Medium so an unprioritized test case still shows a value; TestCase stores it
        /// as the member's name string.
        /// </summary>
        private TestCasePriority priority = TestCasePriority.Medium;
        /// <summary>
        /// Priority
        /// </summary>
        [DataMember]
        [EnumEditor]
        [PropertyClassification(new string[] { "Test Case" }, 3)]
        public TestCasePriority Priority
        {
            get { return priority; }
            set { priority = value; }
        }

        /// <summary>
        /// Maps to TestCase.TestCaseSteps; the property names differ between the two classes.
        /// </summary>
        private string _testSteps;
        /// <summary>
        /// Test Steps
        /// </summary>
        [EmptyStringRule()]
        [DataMember]
        [RichTextInputEditor(400)]
        [PropertyClassification(new string[] { "Test Case" }, "Test Steps", 5)]
        public string TestSteps
        {
            get { return _testSteps; }
            set { _testSteps = value; }
        }

        private string _expectedResults;
        /// <summary>
        /// Expected Results
        /// </summary>
        [EmptyStringRule()]
        [RichTextInputEditor()]
        [PropertyClassification(new string[] { "Test Case" }, "Expected Results", 6)]
        [DataMember]
        public string ExpectedResults
        {
            get { return _expectedResults; }
            set { _expectedResults = value; }
        }
    }
}
