/*
 * Browser test, run through Selenium, of the horizontal folder timeline part on one folder's page.
 * It starts a flow, opens the "List" page, switches a report viewer to grid mode, and runs a
 * default action from the grid. It then checks part types, visibility, enabled state, titles,
 * title bars, help message and timeline states across eight configured instances. A finally block
 * deletes the Folder records whose entity_folder_id equals FOLDERID, whether or not the assertions
 * pass.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Folders;
using JaltaTec.UnitTests.Web.PageModels.PageControls.GraphicalComponents;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using TorveNor.Design.Flow;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Folders
{
    [TestFixture]
    [FrameworkUnitTestCategory("Page Controls")]
    public class HorizontalFolderTimelinePartTest
    {
        /// <summary>
        /// The same value is used in two places: it is passed to HomePage to open the page, and it
        /// is the entity_folder_id matched by the cleanup delete.
        /// </summary>
        private const string FOLDERID = "0fb1ea51-c877-11e8-b125-e0d55e9239a6";

        /// <summary>
        /// Runs once before the test, so the Selenium configuration check comes before any browser
        /// session the test starts.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicPropertyTest()
        {
            // The report viewer and all eight timeline parts are looked up on this page.
            var pageName = "List";
            // Uses RunTest rather than LoginUserAndRunTest, so this callback runs without the
            // login step the compact tag tests use.
            WebTestRunner.RunTest(driver =>
            {
                // The flow is started before the try block. Its returned state is not read by any
                // later step or assertion.
                FlowExecutionStateInstruction state = FlowEngine.Start("d22852d9-c7b4-11e8-b125-e0d55e9239a6");
                try
                {
                    var homePage = new HomePage(driver, FOLDERID, pageName);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    // Grid mode is set and its spinner awaited before the grid action runs,
                    // because RunDefaultActionByName is called on the grid view.
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    // Runs the "ProcessView" default action from the grid. All timeline lookups
                    // below happen after this step.
                    reportViewer.ReportViewer.GridView.RunDefaultActionByName("ProcessView");

                    HorizontalFolderTimelinePart horizontalTimelineAsBaseContent = homePage.GetComponentByID<HorizontalFolderTimelinePart>("57e0cde0-bb21-4f09-bc4f-c29057f2b7a0");
                    HorizontalFolderTimelinePart horizontalTimelineAsContainer = homePage.GetComponentByID<HorizontalFolderTimelinePart>("5b6abdd7-9ecf-4493-9e0d-eefbc8f4502c");
                    HorizontalFolderTimelinePart horizontalTimelineAsChild = homePage.GetComponentByID<HorizontalFolderTimelinePart>("0e61c41b-59ca-4ed1-ac83-d92139fd3068");
                    HorizontalFolderTimelinePart horizontalTimelineAsChromeless = homePage.GetComponentByID<HorizontalFolderTimelinePart>("f2527b09-1720-4ed5-bf1e-5cf514dcfbc0");
                    HorizontalFolderTimelinePart horizontalTimelineAsHidden = homePage.GetComponentByID<HorizontalFolderTimelinePart>("1f31449c-3de6-4d4a-bea8-5827c41c1f28");

                    HorizontalFolderTimelinePart horizontalTimelineWithSmallTitleBar = homePage.GetComponentByID<HorizontalFolderTimelinePart>("d278e403-3df2-484c-9e5b-461efb37cf9f");
                    HorizontalFolderTimelinePart horizontalTimelineWithBigTitleBar = homePage.GetComponentByID<HorizontalFolderTimelinePart>("b73adac7-9616-4f40-91a6-c27070b77549");
                    HorizontalFolderTimelinePart horizontalTimelineWithHiddenTitleBar = homePage.GetComponentByID<HorizontalFolderTimelinePart>("3e140b44-75ac-4c03-ac86-ca3ea2d56c9e");

                    // Each instance must report the part type it was configured with: BaseContent,
                    // Container, Child or Chromeless.
                    FrameworkUnitTestAssertion.Assert(horizontalTimelineAsBaseContent.IsPartTypeMatching("BaseContent"), "Fail: Part type is not matched with Expected Part type on horizontalTimelineAsBaseContent. ");
                    FrameworkUnitTestAssertion.Assert(horizontalTimelineAsContainer.IsPartTypeMatching("Container"), "Fail: Part type is not matched with Expected Part type on horizontalTimelineAsContainer. ");
                    FrameworkUnitTestAssertion.Assert(horizontalTimelineAsChild.IsPartTypeMatching("Child"), "Fail: Part type is not matched with Expected Part type on horizontalTimelineAsChild.");
                    FrameworkUnitTestAssertion.Assert(horizontalTimelineAsChromeless.IsPartTypeMatching("Chromeless"), "Fail: Part type is not matched with Expected Part type on horizontalTimelineAsChromeless.");

                    FrameworkUnitTestAssertion.Assert(horizontalTimelineAsBaseContent.IsVisible, "Fail: horizontalTimelineAsBaseContent is not visible, even after making its 'initially visible' property as true");
                    FrameworkUnitTestAssertion.Assert(!horizontalTimelineAsHidden.IsVisible, "Fail: horizontalTimelineAsHidden is visible, even after making its 'initially visible' property as false");
                    // The Child instance is the one configured as not enabled, which its expected
                    // title checked below also states.
                    FrameworkUnitTestAssertion.Assert(!horizontalTimelineAsChild.IsEnable, "Fail: horizontalTimelineAsChild is enable, even after making its 'initially enable' property as false");
                    FrameworkUnitTestAssertion.Assert(horizontalTimelineAsChromeless.IsEnable, "Fail: horizontalTimelineAsChromeless is not enable, even after making its 'initially enable' property as true");

                    FrameworkUnitTestAssertion.Assert(horizontalTimelineAsBaseContent.Header.Title == "Horizontal Folder Timeline As BaseContent With Help Message",
                        "Fail: Title of horizontalTimelineAsBaseContent is not matching to expected title, expected " +
                        "'Horizontal Folder Timeline As BaseContent With Help Message' and actual is '" + horizontalTimelineAsBaseContent.Header.Title + "'. ");
                    FrameworkUnitTestAssertion.Assert(horizontalTimelineAsChild.Header.Title == "Horizontal Folder Timeline As Child And Not Enable",
                        "Fail Title of horizontalTimelineAsContainer is not matching to expexted title. expected " +
                        "'Horizontal Folder Timeline As Child And Not Enable' and actual is '" + horizontalTimelineAsChild.Header.Title + "'. ");

                    // Title bar checks cover two settings, hidden versus shown and small versus
                    // large. The small-title-bar instance is checked both as shown and as small.
                    FrameworkUnitTestAssertion.Assert(horizontalTimelineWithHiddenTitleBar.Header.IsTitleBarHidden,
                        "Fail: TitleBar on horizontalTimelineWithHiddenTitleBar is visible, even after passing yes to its 'Hide TitleBar' property.");
                    FrameworkUnitTestAssertion.Assert(!horizontalTimelineWithSmallTitleBar.Header.IsTitleBarHidden,
                        "Fail: TitleBar on horizontalTimelineWithSmallTitleBar is not visible, even after passing no to its 'Hide TitleBar' property.");
                    FrameworkUnitTestAssertion.Assert(!horizontalTimelineWithBigTitleBar.Header.IsTitleBarSmall,
                        "Fail: TitleBar on horizontalTimelineWithBigTitleBar is small, even after passing no to its 'Use Small TitleBar' property.");
                    FrameworkUnitTestAssertion.Assert(horizontalTimelineWithSmallTitleBar.Header.IsTitleBarSmall,
                        "Fail: TitleBar on horizontalTimelineWithSmallTitleBar is not small, even after passing yes to its 'Use Small TitleBar' property.");

                    // AssertTitleBarStyle makes its own assertion for the given style instead of
                    // returning a flag to wrap.
                    horizontalTimelineWithSmallTitleBar.Header.AssertTitleBarStyle(TitleBarStyle.Small);
                    horizontalTimelineWithBigTitleBar.Header.AssertTitleBarStyle(TitleBarStyle.Large);
                    
                    FrameworkUnitTestAssertion.Assert(horizontalTimelineAsBaseContent.HelpMessage == WebTestConstants.HelpMessage,
                        "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + horizontalTimelineAsBaseContent.HelpMessage + "'");
                    // The expected count of 6 must match the six names passed to AssertStates
                    // below, so changing the configured states means updating both checks.
                    FrameworkUnitTestAssertion.Assert(horizontalTimelineAsBaseContent.HorizontalTimeline.GetNumberOfStates() == 6,
                        $"Fail: Not showing expected number of states on horizontalTimelineAsBaseContent. Expected '6' but getting '{horizontalTimelineAsBaseContent.HorizontalTimeline.GetNumberOfStates()}' ");
                    horizontalTimelineAsBaseContent.HorizontalTimeline.AssertStates("Fail : State Names on horizontalTimelineAsBaseContent is not matching.",
                       "Started", "Assigned", "In Development", "Completed", "Tested", "Closed");
                    // The expected active state, "Closed", is the last of the six listed states.
                    FrameworkUnitTestAssertion.Assert(horizontalTimelineAsBaseContent.HorizontalTimeline.GetActiveState() == "Closed",
                        "Fail: Not matching expected active state from the states shown on horizontalTimelineAsBaseContent. Expected 'Closed' but getting '" + horizontalTimelineAsBaseContent.HorizontalTimeline.GetActiveState() + "' ");
                }
                finally
                {
                    // Being in finally, this delete runs even when an assertion above throws. It
                    // removes every Folder record matching FOLDERID, not only one.
                    var orm = new ORM<Folder>();
                    orm.Delete(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, FOLDERID));
                }
            });
        }
    }
}
