/*
 * Extends each test-case folder with persisted fields: number, preconditions, priority, run
 * status, steps and expected results. Priority is stored as the name of a TestCasePriority member,
 * and the long text fields go through TextFieldConverter. Before every save the entity makes sure
 * it has a number. TestCaseFolderBehavior also requests that number when it builds the folder
 * name, so whichever runs first assigns it and later calls keep it.
 */
using TorveNor.ServiceLayer.Services.EntityID;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.TestManager.Service
{
    [ExtensionForType(typeof(Folder))]
    [DataContract]
    public class TestCase : AbstractEntityExtensionData
    {
        [ORMField]
        private string testCaseNumber;
        /// <summary>
        /// Test Case Number
        /// </summary>
        [DataMember]
        [PropertyHidden]
        public string TestCaseNumber
        {
            get { return testCaseNumber; }
            set { testCaseNumber = value; }
        }

        [ORMField(typeof(TextFieldConverter))]
        private string preConditionsAndSetup;
        /// <summary>
        /// Pre Conditions And Setup
        /// </summary>
        [DataMember]
        [PropertyHidden]
        public string PreConditionsAndSetup
        {
            get { return preConditionsAndSetup; }
            set { preConditionsAndSetup = value; }
        }
        [ORMField]
        private string priority;
        /// <summary>
        /// Priority
        /// </summary>
        [DataMember]
        [PropertyHidden]
        public string Priority
        {
            get { return priority; }
            set { priority = value; }
        }
        /// <summary>
        /// Starts as Pending for a newly created test case.
        /// </summary>
        [ORMField]
        private TestRunStatusType testRunStatus = TestRunStatusType.Pending;
        public TestRunStatusType TestRunStatus
        {
            get { return testRunStatus; }
            set { testRunStatus = value; }
        }

        [ORMField(typeof(TextFieldConverter))]
        private string expectedResults;
        /// <summary>
        /// Expected Results
        /// </summary>
        [DataMember]
        [PropertyHidden]
        public string ExpectedResults
        {
            get { return expectedResults; }
            set { expectedResults = value; }
        }
        [ORMField(typeof(TextFieldConverter))]
        private string testCaseSteps;
        /// <summary>
        /// Test Case Steps
        /// </summary>
        public string TestCaseSteps
        {
            get { return testCaseSteps; }
            set { testCaseSteps = value; }
        }
        /// <summary>
        /// Returns false, so this extension is not offered as user-settable; it is attached through
        /// the folder behavior's GetFolderExtensionDataType.
        /// </summary>
        public override bool IsUserSettable
        { get { return false; } }

        /// <summary>
        /// The number is assigned before base.BeforeSave so that it is part of the data being
        /// saved.
        /// </summary>
        public override void BeforeSave()
        {
            SetupTestCaseNumber();
            base.BeforeSave();
        }
        public void SetupTestCaseNumber()
        {
            // Only a null, empty or whitespace number is replaced, so an assigned number never
            // changes. The next ID is requested with prefix "TC", pad character "0" and width 6
            // under the current user context.
            if (string.IsNullOrWhiteSpace(TestCaseNumber))
            {
                TestCaseNumber = EntityIDService.Instance.GetNextIDFillWithPadChar(UserContextHolder.GetCurrent(), "TC", "0", 6);
            }
        }

    }
}
