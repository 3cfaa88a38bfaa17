/*
 * Drives the matrix rule designer in a browser through Selenium, with one NUnit test per scenario.
 * Every test hands a lambda to WebTestRunner.RunTest, which supplies the remote driver. The lambda
 * opens a MatrixRulePage, either for a stored rule or, in one test, for a rule created from a flow
 * step, and then chains the page's actions and checks. The constants below hold the ids and names
 * of the stored rules, sample set and flow that the tests open, so those records must exist in the
 * target system. Init runs once before the fixture and checks the Selenium setup.
 */
using System.Drawing;
using System.Linq;
using TorveNor;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Designers.Flow;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Designers.MatrixRule
{
    [FrameworkUnitTestCategory("Designer", "Rule Designer")]
    [TestFixture]
    public class MatrixRuleDesignerTests
    {
        /// <summary>
        /// Rule opened by most tests. The page builds its URL from the id and stores the name
        /// alongside it.
        /// </summary>
        public const string MATRIX_RULE_ID = "1c5e6ca7-4666-11e9-9e8c-2016d8b5209f";
        public const string MATRIX_RULE_NAME = "Matrix Rule Web test";
        /// <summary>
        /// Rule, and the sample set it is evaluated against, used only by PickSampleSetMatrixRule.
        /// SAMPLESET_ID is also the set id that each sample pick refers to.
        /// </summary>
        public const string SAMPLESET_MATRIX_RULE_ID = "f2fc6224-4675-11e9-9e8c-2016d8b5209f";
        public const string SAMPLESET_MATRIX_RULE_NAME = "SAMPLESET_MATRIX_RULE";
        public const string SAMPLESET_ID = "3f36307e-e28f-11e8-ae32-9cb6d0e0433e";
        /// <summary>
        /// Rule used only by the sample-policy sync test.
        /// </summary>
        public const string SYNC_MATRIX_RULE_ID = "0eeefb8f-5091-11e9-9e8e-2016d8b5209f";
        public const string SYNC_MATRIX_RULE_NAME = "SyncSamplePolicy";
        /// <summary>
        /// Id of a flow, not of a rule. RunMatrixRuleStep opens this flow in the flow designer and
        /// creates a matrix rule from one of its steps.
        /// </summary>
        public const string RUN_MATRIX_RULE_STEP_FLOW_ID = "d56e6f6f-3b6b-11e9-9e89-2016d8b5209f";

        /// <summary>
        /// NUnit runs this once before any test in the fixture, so the Selenium configuration check
        /// happens before any test opens a page.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// The four output-type tests differ only in the type name picked. Each then reads every
        /// intersection and fails if one shows the literal text [null].
        /// </summary>
        [Test]
        public void SetUpRuleOutputTypeStringTest()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                var sut = new MatrixRulePage(remoteDriver, MATRIX_RULE_ID, MATRIX_RULE_NAME);
                sut.SetUpOutputType("String");
                sut.TestIntersectionsOnValidValues();
            });
        }

        [Test]
        public void SetUpRuleOutputTypeBooleanTest()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                var sut = new MatrixRulePage(remoteDriver, MATRIX_RULE_ID, MATRIX_RULE_NAME);
                sut.SetUpOutputType("Boolean");
                sut.TestIntersectionsOnValidValues();
            });
        }

        [Test]
        public void SetUpRuleOutputTypeDacimalTest()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                var sut = new MatrixRulePage(remoteDriver, MATRIX_RULE_ID, MATRIX_RULE_NAME);
                sut.SetUpOutputType("Decimal");
                sut.TestIntersectionsOnValidValues();
            });
        }

        [Test]
        public void SetUpRuleOutputTypeInt32Test()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                var sut = new MatrixRulePage(remoteDriver, MATRIX_RULE_ID, MATRIX_RULE_NAME);
                sut.SetUpOutputType("Int32");
                sut.TestIntersectionsOnValidValues();
            });
        }

        [Test]
        public void SetUpInputDataTest()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                var sut = new MatrixRulePage(remoteDriver, MATRIX_RULE_ID, MATRIX_RULE_NAME);
                sut.OpenInputDataDialog();
                var dataDefinitionEditor = new DataDefinitionEditor(remoteDriver);
                // Adds a Boolean row named FirstRow and then removes the row at index 0, so both
                // editor operations run in one dialog session.
                dataDefinitionEditor.AddRow("FirstRow", "Boolean", true, true);

                dataDefinitionEditor.RemoveRow(dataDefinitionEditor.GetRow(0), true);
            });
        }

        [Test]
        public void SetUpDefaultDataTest()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                var sut = new MatrixRulePage(remoteDriver, MATRIX_RULE_ID, MATRIX_RULE_NAME);
                // A one-axis tree is expected to yield 2 intersections and the two-axis matrix
                // below 4. In between, the output type is switched twice to check that
                // intersection values still read without [null] after each change.
                sut.SetOneAxis();
                FrameworkUnitTestAssertion.Assert(sut.GetIntersections().Count() == 2, "Wrong intersections count");

                sut.SetUpOutputType("Boolean");
                sut.TestIntersectionsOnValidValues();

                sut.SetUpOutputType("String");
                sut.TestIntersectionsOnValidValues();

                sut.SetTwoAxis();
                FrameworkUnitTestAssertion.Assert(sut.GetIntersections().Count() == 4, "Wrong intersections count");
            });
        }

        [Test]
        public void DateTime()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                var sut = new MatrixRulePage(remoteDriver, MATRIX_RULE_ID, MATRIX_RULE_NAME);

                // All four intersections are switched to a date-time constant before values are
                // written into them: the first through the default index 0, then indexes 1 to 3.
                sut.SetUpOutputType("Date Time");
                sut.SetIntersectionConstantType("Constant Date and Time");
                sut.SetIntersectionConstantType("Constant Date and Time", 1);
                sut.SetIntersectionConstantType("Constant Date and Time", 2);
                sut.SetIntersectionConstantType("Constant Date and Time", 3);

                // The expected text is the en-US month/day/year form with hour and minute only.
                // For example, 2008-01-01 05:20:00 must appear as 1/1/2008 5:20, and the 12
                // seconds in the later values are not shown.
                var time = new System.DateTime(2008, 1, 1, 05, 20, 00);
                sut.SetIntersectionDateTimeValue(0, time, "1/1/2008 5:20");
                time = new System.DateTime(2029, 04, 12, 23, 24, 12);
                sut.SetIntersectionDateTimeValue(1, time, "4/12/2029 23:24");
                time = new System.DateTime(1029, 04, 23, 23, 24, 12);
                sut.SetIntersectionDateTimeValue(2, time, "4/23/1029 23:24");
                time = new System.DateTime(1989, 11, 2, 23, 24, 12);
                sut.SetIntersectionDateTimeValue(3, time, "11/2/1989 23:24");
                // Writes intersection 2 a second time, so its displayed value changes from
                // 4/23/1029 23:24 to 11/23/2079 23:24.
                time = new System.DateTime(2079, 11, 23, 23, 24, 12);
                sut.SetIntersectionDateTimeValue(2, time, "11/23/2079 23:24");

                // Finally switches all four intersections from date-time to date-only constants;
                // no value is asserted after this switch.
                sut.SetIntersectionConstantType("Constant Date");
                sut.SetIntersectionConstantType("Constant Date", 1);
                sut.SetIntersectionConstantType("Constant Date", 2);
                sut.SetIntersectionConstantType("Constant Date", 3);
            });
        }

        [Test]
        public void DateTimeInlineEditor()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                var sut = new MatrixRulePage(remoteDriver, MATRIX_RULE_ID, MATRIX_RULE_NAME);

                sut.SetUpOutputType("Date Time");
                sut.SetIntersectionConstantType("Constant Date and Time");
                sut.SetIntersectionConstantType("Constant Date and Time", 1);
                sut.SetIntersectionConstantType("Constant Date and Time", 2);
                sut.SetIntersectionConstantType("Constant Date and Time", 3);

                // The typed text and the expected display differ in format because leading zeros
                // and seconds are dropped. For example, 01/03/2079 03:02 is shown as 1/3/2079
                // 3:02, and 11/23/1079 23:24:00 as 11/23/1079 23:24. The match is a substring
                // check.
                sut.SetIntersectionInlineValue(0, "11/23/2079 23:24", "11/23/2079 23:24");
                sut.SetIntersectionInlineValue(1, "01/03/2079 03:02", "1/3/2079 3:02");
                sut.SetIntersectionInlineValue(2, "11/23/1079 23:24:00", "11/23/1079 23:24");
                sut.SetIntersectionInlineValue(3, "12/22/2079 2:24", "12/22/2079 2:24");
            });
        }

        [Test]
        public void PickSampleSetMatrixRule()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                var sut = new MatrixRulePage(remoteDriver, SAMPLESET_MATRIX_RULE_ID, SAMPLESET_MATRIX_RULE_NAME);

                // Picks the sample set inside the .dp-sampleset-holder element, then expects the
                // summary table to show 48 True and 154 False results.
                sut.PickSampleset(SAMPLESET_ID, ".dp-sampleset-holder");
                sut.EvaluateSampleSet(48, 154);
                // For sample indexes 0 to 3, the intersection at the given index (6, 4, 3 and 4 in
                // turn) must have a non-white background after that sample is picked.
                sut.EvaluateSampleTest(SAMPLESET_ID, 0, 6);
                sut.EvaluateSampleTest(SAMPLESET_ID, 1, 4);
                sut.EvaluateSampleTest(SAMPLESET_ID, 2, 3);
                sut.EvaluateSampleTest(SAMPLESET_ID, 3, 4);
                // Picks the same sample set once more after the sample checks.
                sut.PickSampleset(SAMPLESET_ID, ".dp-sampleset-holder");
            });
        }

        [Test]
        public void RunMatrixRuleStep()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                // Canvas coordinates of the flow step that receives the new rule. The step is
                // found by position, so moving it in the stored flow breaks this test.
                var stepPoint = new Point(130, 70);

                // Creates the rule from the flow. The driver-only constructor then finds the
                // designer that opened and reads the new rule's id and name from it.
                MatrixRulePage.CreateMatrixRuleForRunMatrixRuleStep(remoteDriver, RUN_MATRIX_RULE_STEP_FLOW_ID, stepPoint);
                var sut = new MatrixRulePage(remoteDriver);

                sut.OpenInputDataDialog();
                var dataDefinitionEditor = new DataDefinitionEditor(remoteDriver);
                dataDefinitionEditor.AddRow("FirstRow", "Boolean", true, true);

                dataDefinitionEditor.RemoveRow(dataDefinitionEditor.GetRow(0), true);
            });
        }

        [Test]
        public void RunMatrixRuleDebug()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                var sut = new MatrixRulePage(remoteDriver, MATRIX_RULE_ID, MATRIX_RULE_NAME);
                // Opens the Debug menu, then runs all steps and waits until a debug session
                // appears.
                sut.OpenDebugDialog();
                sut.RunDebug();
            });
        }

        [Test]
        public void CheckVisibilitySyncMessageWhenDataPolicyIsChanged()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                var matrixRulePage = new MatrixRulePage(remoteDriver, SYNC_MATRIX_RULE_ID, SYNC_MATRIX_RULE_NAME);

                // After each of the first three policies, the sync input-data message is checked
                // with false. The edit-input button must be hidden under Input Data Equal to
                // Sample Data and visible again under None. The last policy is set without a
                // check.
                matrixRulePage.SetUpSamplePolicy("Input Data Required");
                matrixRulePage.CheckSyncInputDataMessage(false);
                matrixRulePage.SetUpSamplePolicy("Input Data Equal to Sample Data");
                matrixRulePage.CheckSyncInputDataMessage(false);
                matrixRulePage.CheckEditInputButtonIsHidden();
                matrixRulePage.SetUpSamplePolicy("None");
                matrixRulePage.CheckSyncInputDataMessage(false);
                matrixRulePage.CheckEditInputButtonIsVisible();
                matrixRulePage.SetUpSamplePolicy("All Data Match");
            });
        }
    }
}
