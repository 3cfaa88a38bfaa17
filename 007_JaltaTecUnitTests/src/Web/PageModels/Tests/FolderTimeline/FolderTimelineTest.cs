/*
 * Browser tests for the folder timeline page control, run through NUnit with a WebDriver that
 * WebTestRunner.RunTest hands to each test's lambda. Most tests take the same path:
 * FlowEngine.Start creates data, a HomePage opens PROCESS_DATA_FOLDER with PAGE_NAME, the report
 * viewer is put into grid mode, and a row's default action (in two tests, a row selection) brings
 * a FolderTimelineSilverPart onto the page by component ID. Assertions then go through the part's
 * Header, Switches, Content and Footer sections, often re-fetching the part after a mode toggle or
 * state change. Each test's finally block deletes the folders whose entity_folder_id is
 * PROCESS_DATA_FOLDER.
 */
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Action;
using JaltaTec.UnitTests.Web.PageModels.PageControls.FolderTimeLineSilverPart;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using Newtonsoft.Json;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.IO;
using System.Linq;
using Assignment = TorveNor.ServiceLayer.Services.Assignments.Assignment;
namespace JaltaTec.UnitTests.Web.PageModels.Tests.FolderTimeline
{
    /// <summary>
    /// NUnit fixture listed under the framework's 'Page Controls' category. The class holds no
    /// instance fields, only the constants below, so each test builds its own page models and
    /// creates and removes its own data.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    class FolderTimelineTest
    {
        /// <summary>
        /// Folder opened only by FolderIdFromSelectionBusTest, together with that test's own page
        /// name. That test still runs the same folder cleanup as the others, which filters on
        /// PROCESS_DATA_FOLDER and not on this value.
        /// </summary>
        private const string FOLDER_ID = "6f9d4c92-213b-11e8-9bce-902b34bb47a3";
        /// <summary>
        /// Page name paired with PROCESS_DATA_FOLDER whenever a test builds its HomePage. Every
        /// test except FolderIdFromSelectionBusTest opens this page, in some tests more than once.
        /// </summary>
        private const string PAGE_NAME = "List";
        /// <summary>
        /// Component ID of the report viewer on that page. Tests switch it to grid mode and then
        /// use a row, named by its label, to open the record whose timeline they check.
        /// </summary>
        private const string DEFAULT_REPORT_VIEWER_ID = "aa22f024-79f0-4fad-b1bf-7d6771f6dba9";
        /// <summary>
        /// Folder that almost every test opens, and the value every finally block uses as the
        /// entity_folder_id filter when it deletes folders. This single delete is the only cleanup
        /// for the data each test's flows create.
        /// </summary>
        private const string PROCESS_DATA_FOLDER = "73671bd9-22b4-11e8-9bce-902b34bb47a3";
        /// <summary>
        /// Timeline component used by the search, comment box, colour, icon and assignment tests,
        /// by ByStateBySequentialTest, and by the first half of MaxStatesModeOnStateTest. Other
        /// tests look up FOLDERTIMELINE_ID_DEFAULT or a literal timeline ID instead.
        /// </summary>
        private const string FOLDERTIMELINE_ID = "eded1f34-da37-4c85-bc65-4ab11c8883c5";
        /// <summary>
        /// Timeline component shown after the 'Default Setting' row's action, and after
        /// 'TimelineData' in several tests. It holds the same string as ALL_ENTITY_TIMELINE_ID, and
        /// SubStateTest passes that same value as a literal.
        /// </summary>
        private const string FOLDERTIMELINE_ID_DEFAULT = "e4372255-1bcd-4ca3-bb4d-672ddea6de4e";
        /// <summary>
        /// Action bar that CheckForAssignedToGroupName looks up to reach its Secondary 'All' action
        /// and, from there, the Add, Entity, To Do submenu.
        /// </summary>
        private const string DEFAULT_ACTION_BAR_ID = "0abbc3b7-13fb-4c37-bbf2-d867725a3e8f";
        /// <summary>
        /// Same ID string as FOLDERTIMELINE_ID_DEFAULT. AllFiltersTest refers to the component by
        /// this name, so changing one constant without the other splits tests that now point at the
        /// same timeline.
        /// </summary>
        private const string ALL_ENTITY_TIMELINE_ID = "e4372255-1bcd-4ca3-bb4d-672ddea6de4e";
        /// <summary>
        /// Flow started by AllFiltersTest, ExpandCollapseIndividualState and
        /// AddCommentAndChangeStateTest before each of them opens the 'TimelineData' row.
        /// </summary>
        private const string ALL_ENTITY_FLOW_ID = "5accaa85-6e3f-11e8-9c2f-7e8bca18d09d";
        /// <summary>
        /// Runs once before the first test of the fixture, as NUnit's fixture-level setup. This
        /// means the Selenium configuration check happens before any test asks RunTest for a
        /// browser session.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        /// <summary>
        /// Checks the order of states for the 'Default Setting' record in both display modes. The
        /// expected arrays show how the modes differ. State mode lists Started, Work and Completed
        /// once each. Sequential mode has four entries, with 'Started' appearing twice in a row
        /// before Work.
        /// </summary>
        [Test]
        public void DefaultDataOrderTest()
        {
            // RunTest supplies the browser driver to this lambda. Every page model built below
            // receives that driver, either directly or through the HomePage it belongs to.
            WebTestRunner.RunTest((driver) =>
              {
                  // Label of the grid row whose default action opens the record under test.
                  // RunDefaultActionByName looks the row up by this text.
                  string actionName = "Default Setting";
                  // Starts the flow that creates the 'Default Setting' data before the page is
                  // opened, so the grid already has the row. The call sits before the try block,
                  // so the finally cleanup only covers what happens after the flow has started.
                  FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("aa679c0a-213b-11e8-9bce-902b34bb47a3", null);
                  try
                  {
                      // ================================= Guid 1 - Begin ==============================
                      HomePage pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);
                      // Waits on the portal spinner, with a five second span, before any component
                      // is looked up on the new page.
                      pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));
                      // Looks up the report viewer on the loaded page by its component ID.
                      ReportViewerPart reportViewerPart = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                      // Grid mode is set before any row action, because RunDefaultActionByName is
                      // reached through the GridView. The spinner wait that follows separates the
                      // mode switch from the row lookup.
                      reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                      reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                      // Running the row's default action is what brings this record's timeline
                      // onto the page. The portal spinner wait after it gives the timeline time to
                      // appear before the part is looked up by ID.
                      reportViewerPart.ReportViewer.GridView.RunDefaultActionByName(actionName);
                      pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));

                      // ***** for 'showBy-State' mode *****
                      FolderTimelineSilverPart folderTimelinePart1 = pageByPath.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID_DEFAULT);
                      // IsLoaded is asserted first, so a missing timeline is reported with its own
                      // message rather than later as a wrong state order.
                      FrameworkUnitTestAssertion.Assert(folderTimelinePart1.IsLoaded(), "Fail : Folder time line not loaded");

                      // The timeline opens in state mode for this record, so each state name
                      // appears once in the expected list.
                      string[] expectedNormalStateSequence = { "Started", "Work", "Completed" };
                      // AssertStateSequence is given the expected names in order, together with
                      // the message to report when the check fails.
                      folderTimelinePart1.Content.AssertStateSequence(expectedNormalStateSequence, "Fail : States are not in expected normal sequence");

                      // ***** for 'showBy-Sequential' mode *****
                      folderTimelinePart1.Switches.ToggleShowBy(Sections.ShowBy.Sequential);
                      // The part is looked up again by ID after the toggle. The checks that follow
                      // therefore start from a fresh lookup, not from the object obtained before
                      // the view changed.
                      folderTimelinePart1 = pageByPath.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID_DEFAULT);
                      FrameworkUnitTestAssertion.Assert(folderTimelinePart1.IsLoaded(), "Fail : Folder time line not loaded");

                      // Sequential mode adds a second 'Started' entry, giving four entries against
                      // the three of state mode.
                      string[] expectedNormalSequence = { "Started", "Started", "Work", "Completed" };
                      folderTimelinePart1.Content.AssertStateSequence(expectedNormalSequence, "Fail : States are not in expected normal sequence");
                      // ================================= Guid 1 - End ==============================
                  }
                  finally
                  {
                      // This cleanup runs whether or not the assertions passed. It deletes every
                      // folder row whose entity_folder_id equals PROCESS_DATA_FOLDER, which takes
                      // this test's flow data out of the folder the next test opens.
                      ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                      ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });
                  }
              });
        }

        /// <summary>
        /// Same steps as DefaultDataOrderTest, but for the 'Non-Default ProcessData' record, whose
        /// timeline has its own component ID and lists states newest first. The first check expects
        /// four entries with 'Started' twice, which is the sequential form. The toggle then
        /// switches to state mode, where three entries remain. DefaultShowByStateOrSequential
        /// confirms that this record opens with sequential mode active.
        /// </summary>
        [Test]
        public void ReverseDataOrderTest()
        {
            WebTestRunner.RunTest((driver) =>
              {
                  string actionName = "Non-Default ProcessData";
                  // Flow that creates the 'Non-Default ProcessData' record. Like the default flow,
                  // it is started before the try block.
                  FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("c830e131-21f8-11e8-9bce-902b34bb47a3", null);
                  try
                  {
                      // ================================= Guid 1 - Begin ==============================
                      HomePage pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);
                      // This test gives the portal ten seconds instead of five. It also runs the
                      // row action with no spinner wait between it and the timeline lookup.
                      pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(10.0));
                      ReportViewerPart reportViewerPart = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                      reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                      reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                      reportViewerPart.ReportViewer.GridView.RunDefaultActionByName(actionName);

                      // ***** for 'showBy-State' mode *****
                      FolderTimelineSilverPart folderTimelinePart1 = pageByPath.GetComponentByID<FolderTimelineSilverPart>("d31563ba-8a32-4504-9d09-ee6264d95b49");
                      // The non-default timeline is addressed by a literal ID, and several other
                      // tests use that same ID for this record.
                      FrameworkUnitTestAssertion.Assert(folderTimelinePart1.IsLoaded(), "Fail : Folder time line not loaded");

                      // This is the reverse of the sequential list in DefaultDataOrderTest. It
                      // reads Completed, Work, Started, Started instead of Started, Started, Work,
                      // Completed.
                      string[] expectedReverseStateSequence = { "Completed", "Work", "Started", "Started" };
                      folderTimelinePart1.Content.AssertStateSequence(expectedReverseStateSequence, "Fail : States are not in expected normal sequence");

                      // ***** for 'showBy-Sequential' mode *****
                      folderTimelinePart1.Switches.ToggleShowBy(Sections.ShowBy.State);
                      // Re-fetched after the switch to state mode. Unlike the first half, no
                      // IsLoaded check comes before the sequence assertion here.
                      folderTimelinePart1 = pageByPath.GetComponentByID<FolderTimelineSilverPart>("d31563ba-8a32-4504-9d09-ee6264d95b49");
                      // State mode keeps one entry per state and still lists them newest first, so
                      // the duplicate 'Started' is gone.
                      string[] expectedReverseSequence = { "Completed", "Work", "Started" };
                      folderTimelinePart1.Content.AssertStateSequence(expectedReverseSequence, "Fail : States are not in expected normal sequence");
                      // ================================= Guid 1 - End ==============================
                  }
                  finally
                  {
                      // The non-default flow's record is opened from the same folder, and this one
                      // delete is the only cleanup this test runs for it.
                      ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                      ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });
                  }
              });
        }

        /// <summary>
        /// Checks that the 'Default Setting' timeline shows its states expanded without any user
        /// action. It checks first in state mode and again after switching to sequential mode.
        /// </summary>
        [Test]
        public void DefaultExpandedStateTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string actionName = "Default Setting";
                // Same flow as DefaultDataOrderTest, so the grid holds the 'Default Setting' row
                // when the page opens.
                FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("aa679c0a-213b-11e8-9bce-902b34bb47a3", null);
                try
                {
                    // ================================= Guid 1 - Begin ==============================
                    HomePage pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));

                    //run action to generate data
                    ReportViewerPart reportViewerPart = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    reportViewerPart.ReportViewer.GridView.RunDefaultActionByName(actionName);

                    //ShowBy-State: For "ShowBy-State" mode default expanded state is expected
                    FolderTimelineSilverPart folderTimelinePart1 = pageByPath.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID_DEFAULT);
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart1.IsLoaded(), "Fail : Folder time line not loaded");

                    // IsStatesExpanded is read straight after the timeline loads, with no view-by
                    // switch touched. The result therefore reflects the expansion the timeline
                    // shows on its own.
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart1.Content.IsStatesExpanded(), "Fail : ShowBy-State : State has to be in expanded state by default as per settings");

                    //ShowBy-Sequential: For "showBy-Sequential" mode default expanded state is expected
                    folderTimelinePart1.Switches.ToggleShowBy(Sections.ShowBy.Sequential);
                    // Looked up again after the mode switch. The expanded check then runs without
                    // an IsLoaded check before it.
                    folderTimelinePart1 = pageByPath.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID_DEFAULT);

                    FrameworkUnitTestAssertion.Assert(folderTimelinePart1.Content.IsStatesExpanded(), "Fail  : ShowBy-Sequential : State has to be in expanded state by default as per settings");
                    // ================================= Guid 1 - End ==============================
                }
                finally
                {
                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });
                }
            });
        }

        /// <summary>
        /// Counterpart of DefaultExpandedStateTest for the 'Non-Default ProcessData' record. Every
        /// state is expected to be collapsed in the view the timeline opens with, and again after
        /// switching to state mode.
        /// </summary>
        [Test]
        public void DefaultCollapsedStateTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string actionName = "Non-Default ProcessData";

                // Same flow as ReverseDataOrderTest. It runs before the try block, like the other
                // single-flow tests.
                FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("c830e131-21f8-11e8-9bce-902b34bb47a3", null);
                try
                {
                    // ================================= Guid 1 - Begin ==============================
                    HomePage pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));

                    //run action to generate data
                    ReportViewerPart reportViewerPart = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    reportViewerPart.ReportViewer.GridView.RunDefaultActionByName(actionName);

                    //ShowBy-State: For "ShowBy-State" mode default collapsed state (state1) is expected
                    FolderTimelineSilverPart folderTimelinePart1 = pageByPath.GetComponentByID<FolderTimelineSilverPart>("d31563ba-8a32-4504-9d09-ee6264d95b49");
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart1.IsLoaded(), "Fail : Folder time line not loaded");

                    // This record opens in sequential mode, as DefaultShowByStateOrSequential
                    // checks. So this first collapsed check covers sequential mode, and the one
                    // after the toggle covers state mode.
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart1.Content.IsAllStateCollapsed(), "Fail : ShowBy-Sequential : State has to be in collapsed state by default as per settings");

                    //ShowBy-Sequential: For "showBy-Sequential" mode default collapsed state (state1) is expected
                    folderTimelinePart1.Switches.ToggleShowBy(Sections.ShowBy.State);
                    // Re-fetched after the toggle to state mode, before the second collapsed
                    // check.
                    folderTimelinePart1 = pageByPath.GetComponentByID<FolderTimelineSilverPart>("d31563ba-8a32-4504-9d09-ee6264d95b49");

                    FrameworkUnitTestAssertion.Assert(folderTimelinePart1.Content.IsAllStateCollapsed(), "Fail : ShowBy-State : State has to be in collapsed state by default as per settings");
                    // ================================= Guid 1 - End ==============================
                }
                finally
                {
                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });
                }
            });
        }

        //only ShowBy-Sequential mode required filter layout
        [Test]
        public void ShowHideFilterPanelTest()
        {
            // Checks the timeline header's filter area against each record's settings: visible for
            // 'Default Setting', hidden for 'Non-Default ProcessData'. Both records are created up
            // front. Both are then opened one after the other from the same grid, within a single
            // browser session.
            WebTestRunner.RunTest((driver) =>
            {
                string nonDefaultStates = "Non-Default ProcessData";
                string defaultStates = "Default Setting";

                // The default and non-default flows both run before the try block, so the grid
                // holds both rows. The single delete in finally is the only cleanup for the data
                // of both.
                FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("aa679c0a-213b-11e8-9bce-902b34bb47a3", null);
                // The second Start call assigns to the same local, so that local only holds the
                // second flow's instruction.
                flowExecutionStateInstruction = FlowEngine.Start("c830e131-21f8-11e8-9bce-902b34bb47a3", null);
                try
                {
                    HomePage pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);

                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));

                    ReportViewerPart reportViewer = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName(defaultStates);

                    // First pass: the default record's timeline, fetched by
                    // FOLDERTIMELINE_ID_DEFAULT.
                    FolderTimelineSilverPart part1 = pageByPath.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID_DEFAULT);
                    FrameworkUnitTestAssertion.Assert(part1.IsLoaded(), "Fail : Folder time line not loaded");
                    // The header is checked as loaded first. A missing header is therefore
                    // reported as such, rather than as missing filters.
                    FrameworkUnitTestAssertion.Assert(part1.Header.IsLoaded(), "Fail : Header part of folder time-line is not displayed");
                    // For the default record, the filter area is expected to be displayed.
                    FrameworkUnitTestAssertion.Assert(part1.Header.IsFiltersLoaded(), "Fail : : Filters are enable by default still they are invisible here");

                    // A new HomePage for the same folder and page starts the second pass over. It
                    // repeats the grid steps instead of working from the timeline the first action
                    // left on the page.
                    pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);

                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));

                    reportViewer = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    // Opens the non-default record, whose timeline is fetched by its literal ID
                    // below.
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName(nonDefaultStates);

                    FolderTimelineSilverPart part2 = pageByPath.GetComponentByID<FolderTimelineSilverPart>("d31563ba-8a32-4504-9d09-ee6264d95b49");
                    FrameworkUnitTestAssertion.Assert(part2.IsLoaded(), "Fail : Folder time line not loaded");
                    FrameworkUnitTestAssertion.Assert(part2.Header.IsLoaded(), "Fail : Header part of folder time-line is not displayed");
                    // This check is negated, so the non-default timeline passes only when
                    // IsFiltersLoaded returns false.
                    FrameworkUnitTestAssertion.Assert(!part2.Header.IsFiltersLoaded(), "Fail : : Filters are disabled by default still they are visible here");
                }
                finally
                {
                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });
                }
            });
        }

        /// <summary>
        /// Checks which ShowBy switch is active when each record opens: state for 'Default
        /// Setting', sequential for 'Non-Default ProcessData'. It uses the same two-pass structure
        /// as ShowHideFilterPanelTest, with both flows started and the page opened once per record.
        /// </summary>
        [Test]
        public void DefaultShowByStateOrSequential()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string nonDefaultStates = "Non-Default ProcessData";
                string defaultStates = "Default Setting";

                FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("aa679c0a-213b-11e8-9bce-902b34bb47a3", null);
                flowExecutionStateInstruction = FlowEngine.Start("c830e131-21f8-11e8-9bce-902b34bb47a3", null);
                try
                {
                    HomePage pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);

                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));

                    ReportViewerPart reportViewer = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName(defaultStates);

                    FolderTimelineSilverPart folderTimelinePart1 = pageByPath.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID_DEFAULT);
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart1.IsLoaded(), "Fail : Folder time line not loaded");
                    // The switches are asserted as loaded before their active state is read.
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart1.Switches.IsLoaded(), "Fail : ");
                    // IsActiveShowBy takes the mode and the expected activity: true for the mode
                    // that should be selected, false for the other. Each call must return true for
                    // its assertion to pass.
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart1.Switches.IsActiveShowBy(Sections.ShowBy.State, true), "Fail : :");
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart1.Switches.IsActiveShowBy(Sections.ShowBy.Sequential, false), "Fail : :");

                    pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);

                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));

                    reportViewer = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName(nonDefaultStates);

                    // Second pass: the non-default timeline, fetched by its literal ID after the
                    // page was opened again.
                    FolderTimelineSilverPart folderTimelinePart2 = pageByPath.GetComponentByID<FolderTimelineSilverPart>("d31563ba-8a32-4504-9d09-ee6264d95b49");
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart2.IsLoaded(), "Fail : Folder time line not loaded");
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart2.Switches.IsLoaded(), "Fail : ");
                    // For the non-default record the roles are swapped, with sequential passed
                    // true and state passed false. This matches the first sequence check in
                    // ReverseDataOrderTest and the first collapsed check in
                    // DefaultCollapsedStateTest.
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart2.Switches.IsActiveShowBy(Sections.ShowBy.Sequential, true), "Fail : :");
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart2.Switches.IsActiveShowBy(Sections.ShowBy.State, false), "Fail : :");
                }
                finally
                {
                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });
                }
            });
        }

        /// <summary>
        /// Walks the header context menu through Hide and Show for four kinds of content: Info,
        /// Assignments, Comment and Files. After each Hide, IsFilterApplied is expected to return
        /// true. The matching Show entry is then looked for in the menu, and after it
        /// IsFilterApplied is expected to return false. Each pair therefore leaves the timeline as
        /// it found it before the next pair begins.
        /// </summary>
        [Test]
        public void AllFiltersTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string actionName = "TimelineData";
                // ALL_ENTITY_FLOW_ID creates the record that this test opens as 'TimelineData' and
                // shows in ALL_ENTITY_TIMELINE_ID.
                FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start(ALL_ENTITY_FLOW_ID, null);
                try
                {
                    HomePage homePage = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));
                    ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName(actionName);
                    // The timeline is fetched once and that same object is used for the whole
                    // filter sequence. Nothing is re-fetched between filter changes; only spinner
                    // waits separate them.
                    FolderTimelineSilverPart folderTimelineSilver = homePage.GetComponentByID<FolderTimelineSilverPart>(ALL_ENTITY_TIMELINE_ID);
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilver.IsLoaded(), "Fail : Folder time line not loaded");
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilver.Header.IsLoaded(), "Fail : Header part of folder time-line is not displayed");
                    // The filter area is asserted visible before the header menu is used to change
                    // any filter.
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilver.Header.IsFiltersLoaded(), "Fail : : Filters are enable by default still they are invisible here");

                    // Hide info filter, which means no information of flow starting in timeline (only comment, assignments will be displayed bcz filter is disabled for comment and assignments)
                    homePage.CheckAndCloseNotification(10);
                    // Every menu opening in this test comes after CheckAndCloseNotification,
                    // except the final Show Files step. The argument is 10 for the first three
                    // pairs and 2 before Hide Files.
                    folderTimelineSilver.Header.OpenContextMenu();
                    // A new ContextMenu is built after each OpenContextMenu call, so each step
                    // reads from the menu opened for that step rather than from an earlier object.
                    ContextMenu actionMenu = new ContextMenu(driver);
                    // HasActionPresent is asserted before ClickOnAction, so a missing entry fails
                    // with a message that names it.
                    FrameworkUnitTestAssertion.Assert(actionMenu.HasActionPresent("Hide Info"), "Fail : 'Hide Info' action not present");
                    actionMenu.ClickOnAction("Hide Info");
                    // The spinner wait separates the click from the IsFilterApplied read.
                    folderTimelineSilver.WaitUntilSpinnerGone();
                    // A true result for Info means the hide took effect. The Show step below
                    // expects false for the same filter.
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilver.Content.IsFilterApplied(Sections.Filters.Info), "Fail : Hide Info filter is applied, still Info content is visible");

                    homePage.CheckAndCloseNotification(10);
                    folderTimelineSilver.Header.OpenContextMenu();
                    actionMenu = new ContextMenu(driver);
                    // 'Show Info' is looked for after Info has been hidden, so this step only
                    // works when the Hide step before it has run.
                    FrameworkUnitTestAssertion.Assert(actionMenu.HasActionPresent("Show Info"), "Fail : 'Show Info' action not present");
                    actionMenu.ClickOnAction("Show Info");
                    folderTimelineSilver.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(!folderTimelineSilver.Content.IsFilterApplied(Sections.Filters.Info), "Show Info filter is re-applied still Info content is not visible");

                    homePage.CheckAndCloseNotification(10);
                    folderTimelineSilver.Header.OpenContextMenu();
                    actionMenu = new ContextMenu(driver);
                    // The Assignments pair follows the same steps: hide, expect true, show, expect
                    // false.
                    FrameworkUnitTestAssertion.Assert(actionMenu.HasActionPresent("Hide Assignments"), "Fail : 'Hide Assignments' action not present");
                    actionMenu.ClickOnAction("Hide Assignments");
                    folderTimelineSilver.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilver.Content.IsFilterApplied(Sections.Filters.Assignment), "Fail :Hide Assignments Filter is applied but still Assignments content is visible");

                    homePage.CheckAndCloseNotification(10);
                    folderTimelineSilver.Header.OpenContextMenu();
                    actionMenu = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(actionMenu.HasActionPresent("Show Assignments"), "Fail : Show Assignment Filter is re-applied, but still Assignments content is not visible");
                    actionMenu.ClickOnAction("Show Assignments");
                    folderTimelineSilver.WaitUntilSpinnerGone();
                    // This check is negated: after 'Show Assignments', the assignment filter must
                    // no longer be reported as applied.
                    FrameworkUnitTestAssertion.Assert(!folderTimelineSilver.Content.IsFilterApplied(Sections.Filters.Assignment), "Fail :Hide Assignments Filter is applied even after clicking on 'Show Assignments' action");

                    homePage.CheckAndCloseNotification(10);
                    folderTimelineSilver.Header.OpenContextMenu();
                    actionMenu = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(actionMenu.HasActionPresent("Hide Comment"), "Fail : 'Hide Comment' action not present");
                    actionMenu.ClickOnAction("Hide Comment");
                    folderTimelineSilver.WaitUntilSpinnerGone();
                    // Comment pair: true after 'Hide Comment', and false after 'Show Comment'
                    // below.
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilver.Content.IsFilterApplied(Sections.Filters.Comment), "Fail : Hide Comment filter is applied, still comments are visible");

                    homePage.CheckAndCloseNotification(10);
                    folderTimelineSilver.Header.OpenContextMenu();
                    actionMenu = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(actionMenu.HasActionPresent("Show Comment"), "Fail : 'Show Comment' action not present");
                    actionMenu.ClickOnAction("Show Comment");
                    folderTimelineSilver.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(!folderTimelineSilver.Content.IsFilterApplied(Sections.Filters.Comment), "Fail : Show Comment filter is re-applied, still comments are not visible");

                    // Passes 2 here, where the earlier pairs pass 10, before the Files menu is
                    // opened.
                    homePage.CheckAndCloseNotification(2);
                    folderTimelineSilver.Header.OpenContextMenu();
                    actionMenu = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(actionMenu.HasActionPresent("Hide Files"), "Fail : 'Hide Files' action not present");
                    actionMenu.ClickOnAction("Hide Files");
                    folderTimelineSilver.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilver.Content.IsFilterApplied(Sections.Filters.Files), "Fail : Hide Files filter is applied, still files are visible");

                    // The menu is reopened for 'Show Files' with no notification check before it,
                    // unlike every earlier step in this test.
                    folderTimelineSilver.Header.OpenContextMenu();
                    actionMenu = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(actionMenu.HasActionPresent("Show Files"), "Fail : 'Show Files' action not present");
                    actionMenu.ClickOnAction("Show Files");
                    folderTimelineSilver.WaitUntilSpinnerGone();
                    // The last Show leaves all four filters unapplied when the test reaches its
                    // cleanup.
                    FrameworkUnitTestAssertion.Assert(!folderTimelineSilver.Content.IsFilterApplied(Sections.Filters.Files), "Fail : Hide Files filter is removed, still files are not visible");
                }
                finally
                {
                    // The delete covers the data that ALL_ENTITY_FLOW_ID created under
                    // PROCESS_DATA_FOLDER.
                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });
                }
            });
        }

        /// <summary>
        /// Adds a second comment through the portal actions bar, then checks the timeline header
        /// search. A search for that text narrows the comments to it, and the search bar stays
        /// visible after focus leaves it. Clearing the search restores both comments. A search
        /// stays in force across a switch to sequential mode, and it also works when started in
        /// that mode.
        /// </summary>
        [Test]
        public void SearchTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string actionName = "EntityAddAndFilterTest";
                // Flow for the 'EntityAddAndFilterTest' record. Its timeline already holds 'Flow
                // Comment' before this test adds anything, as the first expected array shows.
                FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("941fc3d6-2393-11e8-9bce-902b34bb47a3", null);
                try
                {
                    HomePage homePage = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));
                    ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName(actionName);
                    // This record's timeline is FOLDERTIMELINE_ID, the same one
                    // VariableCommentBoxSizeTest uses for the same row.
                    FolderTimelineSilverPart folderTimelineSilver = homePage.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID);
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilver.IsLoaded(), "Fail : Folder time line not loaded");

                    //verify that first comment is in timeline by adding second comment from portal
                    PortalActionsBar portalActionsBar = new PortalActionsBar(homePage);
                    string secondComment = "Second Comment";
                    // Expected order before any search: the existing 'Flow Comment' first, then
                    // the comment added below. A search for 'Second Comment' is expected to leave
                    // just that one.
                    string[] expectedCommentbeforeSearch = { "Flow Comment", secondComment };
                    string[] expectedCommentAfterSearch = { secondComment };
                    // The Secondary 'Add' action opens the menu that the ContextMenu below reads.
                    // Its 'Entity' entry then opens a submenu that holds 'Comment'.
                    portalActionsBar.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "Add");

                    ContextMenu actionMenu = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(actionMenu.HasActionPresent("Entity"), "Fail: 'Entity' Action is not displayed after clicking on 'Add' action. ");
                    actionMenu.ClickOnAction("Entity");

                    // The submenu is asserted as displayed before its 'Comment' entry is looked
                    // for, so a submenu that never opens is reported as such.
                    FrameworkUnitTestAssertion.Assert(actionMenu.HasSubMenuDialogDisplayed(), "Fail: Sub Action Menu is not displayed after clicking on 'Entity' action. ");
                    FrameworkUnitTestAssertion.Assert(actionMenu.HasSubActionPresent("Comment"), "Fail: 'Comment' Action is not displayed after clicking on 'Entity' action. ");
                    actionMenu.ClickOnSubAction("Comment");
                    // The spinner wait lets the comment dialog appear before it is wrapped in an
                    // AddCommentDialog.
                    homePage.WaitUntilSpinnerGone();

                    // The dialog is found by the '.propertyWindow' selector under the title
                    // 'Comment', with both flags passed as false.
                    AddCommentDialog addCommentDialog = new AddCommentDialog(homePage, "Comment", ".propertyWindow", false, false);
                    //fill property in comment type dialog
                    addCommentDialog.SetCommentTitle(secondComment).Save();
                    homePage.WaitUntilSpinnerGone();
                    // AssertExpectedComments compares the listed comments in order, so the flow's
                    // comment must come before the added one.
                    folderTimelineSilver.Content.AssertExpectedComments(expectedCommentbeforeSearch, "Expected comment before search are not matching");

                    // The search bar only comes into play after the search icon is clicked. Its
                    // visibility is asserted before any text is typed.
                    folderTimelineSilver.Header.ClickOnSearchIcon();
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilver.Header.IsSearchBarVisible(), "Fail : Search bar not visible even after clicking of search icon");

                    // Typing the search text is followed by a timeline spinner wait before focus
                    // is moved away.
                    folderTimelineSilver.Header.Search(secondComment);
                    folderTimelineSilver.WaitUntilSpinnerGone();
                    // SearchTabout moves focus out of the search box. The bar must still be
                    // visible afterwards, and the filtered list must still hold only the searched
                    // comment.
                    folderTimelineSilver.Header.SearchTabout();
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilver.Header.IsSearchBarVisible(), "Fail : Search bar does not remain visible after adding text in it and focusing out of search bar");
                    folderTimelineSilver.Content.AssertExpectedComments(expectedCommentAfterSearch, "Expected comments after search are not matching with actual comments");

                    // Clearing the search restores both comments in their original order.
                    folderTimelineSilver.Header.ClearSearch();
                    folderTimelineSilver.WaitUntilSpinnerGone();
                    folderTimelineSilver.Content.AssertExpectedComments(expectedCommentbeforeSearch, "Expected comments after clearing search are not matching with actual comments");

                    folderTimelineSilver.Header.Search(secondComment);
                    folderTimelineSilver.WaitUntilSpinnerGone();
                    // The search is applied again, and the view switched to sequential mode while
                    // it is active. The result must still be the single searched comment.
                    folderTimelineSilver.Switches.ToggleShowBy(Sections.ShowBy.Sequential);
                    folderTimelineSilver.WaitUntilSpinnerGone();
                    folderTimelineSilver.Content.AssertExpectedComments(expectedCommentAfterSearch, "Expected comments after search are not matching with actual comments");

                    folderTimelineSilver.Header.ClearSearch();
                    folderTimelineSilver.WaitUntilSpinnerGone();

                    // The search is cleared and then started again while in sequential mode. This
                    // checks a search begun in that mode, not only one carried over from state
                    // mode.
                    folderTimelineSilver.Header.Search(secondComment);
                    folderTimelineSilver.WaitUntilSpinnerGone();

                    folderTimelineSilver.Content.AssertExpectedComments(expectedCommentAfterSearch, "Expected comments after search are not matching with actual comments");

                    folderTimelineSilver.Header.ClearSearch();
                    folderTimelineSilver.WaitUntilSpinnerGone();
                    // Clearing in sequential mode must bring back both comments in the same order
                    // as in state mode.
                    folderTimelineSilver.Content.AssertExpectedComments(expectedCommentbeforeSearch, "Expected comments after clearing search are not matching with actual comments");
                }
                finally
                {
                    // Removes the record of the flow, including the comment added through the
                    // dialog, together with the folder.
                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });

                }
            });
        }

        /// <summary>
        /// Checks that the footer comment box grows with its content. It has one line to start,
        /// gains one line per added line break, returns to one line after a reset, and holds more
        /// than three lines for a long unbroken string.
        /// </summary>
        [Test]
        public void VariableCommentBoxSizeTest()
        {
            WebTestRunner.RunTest((driver) =>
                          {
                              // Same row and timeline as SearchTest. This test only reads the
                              // footer and never posts a comment.
                              string actionName = "EntityAddAndFilterTest";
                              FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("941fc3d6-2393-11e8-9bce-902b34bb47a3", null);
                              try
                              {
                                  HomePage homePage = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);

                                  homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));

                                  ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                                  reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                                  reportViewer.ReportViewer.WaitUntilSpinnerGone();

                                  reportViewer.ReportViewer.GridView.RunDefaultActionByName(actionName);

                                  FolderTimelineSilverPart folderTimelineSilver = homePage.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID);

                                  FrameworkUnitTestAssertion.Assert(folderTimelineSilver.IsLoaded(), "Fail : Folder time line not loaded");
                                  FrameworkUnitTestAssertion.Assert(folderTimelineSilver.Header.IsLoaded(), "Fail : Header part of folder time-line is not displayed");
                                  // Filters are checked as visible before the footer is used, just
                                  // as in the filter tests.
                                  FrameworkUnitTestAssertion.Assert(folderTimelineSilver.Header.IsFiltersLoaded(), "Fail : : Filters are enable by default still they are invisible here");

                                  // The box must start at exactly one line. Each
                                  // AddLineToCommentBox call below adds one, so the expected
                                  // counts run 1, 2, 3.
                                  FrameworkUnitTestAssertion.Assert(folderTimelineSilver.Footer.GetCommentBoxNumberOfLines() == 1, "Fail : Initial size of comment box has to be 1 line only");

                                  // The failure messages describe the added line as Shift+Enter,
                                  // which adds a line without sending the comment.
                                  folderTimelineSilver.Footer.AddLineToCommentBox();
                                  FrameworkUnitTestAssertion.Assert(folderTimelineSilver.Footer.GetCommentBoxNumberOfLines() == 2, "Fail : After adding line to comment box (Shift+Enter) size of comment box has to be 2 lines");
                                  folderTimelineSilver.Footer.AddLineToCommentBox();
                                  FrameworkUnitTestAssertion.Assert(folderTimelineSilver.Footer.GetCommentBoxNumberOfLines() == 3, "Fail : After adding 3rd line to comment box (Shift+Enter) size of comment box has to be 3 lines");

                                  // ResetCommentBox brings the count back to one, so the long-text
                                  // check starts from a single-line box.
                                  folderTimelineSilver.Footer.ResetCommentBox();
                                  FrameworkUnitTestAssertion.Assert(folderTimelineSilver.Footer.GetCommentBoxNumberOfLines() == 1, "Fail : After resting comment box size of comment box has to be 1 line");

                                  // 400 '$' characters with no spaces or line breaks. How many
                                  // lines they fill depends on the box width, so the assertion
                                  // only requires more than three rather than exactly four.
                                  string veryLongCommentToAccomodateIn4Lines = new String('$', 400);
                                  folderTimelineSilver.Footer.OnlyAddTextInCommentBox(veryLongCommentToAccomodateIn4Lines);
                                  FrameworkUnitTestAssertion.Assert(folderTimelineSilver.Footer.GetCommentBoxNumberOfLines() > 3,
                                  "Fail : After Adding very long string which required 4 lines with respect to width of comment box, comment box size is not increased to 4 lines");
                              }
                              finally
                              {
                                  ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                                  ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });
                              }
                          });
        }

        /// <summary>
        /// Drives the view-by switch through Collapsed, Default and Expanded in both display modes,
        /// and checks what each setting shows. Default shows sticky headers at the top or bottom.
        /// Collapsed shows closed states with content counts. Expanded shows open states without
        /// counts. The test ends with the scroll and click behaviour of a header stuck at the
        /// bottom.
        /// </summary>
        [Test]
        public void ExapandCollapseByControlsTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string nonDefaultStates = "TimelineData";
                // Flow for this test's 'TimelineData' record. The content counts asserted below, 6
                // and 4 in state mode and 3 and 1 in sequential mode, come from the data this flow
                // creates.
                FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("a7e35b2c-6fbc-11e8-9bde-902b34bb47a3", null);
                try
                {
                    // ************** ExpandCollapse States ********************
                    HomePage pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));
                    ReportViewerPart reportViewer = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName(nonDefaultStates);
                    // Looked up once for the state-mode half. The part is fetched again only after
                    // the switch to sequential mode.
                    FolderTimelineSilverPart folderTimelineSilverPart = pageByPath.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID_DEFAULT);

                    // for 'showBy-State' mode
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.NumberOfStateStucked(Sections.TimelineContent.StickPosition.Top) > 0, "Fail :ShowBy-State: States has to be in default mode (sticky mode) by default");
                    // In the collapsed view, every state is closed and none stays stuck at the
                    // top.
                    folderTimelineSilverPart.Switches.ToggleViewBy(Sections.ViewBy.Collapsed);
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.IsAllStateCollapsed(), "Fail :ShowBy-State: State has to be in collapsed after clicking on collapse button");
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.NumberOfStateStucked(Sections.TimelineContent.StickPosition.Top) == 0, "Fail :ShowBy-State: No state should be attached at top as sticky mode is OFF");
                    // Each collapsed state shows a content count: 6 for 'Step One' and 4 for 'Step
                    // Four' in state mode.
                    folderTimelineSilverPart.Content.AssertContentCountForState("Step One", 6);
                    folderTimelineSilverPart.Content.AssertContentCountForState("Step Four", 4);

                    // Back in the default view, this check counts states stuck at the bottom. The
                    // first check of the test counted the top instead.
                    folderTimelineSilverPart.Switches.ToggleViewBy(Sections.ViewBy.Default);
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.NumberOfStateStucked(Sections.TimelineContent.StickPosition.Bottom) > 0, "Fail :ShowBy-State: States has to be in default mode (sticky mode) and sticked at top when clicking on default(sticky) mode icon");

                    // In the expanded view, nothing is stuck at the top, the states report
                    // expanded, and both checked states hide their content count.
                    folderTimelineSilverPart.Switches.ToggleViewBy(Sections.ViewBy.Expanded);
                    folderTimelineSilverPart.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.NumberOfStateStucked(Sections.TimelineContent.StickPosition.Top) == 0, "Fail :ShowBy-State: No state should be attached at top as sticky mode is OFF");
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.IsStatesExpanded(), "Fail :ShowBy-State: State has to be in expanded after clicking on expand button");
                    FrameworkUnitTestAssertion.Assert(!folderTimelineSilverPart.Content.IsContentCountDisplayedForState("Step One"), "Fail: State content count should be invisible for all states when 'Expand mode' in ON");
                    FrameworkUnitTestAssertion.Assert(!folderTimelineSilverPart.Content.IsContentCountDisplayedForState("Step Four"), "Fail: State content count should be invisible for all states when 'Expand mode' in ON");

                    // The switches are asserted as loaded before the mode toggle that follows.
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Switches.IsLoaded(), "Fail : Switches are not loaded");

                    // for 'showBy-Sequential' mode
                    folderTimelineSilverPart.Switches.ToggleShowBy(Sections.ShowBy.Sequential);
                    // Waits after the toggle and then re-fetches the part. The sequential checks
                    // below therefore start from a lookup made after the switch.
                    folderTimelineSilverPart.WaitUntilSpinnerGone();
                    folderTimelineSilverPart = pageByPath.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID_DEFAULT);
                    folderTimelineSilverPart.Switches.ToggleViewBy(Sections.ViewBy.Collapsed);
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.IsAllStateCollapsed(), "Fail : ShowBy-Sequential: State has to be in collapsed after clicking on collapse button");
                    // In sequential mode the counts differ: 3 for 'Step Two' and 1 for 'Step
                    // Three'.
                    folderTimelineSilverPart.Content.AssertContentCountForState("Step Two", 3);
                    folderTimelineSilverPart.Content.AssertContentCountForState("Step Three", 1);
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.NumberOfStateStucked(Sections.TimelineContent.StickPosition.Top) == 0, "Fail :ShowBy-State: No state should be attached at top as sticky mode is OFF");
                    // The default view in sequential mode again shows states stuck at the bottom.
                    folderTimelineSilverPart.Switches.ToggleViewBy(Sections.ViewBy.Default);
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.NumberOfStateStucked(Sections.TimelineContent.StickPosition.Bottom) > 0, "Fail :ShowBy-Sequential: States has to be in default mode (sticky mode) and sticked at top when clicking on default(sticky) mode icon");
                    // The states that are not stuck show no content count, as checked for 'Step
                    // Two' and 'Step Three'.
                    FrameworkUnitTestAssertion.Assert(!folderTimelineSilverPart.Content.IsContentCountDisplayedForState("Step Two"), "In default(sticky) mode non-sticked statehaders should not show content count");
                    FrameworkUnitTestAssertion.Assert(!folderTimelineSilverPart.Content.IsContentCountDisplayedForState("Step Three"), "In default(sticky) mode non-sticked statehaders should not show content count");


                    // Expanded in sequential mode: the states report expanded, and none is stuck
                    // at the top.
                    folderTimelineSilverPart.Switches.ToggleViewBy(Sections.ViewBy.Expanded);
                    folderTimelineSilverPart.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.IsStatesExpanded(), "Fail :ShowBy-Sequential: State has to be in expanded after clicking on expand button");
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.NumberOfStateStucked(Sections.TimelineContent.StickPosition.Top) == 0, "Fail :ShowBy-State: No state should be attached at top as sticky mode is OFF");

                    // The view is set back to Default and the mode back to state, so the scroll
                    // checks run in the same setting the test started in.
                    folderTimelineSilverPart.Switches.ToggleViewBy(Sections.ViewBy.Default);
                    folderTimelineSilverPart.WaitUntilSpinnerGone();

                    folderTimelineSilverPart.Switches.ToggleShowBy(Sections.ShowBy.State);
                    folderTimelineSilverPart.WaitUntilSpinnerGone();

                    // Scrolling to 'Middle Test Comment' and then to 'First Test Comment' moves
                    // the list. After that, the test expects at least one header in the bottom
                    // stick container.
                    folderTimelineSilverPart.Content.ScrollToComment("Middle Test Comment");
                    folderTimelineSilverPart.Content.ScrollToComment("First Test Comment");

                    // Index 0 takes the first header name in the bottom stick container.
                    string stuckStateName = folderTimelineSilverPart.Content.GetStuckStateNameByIndex(0, Sections.TimelineContent.StickPosition.Bottom);
                    // A stuck header is expected to be absent from the scrollable area.
                    // IsStateInView is called with false and negated, so it must return false.
                    FrameworkUnitTestAssertion.Assert(!folderTimelineSilverPart.Content.IsStateInView(stuckStateName, false), "Fail : As state header '" + stuckStateName + "' is at stick state then it should not be visible in folder timeline's scrollable area");
                    // Clicking the stuck header is expected to take it out of the bottom
                    // container. The two checks after the spinner waits look for exactly that.
                    folderTimelineSilverPart.Content.ClickOnStickedStateHeader(stuckStateName, Sections.TimelineContent.StickPosition.Bottom);
                    folderTimelineSilverPart.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(!folderTimelineSilverPart.Content.IsStateSticked(stuckStateName, Sections.TimelineContent.StickPosition.Bottom), "Fail: After clicking on sticked state header it should get removed from sticking container, '" + stuckStateName + " is not getting removed'");

                    folderTimelineSilverPart.WaitUntilSpinnerGone();
                    // Once it is no longer stuck, the same state must be in view in the scrollable
                    // area, checked with true this time.
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.IsStateInView(stuckStateName, true), "Fail : As state header '" + stuckStateName + "' is not sticked then it should be visible in folder timeline's scrollable area");
                }
                finally
                {
                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });
                }
            });
        }

        //For both 'ByState','BySequential' modes
        [Test]
        public void ByStateBySequentialTest()
        {
            // Checks the data order of the record created by its flow in both modes, starting in
            // sequential mode. The state-mode list is the sequential list reduced to the first
            // appearance of each name. From Started, Step One, Step Four, Step Two, Step Three,
            // Step One, Step Four, it keeps the first five and drops the repeated Step One and
            // Step Four.
            WebTestRunner.RunTest((driver) =>
            {
                string nonDefaultStates = "TimelineData";
                // FolderIdFromSelectionBusTest starts the same flow. Its 'TimelineData' sequence
                // equals the state-mode array here.
                FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("d7223fc0-268a-11e8-9bce-902b34bb47a3", null);
                try
                {
                    // ************** ByState_BySequential ********************
                    HomePage pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));
                    ReportViewerPart reportViewer = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName(nonDefaultStates);
                    // There is no IsLoaded check here. The first assertion reads the timeline in
                    // the mode it opens with, which the first array shows to be sequential.
                    FolderTimelineSilverPart folderTimelineSilverPart = pageByPath.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID);

                    string[] expectedByStateSequence_For_d7223fc0 = { "Started", "Step One", "Step Four", "Step Two", "Step Three" };
                    string[] expectedBySequenceDataOrder_For_d7223fc0 = { "Started", "Step One", "Step Four", "Step Two", "Step Three", "Step One", "Step Four" };
                    folderTimelineSilverPart.Content.AssertStateSequence(expectedBySequenceDataOrder_For_d7223fc0, "Fail : Data order is not matching when shown by sequential mode");
                    // Switches to state mode. The part is not re-fetched; only the spinner is
                    // awaited before the second sequence check.
                    folderTimelineSilverPart.Switches.ToggleShowBy(Sections.ShowBy.State);
                    folderTimelineSilverPart.WaitUntilSpinnerGone();
                    folderTimelineSilverPart.Content.AssertStateSequence(expectedByStateSequence_For_d7223fc0, "Fail : Data order is not matching when shown by state mode");
                }
                finally
                {
                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });

                }

            });
        }

        //For ByState mode
        [Test]
        public void SubStateTest()
        {
            // Checks sub-states in both display modes. 'Starting' must have at least one
            // sub-state, and 'Work' must have one named 'Finishing.....'. The timeline ID here is
            // a literal equal to FOLDERTIMELINE_ID_DEFAULT.
            WebTestRunner.RunTest((driver) =>
            {
                string nonDefaultStates = "TimelineData";
                // SearchingWithAccountPermissionTest starts the same flow.
                FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("b803168a-2771-11e8-9bce-902b34bb47a3", null);
                try
                {
                    HomePage pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));
                    ReportViewerPart reportViewer = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName(nonDefaultStates);
                    FolderTimelineSilverPart folderTimelineSilverPart = pageByPath.GetComponentByID<FolderTimelineSilverPart>("e4372255-1bcd-4ca3-bb4d-672ddea6de4e");
                    // The one-argument StateHasSubstate checks only that some sub-state exists.
                    // The two-argument form names the sub-state to find.
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.StateHasSubstate("Starting"), "Fail : 'Starting' state does not have any sub-state");
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.StateHasSubstate("Work", "Finishing....."), "Fail : 'Work' state does not have 'Finishing.....' sub-state");

                    // Only the spinner is awaited after the switch, and the same part object is
                    // queried again.
                    folderTimelineSilverPart.Switches.ToggleShowBy(Sections.ShowBy.Sequential);
                    folderTimelineSilverPart.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.StateHasSubstate("Starting"), "Fail : 'Starting' state does not have any sub-state");
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.StateHasSubstate("Work", "Finishing....."), "Fail : 'Work' state does not have 'Finishing.....' sub-state");
                }
                finally
                {
                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });
                }
            });
        }

        /// <summary>
        /// Toggles a single state, 'state one', by clicking its header, first in state mode and
        /// then in sequential mode. The first click collapses it and shows a content count. The
        /// second click expands it again.
        /// </summary>
        [Test]
        public void ExpandCollapseIndividualState()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string actionName = "TimelineData";
                // Same flow and 'TimelineData' row as AllFiltersTest, shown here through
                // FOLDERTIMELINE_ID_DEFAULT.
                FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start(ALL_ENTITY_FLOW_ID, null);
                try
                {
                    // ************** Expand Collapse Individual state  ********************
                    HomePage pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));
                    ReportViewerPart reportViewer = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName(actionName);
                    FolderTimelineSilverPart folderTimelineSilverPart = pageByPath.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID_DEFAULT);

                    // For 'ShowBy-State' mode
                    pageByPath.CheckAndCloseNotification(10);
                    // The header click toggles the state, and the first click is expected to
                    // collapse it. The test therefore needs 'state one' to start expanded.
                    folderTimelineSilverPart.Content.ClickOnStateHeader("state one");
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.IsStateCollapsed("state one"), "Fail :ShowBy-State:Collapse Individual State is not working.'state one' must be collapse");
                    // Collapsed, 'state one' shows 3 items in state mode. The same state shows 2
                    // in sequential mode below.
                    folderTimelineSilverPart.Content.AssertContentCountForState("state one", 3);

                    folderTimelineSilverPart.Content.ClickOnStateHeader("state one");
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.IsStateExpanded("state one"), "Fail :ShowBy-State:Expand Individual State is not working.'state one' must be Expand");
                    // Once it is expanded again, the content count must be hidden.
                    FrameworkUnitTestAssertion.Assert(!folderTimelineSilverPart.Content.IsContentCountDisplayedForState("state one"), "Fail :ShowBy-State: State content count is displayed even when state is expanded");

                    // For 'ShowBy-Sequential' mode
                    folderTimelineSilverPart.Switches.ToggleShowBy(Sections.ShowBy.Sequential);
                    // After the switch, the spinner is awaited and notifications are closed again
                    // before the next header click.
                    folderTimelineSilverPart.WaitUntilSpinnerGone();
                    pageByPath.CheckAndCloseNotification(10);
                    folderTimelineSilverPart.Content.ClickOnStateHeader("state one");
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.IsStateCollapsed("state one"), "Fail :ShowBy-Sequential:Collapse Individual State is not working.'state one' must be collapse");
                    // The sequential block for 'state one' counts 2, not the 3 seen in state mode.
                    folderTimelineSilverPart.Content.AssertContentCountForState("state one", 2);

                    folderTimelineSilverPart.Content.ClickOnStateHeader("state one");
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.IsStateExpanded("state one"), "Fail :ShowBy-Sequential:Expand Individual State is not working.'state one' must be Expand");
                }
                finally
                {
                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });

                }
            });
        }

        /// <summary>
        /// Posts a comment from the footer, then completes an assignment to move the flow to
        /// another state. It checks that the comment stays with the old state and that the state
        /// list and non-sequential markers match. It also checks that a comment containing a style
        /// element leaves the timeline visible.
        /// </summary>
        [Test]
        public void AddCommentAndChangeStateTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string actionName = "TimelineData";
                FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start(ALL_ENTITY_FLOW_ID, null);
                try
                {
                    HomePage pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));
                    ReportViewerPart reportViewer = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName(actionName);

                    // IsLoaded is asserted before anything else is done with the part.
                    FolderTimelineSilverPart folderTimelineSilverPart = pageByPath.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID_DEFAULT);

                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.IsLoaded(), "Fail : Folder time-line part not loaded");

                    // State mode is set explicitly before any checks, so the assertions below do
                    // not depend on the mode the timeline opens in.
                    folderTimelineSilverPart.Switches.ToggleShowBy(Sections.ShowBy.State);
                    folderTimelineSilverPart.WaitUntilSpinnerGone();

                    // This array is checked only after the assignment form has been submitted, not
                    // before.
                    string[] expectedInitialStates = { "Started", "state one", "state two", "state four" };

                    string commentToBeAdded = "From CommentBox";
                    string assignmentName = "assigment1";

                    // AddComment posts the text. WaitUntilSpinnerGone is given 5 before the
                    // comment is looked for in the current state.
                    folderTimelineSilverPart.Footer.AddComment(commentToBeAdded);
                    folderTimelineSilverPart.WaitUntilSpinnerGone(5);
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.IsCommentInCurrentSate(commentToBeAdded), "Fail : '" + commentToBeAdded + "' comment is not in current state");

                    // HasAssignment with true must find the assignment before its form is opened.
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.HasAssignment(assignmentName, true), "Fail : assignment not found in current state");

                    // OpenAction with 'OPEN' opens the assignment's form. The button found by
                    // component ID is then clicked on that form, and both spinners are awaited.
                    // ChangeStateMultiTimesOnSequence uses the same button ID as its approve
                    // button.
                    folderTimelineSilverPart.Content.OpenAction(assignmentName, "OPEN", true);
                    folderTimelineSilverPart.WaitUntilSpinnerGone();

                    SilverButton nextButtoninForm = new SilverButton(pageByPath, "8b835f9f-ead9-44df-8d1a-bd7eaf343324");
                    nextButtoninForm.Click();
                    pageByPath.WaitUntilSpinnerGone();
                    folderTimelineSilverPart.WaitUntilSpinnerGone();
                    // The comment added before the click is no longer expected in the current
                    // state, so this check is negated.
                    FrameworkUnitTestAssertion.Assert(!folderTimelineSilverPart.Content.IsCommentInCurrentSate(commentToBeAdded), "Fail :As state is changed now  '" + commentToBeAdded + "' comment should not be in current state");

                    // The state list after the change is checked against the four expected names.
                    folderTimelineSilverPart.Content.AssertStateSequence(expectedInitialStates, "Fail : ShowBy-State : States not matching after approving assignment to forwarding flow");

                    string additonalMssngToStateSeqAssertion = "Fail : Non sequential state change is not matching after approving '" + assignmentName + "' assignment";
                    // AssertNonSequentialState takes a state, an index, the other state and a
                    // direction. Here 'state four' is expected to show a change from 'state one',
                    // and 'state two' a change to 'state one', both at index 0.
                    folderTimelineSilverPart.Content.AssertNonSequentialState("state four", 0, "state one", Sections.TimelineContent.ChangeState.From, additonalMssngToStateSeqAssertion);
                    folderTimelineSilverPart.Content.AssertNonSequentialState("state two", 0, "state one", Sections.TimelineContent.ChangeState.To, additonalMssngToStateSeqAssertion);

                    // ================================= Guid 14c (Post comment -- js injection) - Begin ==============================
                    string commentToBeAdded1 = "<style>body { display: none; }</style>";
                    // The comment text is a style element that would hide the page body if it were
                    // applied as markup.
                    folderTimelineSilverPart.Footer.AddComment(commentToBeAdded1);
                    folderTimelineSilverPart.WaitUntilSpinnerGone(5);

                    // The test passes only if the timeline is still visible and no comment with
                    // that exact text is found in the current state.
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.IsVisible, "Folder timeline become invisible after adding style tage with body tage set to display: none");
                    FrameworkUnitTestAssertion.Assert(!folderTimelineSilverPart.Content.IsCommentInCurrentSate(commentToBeAdded1), "Fail : 'html' comment is present in current state which is not expected");
                    // ================================= Guid 14c - End ==============================

                }
                finally
                {
                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });
                }

            });
        }

        /// <summary>
        /// Moves the flow backwards and then forwards by rejecting and then approving the same
        /// assignment, and checks the state list after each step. Rejecting takes the three entries
        /// Started, Step One, Step Two to five, by adding Step One and Step Two again. Approving
        /// then adds Step Three and Step Four, giving seven.
        /// </summary>
        [Test]
        public void ChangeStateMultiTimesOnSequence()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string dataLabelToFilter = "TimelineData";

                // Flow for this test's 'TimelineData' record, started before the try block.
                FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("741ec494-3102-11e8-9bd0-902b34bb47a3", null);
                try
                {
                    HomePage pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));

                    ReportViewerPart reportViewer = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName(dataLabelToFilter);

                    // This record's timeline is the one with the literal ID that the non-default
                    // tests also use.
                    FolderTimelineSilverPart folderTimelineSilverPart = pageByPath.GetComponentByID<FolderTimelineSilverPart>("d31563ba-8a32-4504-9d09-ee6264d95b49");
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.IsLoaded(), "Fail : Folder time-line part not loaded");

                    string assignment1Name = "Approval Request 1";
                    string commentToBeAdded = "From CommentBox";

                    string[] expectedInitialStates = { "Started", "Step One", "Step Two" };
                    // Entries only ever get added: each array starts with the one before it, and
                    // the reject and approve steps each append two names.
                    string[] expectedSateSequenceAfterReject = { "Started", "Step One", "Step Two", "Step One", "Step Two" };
                    string[] expectedSateSequenceAfterApprove = { "Started", "Step One", "Step Two", "Step One", "Step Two", "Step Three", "Step Four" };

                    folderTimelineSilverPart.Content.AssertStateSequence(expectedInitialStates, "Fail : ShowBy-State : States not matching with initial states");
                    // The comment is posted here and then awaited with
                    // WaitUntilCommentIsInCurrentState, instead of a spinner wait, before its
                    // presence is asserted.
                    folderTimelineSilverPart.Footer.AddComment(commentToBeAdded);


                    folderTimelineSilverPart.Content.WaitUntilCommentIsInCurrentState(commentToBeAdded);
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.IsCommentInCurrentSate(commentToBeAdded), "Fail : '" + commentToBeAdded + "' comment is not in current state");

                    // change state by rejecting assignment
                    folderTimelineSilverPart.Content.OpenAction(assignment1Name, "OPEN", true);
                    // Reject button on the assignment form. NonSequentialStatesOnReverseTest
                    // rejects with the same ID, and ShowByTogglesVisibilityTest clicks it as well.
                    SilverButton rejectButtonInAssignmentForm = new SilverButton(pageByPath, "2f6af565-e778-4eb3-a372-005052dbebca");
                    rejectButtonInAssignmentForm.Click();
                    folderTimelineSilverPart.WaitUntilSpinnerGone();

                    // Re-fetched after the reject, so the sequence check starts from a lookup made
                    // after the state change.
                    folderTimelineSilverPart = pageByPath.GetComponentByID<FolderTimelineSilverPart>("d31563ba-8a32-4504-9d09-ee6264d95b49");
                    folderTimelineSilverPart.Content.AssertStateSequence(expectedSateSequenceAfterReject, "Fail : ShowBy-Sequential : States not matching after rejecting first assignment to forwarding flow");

                    // Another spinner wait, before the same assignment is opened again by name for
                    // approval.
                    folderTimelineSilverPart.WaitUntilSpinnerGone();
                    // change state by approving assignment
                    folderTimelineSilverPart.Content.OpenAction(assignment1Name, "OPEN", true);
                    // Approve button, with the same ID AddCommentAndChangeStateTest and
                    // NonSequentialStatesOnReverseTest click to move forward.
                    SilverButton approveButton = new SilverButton(pageByPath, "8b835f9f-ead9-44df-8d1a-bd7eaf343324");
                    approveButton.Click();
                    folderTimelineSilverPart.WaitUntilSpinnerGone();
                    // IsCommentInCurrentSate is called with an extra 0 and negated: after approval
                    // the comment must not be in the current state. IsCommentInState must still
                    // find it under 'Step Two'.
                    FrameworkUnitTestAssertion.Assert(!folderTimelineSilverPart.Content.IsCommentInCurrentSate(commentToBeAdded, 0), "Fail :As state is changed now  '" + commentToBeAdded + "' comment should not be in current state");
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.IsCommentInState("Step Two", commentToBeAdded), "Fail :As state is changed now  '" + commentToBeAdded + "' comment should not be in current state");

                    folderTimelineSilverPart = pageByPath.GetComponentByID<FolderTimelineSilverPart>("d31563ba-8a32-4504-9d09-ee6264d95b49");
                    // Re-fetched once more before the seven-entry check.
                    folderTimelineSilverPart.Content.AssertStateSequence(expectedSateSequenceAfterApprove, "Fail : ShowBy-Sequential : States not matching after approving first assignment to forwarding flow");
                }
                finally
                {
                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });

                }
            });
        }

        /// <summary>
        /// Checks header background, state border and sub-state colours for four states and four
        /// sub-states. It runs first in state mode, then in sequential mode with the same expected
        /// values, so switching mode must not change any colour.
        /// </summary>
        [Test]
        public void StateAndSubStateColorTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string dataLabelToFilter = "TimelineData";

                // EntitiesIconsTest and the first half of MaxStatesModeOnStateTest start the same
                // flow.
                FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("91c01336-2d01-11e8-9bcf-902b34bb47a3", null);
                try
                {
                    HomePage pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));

                    ReportViewerPart reportViewer = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName(dataLabelToFilter);

                    // ***** for 'showBy-State' mode *****

                    FolderTimelineSilverPart folderTimelineSilverPart = pageByPath.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID);
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.IsLoaded(), "Fail : Folder time-line part not loaded");

                    // The header background strings use an alpha of 1, while the border and
                    // sub-state strings end in 255. The RGB parts of each state's header and
                    // border values are the same.
                    String state1Color = "rgba(255, 128, 128, 1)";
                    String state2Color = "rgba(255, 64, 64, 1)";
                    String state3Color = "rgba(144, 0, 0, 1)";
                    String state4Color = "rgba(96, 0, 0, 1)";

                    // Sub-state colours are kept in locals like the header colours, because both
                    // modes reuse them.
                    String subState1Color = "rgba(255, 255, 102, 255)";
                    String subState2Color = "rgba(190, 227, 150, 255)";
                    String subState3Color = "rgba(107, 107, 107, 255)";
                    String subState4Color = "rgba(93, 212, 255, 255)";

                    // Each AssertHeaderBackgroundColor call names the state header, the expected
                    // string and its own message, so a failure names the state and the mode.
                    folderTimelineSilverPart.Content.AssertHeaderBackgroundColor("Step One", state1Color, "Fail : Shown By - State : Background color of 'Step One' header not matching");
                    folderTimelineSilverPart.Content.AssertHeaderBackgroundColor("Step Two", state2Color, "Fail : Shown By - State : Background color of 'Step Two' header not matching");
                    folderTimelineSilverPart.Content.AssertHeaderBackgroundColor("Step Three", state3Color, "Fail : Shown By - State : Background color of 'Step Three' header not matching");
                    folderTimelineSilverPart.Content.AssertHeaderBackgroundColor("Step Four", state4Color, "Fail : Shown By - State : Background color of 'Step Four' header not matching");

                    // Border colours are passed inline. Each one repeats its state's header RGB,
                    // written with the 255 alpha form.
                    folderTimelineSilverPart.Content.AssertStateBorderColor("Step One", "rgba(255, 128, 128, 255)", "Fail : Shown By - State : Border color of 'Step One' state not matching");
                    folderTimelineSilverPart.Content.AssertStateBorderColor("Step Two", "rgba(255, 64, 64, 255)", "Fail : Shown By - State : Border color of 'Step Two' state not matching");
                    folderTimelineSilverPart.Content.AssertStateBorderColor("Step Three", "rgba(144, 0, 0, 255)", "Fail : Shown By - State : Border color of 'Step Three' state not matching");
                    folderTimelineSilverPart.Content.AssertStateBorderColor("Step Four", "rgba(96, 0, 0, 255)", "Fail : Shown By - State : Border color of 'Step Four' state not matching");

                    folderTimelineSilverPart.Content.AssertSubStateColor("Sub Step One", subState1Color, "Fail : Shown By - State : Background color of 'Sub Step One' not matching");
                    folderTimelineSilverPart.Content.AssertSubStateColor("Sub Step Two", subState2Color, "Fail : Shown By - State : Background color of 'Sub Step Two' not matching");
                    folderTimelineSilverPart.Content.AssertSubStateColor("Sub Step Three", subState3Color, "Fail : Shown By - State : Background color of 'Sub Step Three' not matching");
                    folderTimelineSilverPart.Content.AssertSubStateColor("Sub Step Four", subState4Color, "Fail : Shown By - State : Background color of 'Sub Step Four' not matching");

                    // After switching to sequential mode only the spinner is awaited. The same
                    // part object and the same expected strings are used again.
                    folderTimelineSilverPart.Switches.ToggleShowBy(Sections.ShowBy.Sequential);
                    folderTimelineSilverPart.WaitUntilSpinnerGone();

                    folderTimelineSilverPart.Content.AssertHeaderBackgroundColor("Step One", state1Color, "Fail : Shown By - Sequential : Background color of 'Step One' header not matching");
                    folderTimelineSilverPart.Content.AssertHeaderBackgroundColor("Step Two", state2Color, "Fail : Shown By - Sequential : Background color of 'Step Two' header not matching");
                    folderTimelineSilverPart.Content.AssertHeaderBackgroundColor("Step Three", state3Color, "Fail : Shown By - Sequential : Background color of 'Step Three' header not matching");
                    folderTimelineSilverPart.Content.AssertHeaderBackgroundColor("Step Four", state4Color, "Fail : Shown By - Sequential : Background color of 'Step Four' header not matching");

                    folderTimelineSilverPart.Content.AssertStateBorderColor("Step One", "rgba(255, 128, 128, 255)", "Fail : Shown By - Sequential : Border color of 'Step One' state not matching");
                    folderTimelineSilverPart.Content.AssertStateBorderColor("Step Two", "rgba(255, 64, 64, 255)", "Fail : Shown By - Sequential : Border color of 'Step Two' state not matching");
                    folderTimelineSilverPart.Content.AssertStateBorderColor("Step Three", "rgba(144, 0, 0, 255)", "Fail : Shown By - Sequential : Border color of 'Step Three' state not matching");
                    folderTimelineSilverPart.Content.AssertStateBorderColor("Step Four", "rgba(96, 0, 0, 255)", "Fail : Shown By - Sequential : Border color of 'Step Four' state not matching");

                    folderTimelineSilverPart.Content.AssertSubStateColor("Sub Step One", subState1Color, "Fail : Shown By - Sequential : Background color of 'Sub Step One' not matching");
                    folderTimelineSilverPart.Content.AssertSubStateColor("Sub Step Two", subState2Color, "Fail : Shown By - Sequential : Background color of 'Sub Step Two' not matching");
                    folderTimelineSilverPart.Content.AssertSubStateColor("Sub Step Three", subState3Color, "Fail : Shown By - Sequential : Background color of 'Sub Step Three' not matching");
                    folderTimelineSilverPart.Content.AssertSubStateColor("Sub Step Four", subState4Color, "Fail : Shown By - Sequential : Background color of 'Sub Step Four' not matching");
                }
                finally
                {
                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });
                }
            });
        }

        /// <summary>
        /// Adds a To Do assigned to the current user through the portal actions bar. It then checks
        /// the icons drawn for assignment, comment and info entries inside states.
        /// </summary>
        [Test]
        public void EntitiesIconsTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string dataLabelToFilter = "TimelineData";

                // Same flow as StateAndSubStateColorTest, with its record opened through the same
                // row label.
                FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("91c01336-2d01-11e8-9bcf-902b34bb47a3", null);
                try
                {
                    HomePage pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));

                    ReportViewerPart reportViewer = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // Here the row action runs straight after the switch to grid mode, with no
                    // grid spinner wait between them.
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName(dataLabelToFilter);
                    // The ten second portal wait after the action is the only wait before the
                    // timeline is looked up.
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(10.0));

                    FolderTimelineSilverPart folderTimelinePart = pageByPath.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID);
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.IsLoaded(), "Fail : Folder time-line part not loaded");

                    PortalActionsBar portalActionsBar = new PortalActionsBar(pageByPath);
                    // IsActionBarLoadedWithWait is given 5 and asserted before the bar is used.
                    // The timeline spinner is then awaited.
                    FrameworkUnitTestAssertion.Assert(portalActionsBar.ActionBar.IsActionBarLoadedWithWait(5), "Fail: action bar is not loaded. ");
                    folderTimelinePart.WaitUntilSpinnerGone();

                    string assignmentName = "Assignment One";
                    // The 'Add' action is checked and then clicked. The menu, its 'Entity' entry
                    // and the 'To Do (Assigned To Me)' sub action are each asserted before they
                    // are clicked.
                    FrameworkUnitTestAssertion.Assert(portalActionsBar.ActionBar.HasActionByCategory(ActionCategory.Secondary, "Add"), "Fail: 'Add' Action is not displayed on action bar");
                    portalActionsBar.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "Add");

                    ContextMenu actionMenu = new ContextMenu(driver);
                    // IsVisibleWithWait is given 5, so the menu has time to appear before its
                    // entries are read.
                    FrameworkUnitTestAssertion.Assert(actionMenu.IsVisibleWithWait(5), "Fail: action menu is not displayed after clicking on add action ");
                    FrameworkUnitTestAssertion.Assert(actionMenu.HasActionPresent("Entity"), "Fail: 'Entity' Action is not displayed after clicking on 'Add' action. ");
                    actionMenu.ClickOnAction("Entity");
                    FrameworkUnitTestAssertion.Assert(actionMenu.HasSubMenuDialogDisplayed(), "Fail: Sub Action Menu is not displayed after clicking on 'Entity' action. ");
                    FrameworkUnitTestAssertion.Assert(actionMenu.HasSubActionPresent("To Do (Assigned To Me)"), "Fail: 'Comment' Action is not displayed after clicking on 'Entity' action. ");
                    // A portal spinner wait with a three second span comes before the dialog is
                    // wrapped.
                    actionMenu.ClickOnSubAction("To Do (Assigned To Me)");
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(3.0));
                    // This dialog is found by the '.ui-dialog-content' selector, unlike the
                    // '.propertyWindow' one in SearchTest.
                    AddAssignmentDialog addAssignDialog = new AddAssignmentDialog(pageByPath, "To Do (Assigned To Me)", ".ui-dialog-content", false, false);
                    // Title, Save and the dialog's spinner wait are chained on one object, so the
                    // icon checks start only after the save has finished.
                    addAssignDialog.SetAssignmentTitle(assignmentName).Save().WaitUntilSpinnerGone();

                    // assigned to me filter now applied check assignment content and icon
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Content.AssertIconForEntitesInsideState(Sections.Filters.Assignment), "Fail : Icon for assignment is not matching");
                    // AssertIconForEntitesInsideState returns a bool that the outer assertion
                    // checks, one call per kind of entry. The Filters values stand for the kind of
                    // entry here.
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Content.AssertIconForEntitesInsideState(Sections.Filters.Comment), "Fail : Icon for comment is not matching");
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Content.AssertIconForEntitesInsideState(Sections.Filters.Info), "Fail : Icon for Infos is not matching");
                }
                finally
                {
                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });

                }
            });
        }

        /// <summary>
        /// Checks the timestamp on state headers against each record's settings: visible for
        /// 'Default Setting', hidden for 'Non-Default ProcessData'. The two flows, the two passes
        /// and the fresh HomePage per record work as in ShowHideFilterPanelTest.
        /// </summary>
        [Test]
        public void TimeStampOnOffTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string nonDefaultStates = "Non-Default ProcessData";
                string defaultStates = "Default Setting";

                // Both flows run before the try block, so both rows are in the grid when the page
                // opens.
                FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("aa679c0a-213b-11e8-9bce-902b34bb47a3", null);
                flowExecutionStateInstruction = FlowEngine.Start("c830e131-21f8-11e8-9bce-902b34bb47a3", null);
                try
                {
                    HomePage pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);

                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));

                    ReportViewerPart reportViewer = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName(defaultStates);

                    FolderTimelineSilverPart part1 = pageByPath.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID_DEFAULT);
                    FrameworkUnitTestAssertion.Assert(part1.IsLoaded(), "Fail : Folder time line not loaded");
                    // For the default record, IsTimeStampVisibleforStateHeader must return true.
                    FrameworkUnitTestAssertion.Assert(part1.Content.IsTimeStampVisibleforStateHeader(), "Fail : Time stamp is not visible on state even when it is not disabled");

                    pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);

                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));

                    reportViewer = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName(nonDefaultStates);

                    FolderTimelineSilverPart part2 = pageByPath.GetComponentByID<FolderTimelineSilverPart>("d31563ba-8a32-4504-9d09-ee6264d95b49");
                    FrameworkUnitTestAssertion.Assert(part2.IsLoaded(), "Fail : Folder time line not loaded");
                    // Negated: for the non-default record, no timestamp may be shown on the state
                    // headers.
                    FrameworkUnitTestAssertion.Assert(!part2.Content.IsTimeStampVisibleforStateHeader(), "Fail : Time stamp is visible on state even when it is disabled");
                }
                finally
                {
                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });

                }
            });
        }

        /// <summary>
        /// Opens a timeline set up to hide state headers. It checks that the states are still
        /// there, three of them, while no header is drawn and the expand/collapse and sticky mode
        /// icons are absent.
        /// </summary>
        [Test]
        public void StateHeadersHidden()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string defaultStates = "Default Setting";

                // Flow for this test only; its record is opened through the 'Default Setting' row
                // label.
                FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("b532954d-e43e-11e9-9c41-e0d55e923878", null);
                try
                {
                    HomePage pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);

                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));

                    ReportViewerPart reportViewer = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName(defaultStates);

                    // This timeline has its own component ID, which only this test uses.
                    FolderTimelineSilverPart folderTimelinePart = pageByPath.GetComponentByID<FolderTimelineSilverPart>("56201af4-240c-4138-b736-42d7e73c5f62");
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.IsLoaded(), "Fail : Folder time line not loaded");

                    // GetStatesCount and GetStateHeadersCount are read separately. The states
                    // exist without headers, so the counts are expected to be 3 and 0.
                    int statesCount = folderTimelinePart.Content.GetStatesCount();
                    // string.Format puts both the expected and the actual count into the message.
                    // A failure with two states, for example, reads 'Expected count: 3, Actual
                    // count: 2'.
                    FrameworkUnitTestAssertion.Assert(statesCount == 3, string.Format("Fail : Folder time-line expected to have expected number of states, Expected count: {0}, Actual count: {1}", 3, statesCount));

                    int stateHeaderCount = folderTimelinePart.Content.GetStateHeadersCount();
                    FrameworkUnitTestAssertion.Assert(stateHeaderCount == 0, string.Format("Fail : There are state header on folder time-line even when 'Hide State' property is set true, Expected count: {0}, Actual count: {1}", 0, stateHeaderCount));

                    // With headers hidden, the switches may offer neither the expand/collapse icon
                    // nor the sticky mode icon.
                    FrameworkUnitTestAssertion.Assert(!folderTimelinePart.Switches.HasExpandCollapseIcon(), "Folder time-line not expected to have expand collapse icon");
                    FrameworkUnitTestAssertion.Assert(!folderTimelinePart.Switches.HasStickyModeIcon(), "Folder time-line not expected to have sticky mode icon");
                }
                finally
                {
                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });

                }
            });
        }

        /// <summary>
        /// Compares two timelines, one with max states mode off and one with it on. With the mode
        /// off, states stick at the top both when the timeline opens and after switching to state
        /// mode. With it on, states are expanded and none stick at the top, in both views.
        /// </summary>
        [Test]
        public void MaxStatesModeOnStateTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string nonDefaultStates = "TimelineData";
                // The flows in this test start inside the try block, so the finally cleanup also
                // runs if a Start call throws.
                try
                {
                    FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("91c01336-2d01-11e8-9bcf-902b34bb47a3", null);
                    // ************************** maxState Mode OFF   *****************************
                    HomePage pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));

                    ReportViewerPart reportViewer = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName(nonDefaultStates);

                    // The 'off' half uses FOLDERTIMELINE_ID.
                    FolderTimelineSilverPart folderTimelinePart = pageByPath.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID);
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.IsLoaded(), "Fail : Folder time-line part not loaded");

                    // States must already be stuck at the top in the view the timeline opens with.
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Content.NumberOfStateStucked(Sections.TimelineContent.StickPosition.Top) > 0, "Fail : ByState : Max states mode set to OFF, still states are not stacking at top even in default headers mode");
                    // The part is not re-fetched after the toggle. The same part is checked again
                    // after the spinner.
                    folderTimelinePart.Switches.ToggleShowBy(Sections.ShowBy.State);
                    folderTimelinePart.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Content.NumberOfStateStucked(Sections.TimelineContent.StickPosition.Top) > 0, "Fail : ByState : Max states mode set to OFF, still states are not stacking at top even in default headers mode");

                    // ************************** maxState Mode ON   *****************************
                    flowExecutionStateInstruction = FlowEngine.Start("6cfaffe0-3332-11e8-9bd0-902b34bb47a3", null);

                    // A second flow has been started for the 'MaxStates' record, and the page is
                    // opened again. The first half's data is not removed in between, so both rows
                    // are in the grid and the row label picks which record opens.
                    pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));

                    reportViewer = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName("MaxStates");

                    // The 'on' half reads the timeline with the literal ID that the non-default
                    // tests also use.
                    folderTimelinePart = pageByPath.GetComponentByID<FolderTimelineSilverPart>("d31563ba-8a32-4504-9d09-ee6264d95b49");
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.IsLoaded(), "Fail : Folder time-line part not loaded");

                    // With the mode on, states are expected to be expanded as soon as the timeline
                    // opens.
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Content.IsStatesExpanded(), "Fail : ByState : Max states mode set to ON, states are no getting forcefully expanded");
                    folderTimelinePart.Switches.ToggleShowBy(Sections.ShowBy.State);
                    folderTimelinePart.WaitUntilSpinnerGone();
                    // After switching to state mode, nothing may be stuck at the top and the
                    // states must still be expanded.
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Content.NumberOfStateStucked(Sections.TimelineContent.StickPosition.Top) == 0, "Fail : ByState : Max states mode set to ON, states are no getting forcefully expanded");
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Content.IsStatesExpanded(), "Fail : ByState : Max states mode set to ON, states are no getting forcefully expanded");
                }
                finally
                {
                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });
                }

            });
        }

        /// <summary>
        /// Checks that the ShowBy switches are hidden while the flow has only moved forward through
        /// its states. They must become visible once completing an assignment causes a
        /// non-sequential state change.
        /// </summary>
        [Test]
        public void ShowByTogglesVisibilityTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string nonDefaultStates = "TimelineData";
                // AssignmentsInRespectiveState starts the same flow.
                FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("8b659e72-2c0e-11e8-9bcf-902b34bb47a3", null);
                try
                {
                    HomePage pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(10.0));

                    ReportViewerPart reportViewer = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // As in EntitiesIconsTest, no spinner wait separates the switch to grid mode
                    // from the row action.
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName(nonDefaultStates);

                    FolderTimelineSilverPart folderTimelinePart = pageByPath.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID_DEFAULT);
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.IsLoaded(), "Fail : Folder time-line part not loaded");

                    // The switches part must be loaded before the toggles' visibility can be read
                    // from it.
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Switches.IsLoaded(), "Fail : Switches part not loaded");

                    string assignmentName = "Approval Request 1";

                    // before state change
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Switches.IsShowByTogglesHidden(), "Fail : ShowBy toggle (switch) has to be invisible as there are no non-sequential states changes occurred");

                    // change state by completing assignment
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));
                    // A portal spinner wait comes before the form is opened. The button clicked on
                    // the form uses the ID that ChangeStateMultiTimesOnSequence uses to reject.
                    folderTimelinePart.Content.OpenAction(assignmentName, "OPEN", true);
                    SilverButton approveButton = new SilverButton(pageByPath, "2f6af565-e778-4eb3-a372-005052dbebca");
                    approveButton.Click();
                    pageByPath.WaitUntilSpinnerGone();
                    // Re-fetched after the page spinner is gone, so the visibility check starts
                    // from a lookup made after the state change.
                    folderTimelinePart = pageByPath.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID_DEFAULT);
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Switches.IsShowByTogglesVisible(), "Fail : ShowBy toggle (switch) has to be visible as there are non-sequential states changes occurred");
                }
                finally
                {
                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });
                }

            });
        }

        /// <summary>
        /// Opens a separate page on FOLDER_ID that holds its own report viewer and timeline. It
        /// checks that selecting a grid row, without running any action, changes which record the
        /// timeline shows. The expected sequences match DefaultDataOrderTest's state mode for
        /// 'Default Setting' and ByStateBySequentialTest's state mode for 'TimelineData'.
        /// </summary>
        [Test]
        public void FolderIdFromSelectionBusTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("aa679c0a-213b-11e8-9bce-902b34bb47a3", null);
                // Both records' flows are started, so the selection can move from one row to the
                // other.
                flowExecutionStateInstruction = FlowEngine.Start("d7223fc0-268a-11e8-9bce-902b34bb47a3", null);
                try
                {
                    // This page is opened with FOLDER_ID and its own page name, and no portal
                    // spinner wait follows.
                    HomePage pageByPath = new HomePage(driver, FOLDER_ID, "FolderIDFromSelectionBusTestPage");

                    // ************* Guid 1 **************
                    ReportViewerPart reportViewerPart = pageByPath.GetComponentByID<ReportViewerPart>("d863fe24-e180-40cf-8f65-e65c0a500184");
                    // Grid mode is set so that SelectEntity can be reached through the GridView.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    FolderTimelineSilverPart folderTimelineSilverPart = pageByPath.GetComponentByID<FolderTimelineSilverPart>("05a496c5-bb87-4bb5-a903-7ceb549ba0f5");

                    // SelectEntity only selects the row. The timeline on the same page is expected
                    // to follow that selection.
                    reportViewerPart.ReportViewer.GridView.SelectEntity("Default Setting");
                    string[] expectedStateSequence_1 = { "Started", "Work", "Completed" };
                    folderTimelineSilverPart.Content.AssertStateSequence(expectedStateSequence_1, "Fail : ");

                    // ************* Guid 22 **************
                    reportViewerPart.ReportViewer.GridView.SelectEntity("TimelineData");
                    // After the second selection, the part is fetched again and its spinner
                    // awaited before the new sequence is read.
                    folderTimelineSilverPart = pageByPath.GetComponentByID<FolderTimelineSilverPart>("05a496c5-bb87-4bb5-a903-7ceb549ba0f5");
                    folderTimelineSilverPart.WaitUntilSpinnerGone();

                    string[] expectedStateSequence_22 = { "Started", "Step One", "Step Four", "Step Two", "Step Three" };
                    folderTimelineSilverPart.Content.AssertStateSequence(expectedStateSequence_22, "Fail : ");

                }
                finally
                {
                    // The cleanup is the same as in the other tests and deletes by
                    // PROCESS_DATA_FOLDER.
                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });

                }
            });
        }

        /// <summary>
        /// Works with a timeline that lists states newest first. It rejects and then approves the
        /// same assignment, and checks the non-sequential markers and the final state list. The
        /// first list, Step Two, Step One, Started, is the flow's order reversed.
        /// </summary>
        [Test]
        public void NonSequentialStatesOnReverseTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string dataLabelToFilter = "TimelineData";
                // The timeline ID is held in a local, so the lookups before and after the state
                // changes use the same value.
                string folderTimelineId = "d31563ba-8a32-4504-9d09-ee6264d95b49";

                FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("f575a120-38a4-11e8-9bd0-902b34bb47a3", null);
                try
                {
                    HomePage pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);

                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));

                    ReportViewerPart reportViewer = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName(dataLabelToFilter);

                    FolderTimelineSilverPart folderTimelinePart = pageByPath.GetComponentByID<FolderTimelineSilverPart>(folderTimelineId);
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.IsLoaded(), "Fail : Folder time-line part not loaded");

                    string assignment1Name = "Approval Request 1";
                    // Both arrays are newest first. The second one is checked at the end, after
                    // the approval step.
                    string[] expectedInitialStates = { "Step Two", "Step One", "Started" };
                    string[] expectedSateSequenceAfterReject = { "Step Four", "Step Three", "Step Two", "Step One", "Started" };

                    folderTimelinePart.Content.AssertStateSequence(expectedInitialStates, "Fail : ShowBy-State : States not matching with initial states");

                    // change state by rejecting assignment
                    folderTimelinePart.Content.OpenAction(assignment1Name, "OPEN", true);
                    // Reject button ID shared with ChangeStateMultiTimesOnSequence.
                    SilverButton rejectButtonInAssignmentForm = new SilverButton(pageByPath, "2f6af565-e778-4eb3-a372-005052dbebca");
                    rejectButtonInAssignmentForm.Click();
                    // The page spinner is given ten seconds, and the timeline spinner is awaited,
                    // before the markers are read.
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(10.0));
                    folderTimelinePart.WaitUntilSpinnerGone();
                    string assertionMessage = "Fail : Non sequential state change is not matching after rejecting '" + assignment1Name + " assignment'";
                    // After the reject, 'Step Two' is expected at index 0 as from 'Step One' and
                    // at index 1 as to 'Step One'. 'Step One' is expected at index 0 as to 'Step
                    // Two'.
                    folderTimelinePart.Content.AssertNonSequentialState("Step Two", 0, "Step One", Sections.TimelineContent.ChangeState.From, assertionMessage);
                    folderTimelinePart.Content.AssertNonSequentialState("Step Two", 1, "Step One", Sections.TimelineContent.ChangeState.To, assertionMessage);
                    folderTimelinePart.Content.AssertNonSequentialState("Step One", 0, "Step Two", Sections.TimelineContent.ChangeState.To, assertionMessage);

                    folderTimelinePart.WaitUntilSpinnerGone();
                    // Notifications are closed before the assignment is opened again for approval.
                    pageByPath.CheckAndCloseNotification(2);
                    // change state by approving assignment
                    folderTimelinePart.Content.OpenAction(assignment1Name, "OPEN", true);
                    SilverButton approveButton = new SilverButton(pageByPath, "8b835f9f-ead9-44df-8d1a-bd7eaf343324");
                    approveButton.Click();
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(10.0));
                    folderTimelinePart.WaitUntilSpinnerGone();
                    assertionMessage = "Fail : Non sequential state change is not matching after approving '" + assignment1Name + "' assignment";
                    // After approval, a new marker is expected on 'Step Three', from 'Step Two'.
                    // The three markers from the reject step are checked again.
                    folderTimelinePart.Content.AssertNonSequentialState("Step Three", 0, "Step Two", Sections.TimelineContent.ChangeState.From, assertionMessage);
                    folderTimelinePart.Content.AssertNonSequentialState("Step Two", 0, "Step One", Sections.TimelineContent.ChangeState.From, assertionMessage);
                    folderTimelinePart.Content.AssertNonSequentialState("Step Two", 1, "Step One", Sections.TimelineContent.ChangeState.To, assertionMessage);
                    folderTimelinePart.Content.AssertNonSequentialState("Step One", 0, "Step Two", Sections.TimelineContent.ChangeState.To, assertionMessage);

                    // Re-fetched before the final list, which should read Step Four, Step Three,
                    // Step Two, Step One, Started.
                    folderTimelinePart = pageByPath.GetComponentByID<FolderTimelineSilverPart>(folderTimelineId);
                    folderTimelinePart.Content.AssertStateSequence(expectedSateSequenceAfterReject, "Fail : ShowBy-State : States not matching after approving first assignment to forwarding flow");
                }
                finally
                {
                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });

                }
            });
        }

        [Test]
        public void SearchingWithAccountPermissionTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string nonDefaultStates = "TimelineData";
                // The account text includes the leading '@' and is passed as is to AccountSearch.
                string account = "@admin";

                FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("b803168a-2771-11e8-9bce-902b34bb47a3", null);
                try
                {
                    HomePage pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));

                    ReportViewerPart reportViewer = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName(nonDefaultStates);

                    FolderTimelineSilverPart folderTimelineSilverPart = pageByPath.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID_DEFAULT);
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.IsLoaded(), "Fail : Folder time-line part not loaded");

                    pageByPath.CheckAndCloseNotification(5);
                    // AccountSearch is given '@admin'. HasAccountPermissionByState then looks
                    // under 'Completed' for 'ADMINISTRATOR ACCOUNT' at index 0.
                    folderTimelineSilverPart.Footer.AccountSearch(account);
                    folderTimelineSilverPart.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(folderTimelineSilverPart.Content.HasAccountPermissionByState("Completed", "ADMINISTRATOR ACCOUNT", 0), "Fail : Account permission info not found after adding comment by @admin account");

                    // A search for 'Sub-Comment' is expected to keep only the comment with that
                    // text, so the two plain 'Comment' entries drop out. Clearing the search
                    // brings all three back in the same order.
                    string[] expectedComment = { "Sub-Comment", "Comment", "Comment" };
                    string[] expectedSearchedComment = { "Sub-Comment" };
                    folderTimelineSilverPart.Content.AssertExpectedComments(expectedComment, "Expected comments after clearing search are not matching with actual comments");
                    folderTimelineSilverPart.Header.ClickOnSearchIcon();
                    folderTimelineSilverPart.Header.Search("Sub-Comment");
                    folderTimelineSilverPart.WaitUntilSpinnerGone();
                    folderTimelineSilverPart.Content.AssertExpectedComments(expectedSearchedComment, "Expected comments after search are not matching with actual comments");
                    // Notifications are closed before the search is cleared.
                    pageByPath.CheckAndCloseNotification(5);
                    folderTimelineSilverPart.Header.ClearSearch();
                    folderTimelineSilverPart.WaitUntilSpinnerGone();

                    folderTimelineSilverPart.Content.AssertExpectedComments(expectedComment, "Expected comments after clearing search are not matching with actual comments");
                    // After switching to sequential mode, the search icon is clicked again before
                    // searching, so the search bar is opened anew.
                    folderTimelineSilverPart.Switches.ToggleShowBy(Sections.ShowBy.Sequential);
                    folderTimelineSilverPart.WaitUntilSpinnerGone();

                    folderTimelineSilverPart.Header.ClickOnSearchIcon();
                    folderTimelineSilverPart.Header.Search("Sub-Comment");
                    folderTimelineSilverPart.WaitUntilSpinnerGone();
                    folderTimelineSilverPart.Content.AssertExpectedComments(expectedSearchedComment, "Expected comments after search are not matching with actual comments");
                    folderTimelineSilverPart.Header.ClearSearch();
                    folderTimelineSilverPart.WaitUntilSpinnerGone();
                    folderTimelineSilverPart.Content.AssertExpectedComments(expectedComment, "Expected comments after clearing search are not matching with actual comments");
                }
                finally
                {
                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });
                }

            });
        }

        /// <summary>
        /// Checks that assignments are listed under the state they belong to. Before approval,
        /// 'Approval Request 1' is under 'Step Two'. After approval, 'Approval Request 2' is under
        /// 'Step Four' and 'Approval Request 1' stays under 'Step Two'. HasAssignment is called
        /// with true for the open ones and with false for the one just approved.
        /// </summary>
        public void AssignmentsInRespectiveState()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string dataLabelToFilter = "TimelineData";

                // Same flow and 'TimelineData' row as ShowByTogglesVisibilityTest, shown through
                // FOLDERTIMELINE_ID_DEFAULT.
                FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("8b659e72-2c0e-11e8-9bcf-902b34bb47a3", null);
                try
                {
                    HomePage pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));

                    ReportViewerPart reportViewer = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName(dataLabelToFilter);

                    FolderTimelineSilverPart folderTimelinePart = pageByPath.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID_DEFAULT);
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.IsLoaded(), "Fail : Folder time-line part not loaded");

                    string assignment1Name = "Approval Request 1";
                    string assignment2Name = "Approval Request 2";

                    folderTimelinePart.WaitUntilSpinnerGone();
                    // Before approval, 'Approval Request 1' must be found under 'Step Two' with
                    // the flag set to true.
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Content.HasAssignment("Step Two", assignment1Name, true), "Fail : '" + assignment1Name + "' expected to be in 'Step Two' state");

                    folderTimelinePart.WaitUntilSpinnerGone();
                    // change state by approving assignment
                    folderTimelinePart.Content.OpenAction(assignment1Name, "OPEN", true);
                    // Approve button ID shared with the other approval steps in this fixture.
                    SilverButton approveButton = new SilverButton(pageByPath, "8b835f9f-ead9-44df-8d1a-bd7eaf343324");
                    approveButton.Click();
                    folderTimelinePart.WaitUntilSpinnerGone();
                    pageByPath.CheckAndCloseNotification(5);
                    // Re-fetched after the spinner and notification steps, so the checks start
                    // from a lookup made after the state change.
                    folderTimelinePart = pageByPath.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID_DEFAULT);

                    // The second request must now be under 'Step Four', and the first must still
                    // be under 'Step Two', this time with the flag set to false.
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Content.HasAssignment("Step Four", assignment2Name, true), "Fail :'" + assignment2Name + "' expected to be in 'Step Four' state");
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Content.HasAssignment("Step Two", assignment1Name, false), "Fail : Completed assignment '" + assignment1Name + "' is expected to be in 'Step Two' state");
                }
                finally
                {
                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });

                }

            });
        }

        /// <summary>
        /// Completes three assignments one after another, each found in the next state, and checks
        /// where each appears before and after completion. It opens the record by selecting the
        /// 'ProcessViewData' row and running the preview panel's 'View' action, not a row default
        /// action. It also checks the tooltip on an assignment's author.
        /// </summary>
        [Test]
        public void AssignmentCompletionOnVariousState()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Flow for this test only, started before the try block.
                FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("3005aa3b-7e0a-11e9-b1ab-e0d55e9239a6", null);
                try
                {
                    HomePage pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(10.0));

                    ReportViewerPart reportViewer = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // The grid view and its data are asserted as loaded before a row is selected,
                    // because this path selects the row instead of running its default action.
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer data not loaded with defualt grid view.");
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsDataLoaded(), "Fail: Report data is not loaded.");

                    reportViewer.ReportViewer.GridView.SelectEntity("ProcessViewData");
                    // RunAction('View') on the report's preview action panel opens the timeline
                    // for the selected row, and the portal spinner wait covers that load.
                    reportViewer.ReportViewer.ReportPreviewActionPanel.RunAction("View");
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(10.0));

                    FolderTimelineSilverPart folderTimelinePart = pageByPath.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID);
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.IsLoaded(), "Fail : Folder timeline is not loaded after clicking on process view.");

                    // The first assignment must be under 'Started' before anything else is
                    // checked.
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Content.HasAssignment("Started", "First Assignment"), "Fail: On folder timeline, current 'First Assignment' is not present under 'Started' state.");

                    // Hovering over the author of 'First Assignment' under 'Started' must show a
                    // tooltip.
                    folderTimelinePart.Content.HoverOnAssignmentAuthor("Started", "First Assignment");
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Content.HasToolTipDisplayed(), "Fail: Tool-tip is not displayed, when hovering on First Assignment's author name.");
                    // The expected tooltip text is the current user's email address, read from
                    // UserContextHolder.
                    folderTimelinePart.Content.AssertToolTipText(UserContextHolder.GetCurrent().GetAccount().EmailAddress, "Fail: Tool-tip text is not matching with expected text, when hovering on First Assignment's author name.");

                    // Complete assignment
                    folderTimelinePart.Content.OpenAction("First Assignment", "OPEN", true);
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(10.0));
                    // Next button on the assignment form, found by component ID and checked as
                    // displayed before it is clicked. The same ID is used for all three
                    // completions.
                    SilverButton nextButton = new SilverButton(pageByPath, "083d569e-12b0-4b12-ade0-e4ecd4b5bc98");
                    FrameworkUnitTestAssertion.Assert(nextButton.IsDisplayed, "Fail: Next button is not visible on form when clicked on 'OPEN' action of Assignment. ");
                    nextButton.Click();
                    pageByPath.WaitUntilSpinnerGone();

                    // After completion, HasAssignment with false expects 'First Assignment' still
                    // under 'Started'.
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Content.HasAssignment("Started", "First Assignment", false), "Fail: On folder timeline, completed 'First Assignment' is not present under 'Started' state.");
                    // The next assignment is expected as open in the next state.
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Content.HasAssignment("First", "Second Assignment"), "Fail: On folder timeline, current 'Second Assignment' is not present under 'First' state.");

                    // Complete assignment
                    folderTimelinePart.Content.OpenAction("Second Assignment", "OPEN", true);
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(10.0));
                    nextButton = new SilverButton(pageByPath, "083d569e-12b0-4b12-ade0-e4ecd4b5bc98");
                    FrameworkUnitTestAssertion.Assert(nextButton.IsDisplayed, "Fail: Next button is not visible on form when clicked on 'OPEN' action of Assignment. ");
                    nextButton.Click();
                    pageByPath.WaitUntilSpinnerGone();

                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Content.HasAssignment("First ", "Second Assignment", false), "Fail: On folder timeline, completed 'Second Assignment' is not present under 'First ' state.");
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Content.HasAssignment("Second ", "Third Assignment"), "Fail: On folder timeline, current 'Third Assignment' is not present under 'Second ' state.");

                    // Complete assignment
                    folderTimelinePart.Content.OpenAction("Third Assignment", "OPEN", true);
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(10.0));
                    nextButton = new SilverButton(pageByPath, "083d569e-12b0-4b12-ade0-e4ecd4b5bc98");
                    FrameworkUnitTestAssertion.Assert(nextButton.IsDisplayed, "Fail: Next button is not visible on form when clicked on 'OPEN' action of Assignment. ");
                    nextButton.Click();
                    pageByPath.WaitUntilSpinnerGone();

                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Content.HasAssignment("Second ", "Third Assignment", false), "Fail: On folder timeline, completed 'Third Assignment' is not present under 'Second ' state.");

                    // After the last completion, the view scrolls to the 'Completed' state.
                    folderTimelinePart.Content.ScrollToStateContent("Completed");
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Content.IsStateExpanded("Completed"), "Fail: After clicking on header, 'Completed' state is not expanded.");
                    // The 'Completed' state is expected to be expanded and to hold the '100%
                    // Complete' comment.
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Content.IsCommentInState("Completed ", "100% Complete"), "Fail: On folder timeline, 'Completed' state does not has expected comment , expected comment as '100% Complete'");
                }
                finally
                {
                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });

                }
            });
        }

        /// <summary>
        /// Adds a To Do through the action bar's menu, assigns it to the 'Administrators' group
        /// with the pick dialog, and checks that the timeline shows it with that group as assignee.
        /// The created assignment is found through the assignment service, so its ID is known to
        /// the cleanup.
        /// </summary>
        [Test]
        public void CheckForAssignedToGroupName()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // assignmentID is filled only when the created To Do is found through the
                // assignment service. The finally block passes whatever value it holds to the
                // assignment delete.
                string userInfoID = string.Empty;
                string assignmentID = string.Empty;
                try
                {
                    // The flow for this test starts inside the try block.
                    FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("83f1e2fe-be82-11e4-8d7c-005056c00008", null);
                    HomePage pageByPath = new HomePage(driver, PROCESS_DATA_FOLDER, PAGE_NAME);
                    pageByPath.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));

                    ReportViewerPart reportViewer = pageByPath.GetComponentByID<ReportViewerPart>(DEFAULT_REPORT_VIEWER_ID);
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();

                    // 'Persistent Folder' is the row for this flow's record, and its timeline must
                    // already show 'comment name' in the current state.
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName("Persistent Folder");

                    FolderTimelineSilverPart folderTimelinePart = pageByPath.GetComponentByID<FolderTimelineSilverPart>(FOLDERTIMELINE_ID);
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.IsLoaded(), "Fail : Folder time line not loaded");
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Content.IsCommentInCurrentSate("comment name"), "Fail: Comment name added from flow not found.");

                    pageByPath.WaitUntilSpinnerGone();
                    // The action bar is fetched by DEFAULT_ACTION_BAR_ID after the page spinner is
                    // gone. Its Secondary 'All' action opens the menu walked below.
                    ActionsBar actionBar = pageByPath.GetComponentByID<ActionsBar>(DEFAULT_ACTION_BAR_ID);
                    actionBar.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");

                    ContextMenu actionMenu = new ContextMenu(driver);
                    // HoverOnAction and HoverOnSubAction return the menu. The chain hovers 'Add',
                    // then 'Entity', and clicks 'To Do' in its sub-category.
                    actionMenu.HoverOnAction("Add").HoverOnSubAction("Entity").ClickOnSubCategoryAction("To Do");

                    PropertyGridDialog addToDoDialog = new PropertyGridDialog(pageByPath, "Add To Do", true, true);
                    // IsColumnPropertyEditorDialog is set before any editor is fetched from the
                    // dialog's property grid.
                    addToDoDialog.IsColumnPropertyEditorDialog = true;

                    StringEditor taskNameEditor = addToDoDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Name");
                    taskNameEditor.Text = "abc";

                    ComboEditor typeOfAssignee = addToDoDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Type of Assignee");
                    // The dropdown is opened before 'Group' is selected, and the 'Assign To Group'
                    // editor is fetched only after that choice.
                    typeOfAssignee.ClickOnDropDownButton();
                    typeOfAssignee.SelectItem("Group");

                    SelectElementRegistrationEditor assignToGroup = addToDoDialog.PropertyGrid.GetEditorByDataLabel<SelectElementRegistrationEditor>("Assign To Group");
                    assignToGroup.ClickOnEntityAction(EntityAction.Pick);

                    // The pick dialog steps run in order: search, submit, check that the node is
                    // visible, click it, check that it is the selected node, pick, then check that
                    // the dialog closed.
                    PickEntityDialog pickEntityDialog = new PickEntityDialog(pageByPath, "Pick Entity");
                    string activeGroupName = "Administrators";
                    pickEntityDialog.Searchbox.Text = activeGroupName;
                    pickEntityDialog.Searchbox.Submit();
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible(activeGroupName), "Fail: '" + activeGroupName + "' is not visible after searching for '" + activeGroupName + "' on pick entity dialog. ");
                    pickEntityDialog.TreeView.Click(activeGroupName);
                    // The message includes both the expected node and the actual SelectedNode,
                    // which is read again to build the message.
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.SelectedNode == activeGroupName, "Fail: Not getting expected entity as selected on pick entity dialog, after clicking on it, " +
                        "expected '" + activeGroupName + "' as selcected but getting '" + pickEntityDialog.TreeView.SelectedNode + "'.");
                    pickEntityDialog.ClickOnPickButton();
                    pageByPath.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.IsDialogClosed(), "Fail: After clicking on sumbit button PickEntityDialog does not get closed");

                    // Submitting the property grid must close the Add To Do dialog. The timeline
                    // spinner is then awaited before the assignment is looked for.
                    addToDoDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(addToDoDialog.IsDialogClosed(), "Fail: After clicking on sumbit button Add TO Do does not get closed");
                    folderTimelinePart.WaitUntilSpinnerGone();

                    // The assignment is looked up by name among the current user's assignments.
                    // FirstOrDefault takes the first one named 'abc', or null when none matches.
                    Assignment newlyCreatedTask = AssignmentService.Instance.GetMyAssignments(UserContextHolder.GetCurrent())
                        .FirstOrDefault((Assignment t) => t.EntityName == "abc");

                    // The ID is taken before the timeline assertions, so the cleanup receives it
                    // even when those assertions fail.
                    assignmentID = (newlyCreatedTask != null) ? newlyCreatedTask.AssignmentId : string.Empty;

                    // HasAssignment must find 'abc' on the timeline. HasAssignmentAssignTo then
                    // checks that it is assigned to the group chosen in the pick dialog.
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Content.HasAssignment("abc"), "Fail: Unable to find assignment with name as 'abc' on the timeline");
                    FrameworkUnitTestAssertion.Assert(folderTimelinePart.Content.HasAssignmentAssignTo("abc", activeGroupName), "Fail: Unable to find assignment with assign to 'Administrators' on the timeline");
                }
                finally
                {
                    // The created assignment is deleted by its ID, with true passed through to
                    // ORM.Delete, before the folders are removed.
                    ORM<Assignment> Orm32 = new ORM<Assignment>();
                    Orm32.Delete(assignmentID, true);

                    ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ORM3 = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    ORM3.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, PROCESS_DATA_FOLDER) });
                }

            });
        }

        /// <summary>
        /// Writes the entity summaries of a folder, found by its name, as JSON to a text file named
        /// after fileName in a fixed capture directory.
        /// </summary>
        private void FolderSummary(string processFolder, string fileName)
        {
            ORM<TorveNor.ServiceLayer.Services.Folder.Folder> folderOrm = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
            // Fetches the folders whose entity_name equals processFolder, with both flags passed
            // as false.
            var folder = folderOrm.Fetch(new WhereCondition[]
         {
                    new FieldWhereCondition("entity_name", QueryMatchType.Equals, processFolder)
         }, false, false);

            // Takes the first match. If no folder has that name, FirstOrDefault returns null and
            // reading FolderID throws a NullReferenceException.
            string folderId = folder.FirstOrDefault().FolderID;
            // The summaries are read in the current user's context for the found folder ID.
            var folderEntitySummaryData = FolderService.Instance.GetFolderEntitySummaries(UserContextHolder.GetCurrent(), folderId);
            // Serialized with Json.NET's default settings.
            string json = JsonConvert.SerializeObject(folderEntitySummaryData);
            // File.WriteAllText creates the file, or overwrites one with the same name. The
            // directory must already exist, otherwise the call throws a
            // DirectoryNotFoundException.
            File.WriteAllText(@"C:\TestScreenCaptures\FolderTimeline\" + fileName + ".txt", json);
        }
    }
}
