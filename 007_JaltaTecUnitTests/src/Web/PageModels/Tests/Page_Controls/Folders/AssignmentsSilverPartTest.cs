/*
 * Drives a real browser through Selenium to check an assignments part on the portal page
 * "BasicPropertyTestPage" in the folder CURRENT_FOLDER. BasicTest edits and then deletes
 * assignment rows through the ORM and reloads the page after each change to see it reflected in
 * the part's current and all views. BasicPropertyTest only reads rendering properties (part type,
 * help text, visibility, enabled state, title bar, CSS) from seven differently configured part
 * instances. Both tests go through WebTestRunner.RunTest, and both end by deleting every
 * assignment in CURRENT_FOLDER, whether or not the test passed.
 */
using System;
using System.Linq;
using OpenQA.Selenium.Remote;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Services.Assignments;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Folders;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Folders
{
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class AssignmentsSilverPartTest
    {
        /// <summary>
        /// Folder shared by both tests: the page is opened in it, and the ORM fetches and deletes
        /// by it. Because each test's cleanup removes all assignments in this folder, running the
        /// two tests at the same time could let one test delete rows the other still expects.
        /// </summary>
        private const string CURRENT_FOLDER = "e2f64d8a-fa26-11e9-97d2-902b34399dbf";

        /// <summary>
        /// NUnit calls this once, before any test in the fixture runs, so the Selenium
        /// configuration check happens before any browser is started.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            // This is the wait limit passed to every HasAssignment call in this test. The spinner
            // waits use a separate, fixed TimeSpan of 10 seconds.
            const int timeOut = 5;
            // RunTest supplies the driver to the lambda. All page access below goes through that
            // driver.
            WebTestRunner.RunTest((driver) =>
            {
                // Both flows are started before the page is loaded. The assertions that follow
                // expect three named assignments in CURRENT_FOLDER, and nothing else in this
                // method creates them.
                FlowEngine.Start("4459be42-fa45-11e9-97d3-902b34399dbf");
                FlowEngine.StartSyncFlow("53c630e3-fa45-11e9-97d3-902b34399dbf");
                // The ORM is created outside the try block so the finally block can use the same
                // instance for cleanup.
                var assignmentORM = new ORM<TorveNor.ServiceLayer.Services.Assignments.Assignment>();
                // The finally block deletes every assignment in CURRENT_FOLDER. Leftover rows are
                // removed even when an assertion throws partway through, which keeps the next run
                // from seeing stale data.
                try
                {
                    //load silverpart on main page
                    var mainPage = new HomePage(driver,CURRENT_FOLDER, "BasicPropertyTestPage");
                    // Components are looked up only after the portal spinner clears, so the part
                    // has finished loading before any assignment is read.
                    mainPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    // The ID selects one specific part instance on the page. The same ID is used
                    // again after each reload to get a fresh wrapper.
                    var assignmentsPartAsBaseContent = mainPage.GetComponentByID<AssignmentsSilverPart>("5894cbd1-05d7-4ba1-b30d-c08e7cf06abe");

                    //verify Assignments show up
                    FrameworkUnitTestAssertion.Assert(assignmentsPartAsBaseContent.HasAssignment("Second Assignment", timeOut),"Fail: 'Second Assignment' assignment is not displayed under current on AssignmentsSilverPart");
                    // The first block checks the default (current) view of the part. The expected
                    // assignee for each item is given as an email address.
                    FrameworkUnitTestAssertion.Assert(assignmentsPartAsBaseContent.HasAssignment("First Assignment", timeOut),"Fail: 'First Assignment' assignment is not displayed under current on AssignmentsSilverPart");
                    // This assertion lives in the page model and fails with the supplied message.
                    // It is not wrapped in FrameworkUnitTestAssertion.Assert like the
                    // HasAssignment checks.
                    assignmentsPartAsBaseContent.AssertAssignmentAssignedTo("First Assignment", "admin@sample.example", "Fail: Not getting correct name to which 'First Assignment' assignment is assigned under current on AssignmentsSilverPart");
                    FrameworkUnitTestAssertion.Assert(assignmentsPartAsBaseContent.HasAssignment("Assigned To Designer", timeOut),"Fail: 'Assigned To Designer' assignment is not displayed under current on AssignmentsSilverPart");
                    assignmentsPartAsBaseContent.AssertAssignmentAssignedTo("Assigned To Designer", "designer@sample.example", "Fail: Not getting correct name to which 'Assigned To Designer' assignment is assigned under current on AssignmentsSilverPart");

                    //verify "all"
                    assignmentsPartAsBaseContent.ClickOnAllLink();
                    // After ClickOnAllLink, the same three items and assignees must show again.
                    // This is the baseline for comparing how the two views differ once an item is
                    // completed.
                    FrameworkUnitTestAssertion.Assert(assignmentsPartAsBaseContent.HasAssignment("Second Assignment", timeOut),"Fail: 'Second Assignment' assignment is not displayed under all on AssignmentsSilverPart");
                    FrameworkUnitTestAssertion.Assert(assignmentsPartAsBaseContent.HasAssignment("First Assignment", timeOut),"Fail: 'First Assignment' assignment is not displayed under all on AssignmentsSilverPart");
                    assignmentsPartAsBaseContent.AssertAssignmentAssignedTo("First Assignment", "admin@sample.example", "Fail: Not getting correct name to which 'First Assignment' assignment is assigned under all on AssignmentsSilverPart");
                    FrameworkUnitTestAssertion.Assert(assignmentsPartAsBaseContent.HasAssignment("Assigned To Designer", timeOut),"Fail: 'Assigned To Designer' assignment is not displayed under all on AssignmentsSilverPart");
                    assignmentsPartAsBaseContent.AssertAssignmentAssignedTo("Assigned To Designer", "designer@sample.example", "Fail: Not getting correct name to which 'Assigned To Designer' assignment is assigned under all on AssignmentsSilverPart");

                    //complete an assignment
                    var assignments = assignmentORM.Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, CURRENT_FOLDER));

                    //now mark it as complete.
                    var firstAssignment = assignments.FirstOrDefault((i) => i.EntityName == "First Assignment");
                    // The row is looked up by EntityName among the folder's rows. If no row has
                    // that name, FirstOrDefault returns null and this line throws, and the finally
                    // block then cleans up.
                    firstAssignment.Completed = true;
                    // The change is written straight to storage, not through the UI. The page
                    // therefore only shows it after the reload below.
                    assignmentORM.Store(firstAssignment);

                    //Now reload page and verify the assignment is updated.
                    mainPage.RefreshBrowser();
                    mainPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    // The page object and component are rebuilt after the refresh, so the checks
                    // read the reloaded page rather than handles obtained before it. The
                    // constructor without a folder wraps whatever page the driver now shows.
                    mainPage = new HomePage(driver);
                    assignmentsPartAsBaseContent = mainPage.GetComponentByID<AssignmentsSilverPart>("5894cbd1-05d7-4ba1-b30d-c08e7cf06abe");
                    // The completed item must drop out of the current view while the other two
                    // stay.
                    FrameworkUnitTestAssertion.Assert(!assignmentsPartAsBaseContent.HasAssignment("First Assignment", timeOut),"Fail: completed 'First Assignment' assignment is still displayed under current on AssignmentsSilverPart");
                    FrameworkUnitTestAssertion.Assert(assignmentsPartAsBaseContent.HasAssignment("Second Assignment", timeOut),"Fail: 'Second Assignment' assignment is not displayed under current on AssignmentsSilverPart");
                    FrameworkUnitTestAssertion.Assert(assignmentsPartAsBaseContent.HasAssignment("Assigned To Designer", timeOut),"Fail: 'Assigned To Designer' assignment is not displayed under current on AssignmentsSilverPart");

                    //check completed in the "all"
                    assignmentsPartAsBaseContent.ClickOnAllLink();
                    FrameworkUnitTestAssertion.Assert(assignmentsPartAsBaseContent.HasAssignment("Second Assignment", timeOut),"Fail: 'Second Assignment' assignment is not displayed under all on AssignmentsSilverPart");
                    FrameworkUnitTestAssertion.Assert(assignmentsPartAsBaseContent.HasAssignment("First Assignment", timeOut),"Fail: 'First Assignment' assignment is not displayed after completing it under all on AssignmentsSilverPart");
                    assignmentsPartAsBaseContent.AssertAssignmentAssignedTo("First Assignment", "admin@sample.example", "Fail: Not getting correct name to which 'First Assignment' assignment is assigned under all on AssignmentsSilverPart");
                    FrameworkUnitTestAssertion.Assert(assignmentsPartAsBaseContent.HasAssignment("Assigned To Designer", timeOut),"Fail: 'Assigned To Designer' assignment is not displayed under all on AssignmentsSilverPart");
                    assignmentsPartAsBaseContent.AssertAssignmentAssignedTo("Assigned To Designer", "designer@sample.example", "Fail: Not getting correct name to which 'Assigned To Designer' assignment is assigned under all on AssignmentsSilverPart");

                    //delete them,
                    assignmentORM.Delete(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals,CURRENT_FOLDER));

                    // verify they are not displayed
                    mainPage.RefreshBrowser();
                    // The sequence after the delete repeats the one after the update: refresh,
                    // wait for the spinner, then rebuild the page and part before asserting.
                    mainPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    mainPage = new HomePage(driver);
                    assignmentsPartAsBaseContent = mainPage.GetComponentByID<AssignmentsSilverPart>("5894cbd1-05d7-4ba1-b30d-c08e7cf06abe");

                    // Each check is negated, so it passes only when HasAssignment reports the item
                    // absent from the current view within timeOut.
                    FrameworkUnitTestAssertion.Assert(!assignmentsPartAsBaseContent.HasAssignment("First Assignment", timeOut),"Fail: completed 'First Assignment' assignment is still displayed under current on AssignmentsSilverPart" + "after deleting all assignment");
                    FrameworkUnitTestAssertion.Assert(!assignmentsPartAsBaseContent.HasAssignment("Second Assignment", timeOut),"Fail: 'Second Assignment' assignment is not still displayed under current on AssignmentsSilverPart" + "after deleting all assignment");
                    FrameworkUnitTestAssertion.Assert(!assignmentsPartAsBaseContent.HasAssignment("Assigned To Designer", timeOut),"Fail: 'Assigned To Designer' assignment is still not displayed under current on AssignmentsSilverPart" + "after deleting all assignment");

                    //verify "all"
                    assignmentsPartAsBaseContent.ClickOnAllLink();
                    // The all view must also be empty of all three items. Deleted rows, unlike
                    // completed ones, do not appear in either view.
                    FrameworkUnitTestAssertion.Assert(!assignmentsPartAsBaseContent.HasAssignment("Second Assignment", timeOut),"Fail: 'Second Assignment' assignment is still displayed under all on AssignmentsSilverPart after deleting all assignment");
                    FrameworkUnitTestAssertion.Assert(!assignmentsPartAsBaseContent.HasAssignment("First Assignment", timeOut),"Fail: 'First Assignment' assignment is still displayed after completing it under all on AssignmentsSilverPart" + "after deleting all assignment");
                    FrameworkUnitTestAssertion.Assert(!assignmentsPartAsBaseContent.HasAssignment("Assigned To Designer", timeOut),"Fail: 'Assigned To Designer' assignment is still displayed under all on AssignmentsSilverPart" + "after deleting all assignment");
                }
                finally
                {
                    //cleanup assignments just in case they weren't cleaned-up
                    assignmentORM.Delete(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals,CURRENT_FOLDER));
                }
    
            });
        }


        /// <summary>
        /// Loads the same page and reads configuration-driven rendering from several part
        /// instances. No assignment data is changed here.
        /// </summary>
        [Test]
        public void BasicPropertyTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Only the sync flow is started here. The flow passed to FlowEngine.Start in
                // BasicTest is not started in this test.
                FlowEngine.StartSyncFlow("53c630e3-fa45-11e9-97d3-902b34399dbf");
                
                // The finally block still deletes every assignment in CURRENT_FOLDER, even though
                // this test only reads the page.
                try
                {
                    //load silverpart on main page
                    var mainPage = new HomePage(driver, CURRENT_FOLDER, "BasicPropertyTestPage");
                    mainPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    var assignmentsPartAsBaseContent = mainPage.GetComponentByID<AssignmentsSilverPart>("5894cbd1-05d7-4ba1-b30d-c08e7cf06abe");
                    // Each ID picks a part instance that is set up differently on the same page.
                    // The variable names give the setting each instance is checked for below.
                    var assignmentsPartAsContainer = mainPage.GetComponentByID<AssignmentsSilverPart>("ccb35277-9363-444f-a563-b764e79084e6");
                    var assignmentsPartInitiallyDisable = mainPage.GetComponentByID<AssignmentsSilverPart>("1c47536a-431e-4280-bf85-f133c9388250");
                    var assignmentsPartInitiallyHidden = mainPage.GetComponentByID<AssignmentsSilverPart>("b40692b6-fee3-4993-bdb7-5ef7a0a4d40f");
                    var assignmentsPartWithChromolessType = mainPage.GetComponentByID<AssignmentsSilverPart>("13bbf49b-1697-46f1-b5e6-b2eb8eae4251");
                    var assignmentsPartWithHiddenTitleBar = mainPage.GetComponentByID<AssignmentsSilverPart>("5193c14d-d0d4-4bd8-b2eb-31531db16a6d");
                    var assignmentsPartExternalCSS = mainPage.GetComponentByID<AssignmentsSilverPart>("790aef0b-86b6-4474-89ee-f19325fa96f4");

                    // IsPartTypeMatching is checked on only four of the seven instances, each
                    // against the type name its variable is named for.
                    FrameworkUnitTestAssertion.Assert(assignmentsPartAsBaseContent.IsPartTypeMatching("BaseContent"),"Fail: Part type is not matched with Expected Part type for assignmentsPartAsBaseContent");
                    FrameworkUnitTestAssertion.Assert(assignmentsPartAsContainer.IsPartTypeMatching("Container"),"Fail: Part type is not matched with Expected Part type for assignmentsPartAsContainer");
                    FrameworkUnitTestAssertion.Assert(assignmentsPartInitiallyDisable.IsPartTypeMatching("Child"),"Fail: Part type is not matched with Expected Part type for assignmentsPartInitiallyDisable");
                    FrameworkUnitTestAssertion.Assert(assignmentsPartWithChromolessType.IsPartTypeMatching("Chromeless"),"Fail: Part type is not matched with Expected Part type for assignmentsPartWithChromolessType");

                    // The help text is read from the disabled instance and compared with the
                    // shared constant in WebTestConstants.
                    FrameworkUnitTestAssertion.Assert(assignmentsPartInitiallyDisable.HelpMessage == WebTestConstants.HelpMessage,$"Fail: Help message does not matched on assignmentsPartAsBaseContent. Expected '{WebTestConstants.HelpMessage}' and actual is '{assignmentsPartInitiallyDisable.HelpMessage}'");

                    //Check IsVisible
                    FrameworkUnitTestAssertion.Assert(assignmentsPartAsBaseContent.IsVisible,"Fail: assignmentsPartAsBaseContent is not visible, even after making its 'Initially Visible' property as true.");
                    // Visibility is checked in both directions: the base-content part must be
                    // visible, and the hidden instance must not be.
                    FrameworkUnitTestAssertion.Assert(!assignmentsPartInitiallyHidden.IsVisible,"Fail: assignmentsPartInitiallyHidden is visible, even after making its 'Initially Visible' property as false.");

                    //Check IsEnable
                    FrameworkUnitTestAssertion.Assert(assignmentsPartAsContainer.IsEnable,"Fail: assignmentsPartAsContainer is not enable, even after making its 'Initially Enable' property as true.");
                    // The enabled state is likewise checked both ways, using the container
                    // instance as the enabled case and the disabled instance as the disabled case.
                    FrameworkUnitTestAssertion.Assert(!assignmentsPartInitiallyDisable.IsEnable,"Fail: assignmentsPartInitiallyDisable is enable, even after making its 'Initially Enable' property as false.");

                    //Check Header and HeaderStyle
                    FrameworkUnitTestAssertion.Assert(assignmentsPartAsBaseContent.Header.IsTitleBarSmall,"Fail: assignmentsPartAsBaseContent does not obey 'Use Small TitleBar' property as true");
                    // Title bar size is checked twice: once through the IsTitleBarSmall flag and
                    // once through the style assertion. Both must agree with Small here and with
                    // Large for the container.
                    assignmentsPartAsBaseContent.Header.AssertTitleBarStyle(TitleBarStyle.Small);

                    FrameworkUnitTestAssertion.Assert(!assignmentsPartAsContainer.Header.IsTitleBarSmall,"Fail: assignmentsPartAsContainer does not obey 'Use Small TitleBar' property as false");
                    assignmentsPartAsContainer.Header.AssertTitleBarStyle(TitleBarStyle.Large);

                    //Check Header Visibility
                    FrameworkUnitTestAssertion.Assert(!assignmentsPartInitiallyDisable.Header.IsTitleBarHidden,"Fail: TitleBar on assignmentsPartInitiallyDisable is not visible, even after passing No to its 'Hide TitleBar' property.");
                    // The instance without a hidden title bar and the instance with one are
                    // compared. Only the latter must report IsTitleBarHidden.
                    FrameworkUnitTestAssertion.Assert(assignmentsPartWithHiddenTitleBar.Header.IsTitleBarHidden,"Fail: TitleBar on assignmentsPartWithHiddenTitleBar is visible, even after passing Yes to its 'Hide TitleBar' property.");

                    //Check Part style by class property
                    assignmentsPartExternalCSS.AssertStyle("background-color","rgba(173, 216, 230, 1)","Fail: Given background-color via CSS class is not applied on assignmentsPart.");
                    assignmentsPartExternalCSS.AssertStyle("border-style", "solid", "Fail: Given border-style via CSS class is not applied on assignmentsPart");
                    assignmentsPartExternalCSS.AssertStyle("border-color", "rgba(0, 0, 0, 255)", "Fail: Given border-color via CSS class is not applied on assignmentsPart");
                    assignmentsPartExternalCSS.AssertStyle("border-width", "2px", "Fail: Given border-width via CSS class is not applied on assignmentsPart");
                    assignmentsPartExternalCSS.AssertStyle("color", "rgba(255, 0, 0, 1)", "Fail: Given color via CSS class is not applied on assignmentsPart");
                }
                finally
                {
                    // A new ORM is created here because none exists in the try scope. It deletes
                    // by the same folder condition as BasicTest's cleanup.
                    var assignmentORM = new ORM<TorveNor.ServiceLayer.Services.Assignments.Assignment>();
                    assignmentORM.Delete(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals,CURRENT_FOLDER));
                }

            });
        }
    }
}
