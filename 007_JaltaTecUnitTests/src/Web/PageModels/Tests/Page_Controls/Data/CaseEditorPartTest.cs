/*
 * Tests a CaseEditorPart through Selenium in two NUnit tests, each of which opens a portal page
 * via WebTestRunner.RunTest and a HomePage object. BasicTest walks one editor through a single
 * ordered session, so later steps depend on the UI left by earlier ones. It checks the existing
 * states and their activities and opens the add-activity menu. It then adds a state from a link,
 * adds and renames another state, and deletes that state through a context menu. PropertyTest
 * loads a different page and checks help text, enable, visibility, title-bar and part-type
 * settings across six configured parts.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Data;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Data
{
    /// <summary>
    /// The Case Editor Part test cases
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    internal class CaseEditorPartTest
    {
        /// <summary>
        /// The folder identifier
        /// </summary>
        private const string CaseEditorPart_FOLDER_ID = "aee652d9-0908-11e9-a38f-902b34bb47a3";

        /// <summary>
        /// Runs once for the fixture, before either test, so both tests share a single Selenium
        /// configuration check.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Test for testing basic properties of Case Editor Part
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // Everything that touches the browser runs inside this callback, with the driver
            // supplied by the runner.
            WebTestRunner.RunTest(driver =>
            {
                // Opens the "Case Editor" page in the folder named by CaseEditorPart_FOLDER_ID,
                // then waits on the portal spinner with a five-second span before the editor is
                // looked up.
                HomePage homePageObj = new HomePage(driver, CaseEditorPart_FOLDER_ID, "Case Editor");
                homePageObj.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // This single editor instance, fetched by its component ID, is used by every step
                // of the test.
                var caseEditorPartComponent = homePageObj.GetComponentByID<CaseEditorPart>("e689e7ca-b725-481e-be4c-de3a1bc501fb");

                //Validate Started State
                var hasStartedState = caseEditorPartComponent.IsStateDisplayed("Started");
                // The seeded "Started" state and its ShowEntityDetails activity are checked before
                // anything is clicked, so these assertions see the page as loaded.
                FrameworkUnitTestAssertion.Assert(hasStartedState, "Fail: 'Started' State is not Displayed.");

                //Validate Started Activty
                FrameworkUnitTestAssertion.Assert(caseEditorPartComponent.HasStateActivityPresent("Started", "ShowEntityDetails"), "Fail: Added Activity in 'Started' State is not Displayed.");

                //Validate Add Activty Feature
                caseEditorPartComponent.ClickOnAddActivity("Started");
                // Clicking add-activity on "Started" is expected to open a context menu that holds
                // exactly two actions, "User Action" and "Trigger Flow".
                FrameworkUnitTestAssertion.Assert(caseEditorPartComponent.IsContextMenuDisplayed(), " Popup-layer, Context Menu is not visible");
                var allActionLength = caseEditorPartComponent.GetLengthOfAllActions();
                // The count returned by GetLengthOfAllActions is compared with 2 and written into
                // the failure message through string.Format.
                FrameworkUnitTestAssertion.Assert(allActionLength == 2, string.Format("Fail: Length of All Actions does not matched. Expected '2' and actual is '{0}'", allActionLength));
                FrameworkUnitTestAssertion.Assert(caseEditorPartComponent.HasActionPresent("User Action"), "Action menu displayed but does not contain Trigger Flow action ");
                FrameworkUnitTestAssertion.Assert(caseEditorPartComponent.HasActionPresent("Trigger Flow"), "Action menu displayed but does not contain Trigger Flow action ");

                //Validate Completed State
                var hasCompletedState = caseEditorPartComponent.IsStateDisplayed("Completed");
                // "Completed" is checked together with its CompletedStateTestFlow activity, in the
                // same way as "Started" above.
                FrameworkUnitTestAssertion.Assert(hasCompletedState, "Fail: 'Completed' State is not Displayed.");

                //Validate Activity added in Completed State
                FrameworkUnitTestAssertion.Assert(caseEditorPartComponent.HasStateActivityPresent("Completed", "CompletedStateTestFlow"), "Fail: Added Activity in 'Completed' State is not Displayed.");

                //Validate Added state
                caseEditorPartComponent.ClickOnAddStateLink("Completed");
                // Clicking the add-state link on "Completed" is expected to show an added-state
                // element for the key "3", which is passed to IsAddedStateDisplayed as given.
                var hasAddedState = caseEditorPartComponent.IsAddedStateDisplayed("3");
                FrameworkUnitTestAssertion.Assert(hasAddedState, "Fail: After click on the Add State Link in 'In Testing' State, new Added state Dialog is not Displayed.");

                //In Testing State
                var hasInTestingState = caseEditorPartComponent.IsStateDisplayed("In Testing");
                // "In Testing" is checked after the add-state click, so it must still be displayed
                // once the new state has appeared.
                FrameworkUnitTestAssertion.Assert(hasInTestingState, "Fail: 'In Testing' State is not Displayed.");

                //Validate Case Data Strucutre Member
                var hasAgeStructureMemberPresent = caseEditorPartComponent.IsStructureMemeberDisplayed("Age");
                // The case data structure is expected to list both the Age and the Name member,
                // each checked on its own.
                FrameworkUnitTestAssertion.Assert(hasAgeStructureMemberPresent, "Fail: Case Data Structure property is not displayed.");
                var hasNameStructureMemberPresent = caseEditorPartComponent.IsStructureMemeberDisplayed("Name");
                FrameworkUnitTestAssertion.Assert(hasNameStructureMemberPresent, "Fail: Case Data Structure property is not displayed.");

                //Validate Other Entity Form
                FrameworkUnitTestAssertion.Assert(caseEditorPartComponent.IsOtherEntityDisplayed("ShowEntityForm"), "Fail: Other Entity Form is not displayed.");

                //Validate Add State
                caseEditorPartComponent.ClickOnAddState();
                // ClickOnAddState creates another state, and SetTitleOfState names it "TestStage"
                // through the key "4". The following IsStateDisplayed call finds the state by that
                // new title, so the title must be set first.
                caseEditorPartComponent.SetTitleOfState("4", "TestStage");
                var addState = caseEditorPartComponent.IsStateDisplayed("TestStage");
                FrameworkUnitTestAssertion.Assert(addState, "Fail: TestStage State is not displayed.");

                //Validate Delete State
                caseEditorPartComponent.ClickOnDownArrowOfState("TestStage");
                // Clicking the state's down arrow opens a context menu. A new ContextMenu on the
                // same driver must become visible within IsVisibleWithWait(5) and must offer
                // Delete before Delete is clicked.
                ContextMenu contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Action Menu is not visible");
                FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Delete"), "Action menu displayed but does not contain Delete action ");
                contextMenu.ClickOnAction("Delete");
            },
              null,
              false);
        }

        /// <summary>
        /// Test for testing property of Case Editor Part
        /// </summary>
        [Test]
        public void PropertyTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Loads "BasicTestPage" from a folder ID given inline rather than through the
                // class constant, then waits on the spinner as BasicTest does.
                HomePage homePageObj = new HomePage(driver, "2c875738-0908-11e9-a38f-902b34bb47a3", "BasicTestPage");
                homePageObj.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Six parts are fetched by component ID, and each is read by one or more of the
                // assertions below.
                var caseEditorPartWithBasicInfo = homePageObj.GetComponentByID<CaseEditorPart>("3b520397-80dd-4d36-a676-b48e2e49b372");
                var caseEditorPartWithSmallTitleBar = homePageObj.GetComponentByID<CaseEditorPart>("40b25ce7-7d2a-490c-a2dc-0bdbcaf347eb");
                var caseEditorPartWithLargeTitleBar = homePageObj.GetComponentByID<CaseEditorPart>("59e57cd7-18e0-4744-b74c-bed2dccf29e1");
                var caseEditorPartWithTitleBarHidden = homePageObj.GetComponentByID<CaseEditorPart>("c6f8ff06-b3b9-40b8-9322-4326c9764de3");
                var caseEditorPartWithHideTitleBarAsFalse = homePageObj.GetComponentByID<CaseEditorPart>("72d5b18b-614c-49da-8b1f-8937bb7108ab");
                var caseEditorPartWithChildPartType = homePageObj.GetComponentByID<CaseEditorPart>("264af743-d66f-414e-a293-c11bd83e572d");

                // The help text must equal WebTestConstants.HelpMessage exactly; the failure
                // message reports both the expected and the actual value.
                FrameworkUnitTestAssertion.Assert(caseEditorPartWithBasicInfo.HelpMessage == WebTestConstants.HelpMessage,
                   "Fail: Help message on the Case Editor does not matched. Expected '" + WebTestConstants.HelpMessage +
                   "' and actual is '" + caseEditorPartWithBasicInfo.HelpMessage + "'");

                // Enable is tested both ways: caseEditorPartWithLargeTitleBar must report disabled
                // and the basic part must report enabled.
                FrameworkUnitTestAssertion.Assert(caseEditorPartWithLargeTitleBar.IsEnable == false,
                                   "CaseEditorPart is enable, even after setting 'Initially Enable' property as false");

                FrameworkUnitTestAssertion.Assert(caseEditorPartWithBasicInfo.IsEnable == true,
                                 "CaseEditorPart is not enable, even after setting 'Initially Enable' property as true");

                // Visibility is also tested both ways, with caseEditorPartWithHideTitleBarAsFalse
                // expected hidden and the basic part expected shown.
                FrameworkUnitTestAssertion.Assert(caseEditorPartWithHideTitleBarAsFalse.IsVisible == false,
                                 "CaseEditorPart is visible, even after setting 'Initially Visible' property as false");

                FrameworkUnitTestAssertion.Assert(caseEditorPartWithBasicInfo.IsVisible, "Fail: CaseEditorPart is not visible, even after setting 'Initially Visible' property as true");

                // The small and large header checks read each header through both the
                // IsTitleBarSmall flag and AssertTitleBarStyle, so the two readings must agree.
                FrameworkUnitTestAssertion.Assert(caseEditorPartWithSmallTitleBar.Header.IsTitleBarSmall, "Fail: CaseEditorPart does not obey 'Use Small TitleBar' property as true");
                caseEditorPartWithSmallTitleBar.Header.AssertTitleBarStyle(TitleBarStyle.Small);

                FrameworkUnitTestAssertion.Assert(!caseEditorPartWithBasicInfo.Header.IsTitleBarSmall, "Fail: CaseEditorPart does not obey 'Use Small TitleBar' property as false");
                caseEditorPartWithBasicInfo.Header.AssertTitleBarStyle(TitleBarStyle.Large);

                // Title-bar hiding is checked on the basic part, expected shown, and on
                // caseEditorPartWithChildPartType, expected hidden.
                FrameworkUnitTestAssertion.Assert(!caseEditorPartWithBasicInfo.Header.IsTitleBarHidden, "Fail: TitleBar on CaseEditorPart is not visible, even after passing No to its 'Hide TitleBar' property.");

                FrameworkUnitTestAssertion.Assert(caseEditorPartWithChildPartType.Header.IsTitleBarHidden, "Fail: TitleBar on CaseEditorPart is visible, even after passing Yes to its 'Hide TitleBar' property.");

                // Each of the four part-type checks expects a different value from a different
                // part: BaseContent, Container, Child and Chromeless.
                FrameworkUnitTestAssertion.Assert(caseEditorPartWithBasicInfo.IsPartTypeMatching("BaseContent"), "Fail: Part type is not matched with Expected Part type for CaseEditorPart");

                FrameworkUnitTestAssertion.Assert(caseEditorPartWithSmallTitleBar.IsPartTypeMatching("Container"), "Fail: Part type is not matched with Expected Part type for CaseEditorPart");

                FrameworkUnitTestAssertion.Assert(caseEditorPartWithLargeTitleBar.IsPartTypeMatching("Child"), "Fail: Part type is not matched with Expected Part type for CaseEditorPart");

                FrameworkUnitTestAssertion.Assert(caseEditorPartWithTitleBarHidden.IsPartTypeMatching("Chromeless"), "Fail: Part type is not matched with Expected Part type for CaseEditorPart");
            },
              null,
              false);
        }
    }
}
