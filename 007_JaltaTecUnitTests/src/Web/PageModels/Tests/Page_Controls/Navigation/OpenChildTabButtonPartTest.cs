/*
 * Two NUnit tests drive a browser session through WebTestRunner.RunTest, each opening a named page
 * in the folder given by FOLDER_ID and fetching controls on it by fixed component IDs.
 * PropertyTest reads styling, visibility, enablement, text, help message, alignment, title bar and
 * part type from a set of buttons, each configured for one property, and asserts each result.
 * BasicTest sets three report viewers to grid mode, clicks the open-child-tab button, moves to the
 * new window and checks its PageId URL parameter and the rows its viewers received. It then goes
 * back to the main window, selects a different row and checks that the listener follows. Finally
 * it returns to the child window to check that its own selection stayed on the first row. After
 * each window switch, the viewers are fetched again and set to grid mode before any assertion
 * reads them.
 */
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using Welnotec.Components;
using OpenQA.Selenium.Remote;
using System;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Navigation;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.PageControls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Navigation
{
    /// <summary>
    ///     This class is the test file for OpenChildTabButtonPart Control. 
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Navigation Controls")]
    [TestFixture]
    public class OpenChildTabButtonPartTest : BaseUnitTest
    {
        #region CONSTANTS

        // Constant holding the folder id for OpenChildTabButtonPartTest test case.
        private const string FOLDER_ID = "798c623c-168d-11ea-9ca5-902b34b3f4ae";

        #endregion Constants

        #region TESTS

        /// <summary>
        /// Use: This test case verifies the behavior of OpenChildTabButtonPart control related to 'Label Part' section of its configuration.
        /// </summary>
        [Test]
        public void PropertyTest()
        {
            // The lambda receives the driver from WebTestRunner.RunTest, and every lookup and
            // assertion inside it uses that one browser session.
            WebTestRunner.RunTest((driver) =>
            {
                // The page name "PropertyTestPage" selects which page in FOLDER_ID is opened, and
                // the component IDs below are looked up on it.
                HomePage homePage = new HomePage(driver, FOLDER_ID, "PropertyTestPage");
                // Waits up to 10 seconds for the portal spinner before any component lookup, so
                // the controls are fetched from a loaded page.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                //----------------------------------------------------------------
                //          Load all references
                //----------------------------------------------------------------
                OpenChildTabButtonPart buttonWithCustomCssPart   = homePage.GetComponentByID<OpenChildTabButtonPart>("82ef8647-a524-4646-a426-1a67a23e063d");
                // Each button is configured with one property value that the others lack, and each
                // assertion below targets the button whose variable name matches the property it
                // checks.
                OpenChildTabButtonPart buttonWithDefaultCssPart  = homePage.GetComponentByID<OpenChildTabButtonPart>("822183ab-2b35-4207-8607-307428073aa0");
                OpenChildTabButtonPart buttonWithDisableCssPart  = homePage.GetComponentByID<OpenChildTabButtonPart>("6daa0629-01fa-4cc0-9939-5dcbb4bbadf5");
                OpenChildTabButtonPart buttonWithNoTitleBar      = homePage.GetComponentByID<OpenChildTabButtonPart>("dbb5c156-a681-458c-ba8b-4614431bc8e5");
                OpenChildTabButtonPart buttonWithSmallTitleBar   = homePage.GetComponentByID<OpenChildTabButtonPart>("962ce623-e64d-4cc6-a2cf-2b734b5fe68c");
                OpenChildTabButtonPart buttonWithDescription     = homePage.GetComponentByID<OpenChildTabButtonPart>("ff1dd478-d293-4a37-a30a-99e5bdfcb84c");
                OpenChildTabButtonPart buttonWithLeftJustify     = homePage.GetComponentByID<OpenChildTabButtonPart>("dcda522d-f0c8-454d-bb06-f7e045277ebb");
                OpenChildTabButtonPart buttonWithMiddleAlign     = homePage.GetComponentByID<OpenChildTabButtonPart>("e33edcaa-3ccc-4a99-ad45-1a6a04fab5c3");
                OpenChildTabButtonPart buttonWithBasicContent    = homePage.GetComponentByID<OpenChildTabButtonPart>("8196a4f8-d8df-497d-8639-0ec136fd0db6");
                OpenChildTabButtonPart buttonWithContainer       = homePage.GetComponentByID<OpenChildTabButtonPart>("f59a8a6b-95c1-4583-a9cd-35630ce3a51d");
                OpenChildTabButtonPart buttonWithChild           = homePage.GetComponentByID<OpenChildTabButtonPart>("0d5d7196-e2e7-41c9-bd3f-8d247ab11201");
                OpenChildTabButtonPart buttonWithChromeless       = homePage.GetComponentByID<OpenChildTabButtonPart>("9202b177-2684-47ea-88fe-8f986cbd0b29");

                //----------------------------------------------------------------
                //          Perform assertions
                //----------------------------------------------------------------
                buttonWithCustomCssPart.AssertCssStyle("color", "rgba(255, 0, 0, 1)", "Fail: Expected font color is not applied on the control");
                // All style assertions use the custom-CSS button, and the expected colors are
                // written in rgba form.
                buttonWithCustomCssPart.AssertCssStyle("background-color", "rgba(250, 235, 215, 1)", "Fail: Expected background-color is not applied on the control");
                buttonWithCustomCssPart.AssertCssStyle("border-color", "rgba(0, 0, 0, 255)", "Fail: Expected border-color is not applied on the control");
                buttonWithCustomCssPart.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on the control");
                buttonWithCustomCssPart.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on the control");

                // Visibility and enablement are each checked both ways: the custom-CSS button
                // covers the true case and a separately configured button covers the false case.
                FrameworkUnitTestAssertion.Assert(buttonWithCustomCssPart.IsVisible,
                    "Fail: Control with button text as 'Child Tab' is not visible, even after making its 'Initially Visible' property as true.");


                // buttonWithDefaultCssPart is the button expected to be hidden, so this assertion
                // covers 'Initially Visible' set to false.
                FrameworkUnitTestAssertion.Assert(!buttonWithDefaultCssPart.IsVisible,
                    "Fail: Control is visible, even after making its 'Initially Visible' property as false.");
                // The enabled case reuses the custom-CSS button, and the disabled case uses
                // buttonWithDisableCssPart.
                FrameworkUnitTestAssertion.Assert(buttonWithCustomCssPart.IsEnable,
                    "Fail: Control with button text as 'Child Tab' is not visible is not enabled, even after making its 'Initially Enable' property as true.");
                FrameworkUnitTestAssertion.Assert(!buttonWithDisableCssPart.IsEnable,
                    "Fail: Control is enabled, even after making its 'Initially Enable' property as false.");
                // string.Equals is ordinal and case-sensitive, so Text must return exactly "CHILD
                // TAB" in upper case, even though the messages call the button 'Child Tab'.
                FrameworkUnitTestAssertion.Assert(buttonWithCustomCssPart.Text.Equals("CHILD TAB"),
                    "Fail: Given button text is not displayed. Expected: 'CHILD TAB', but getting '" + buttonWithCustomCssPart.Text + "'");


                // The expected help message comes from the shared WebTestConstants.HelpMessage, so
                // changing that constant also changes what this test expects.
                FrameworkUnitTestAssertion.Assert(buttonWithCustomCssPart.HelpMessage == WebTestConstants.HelpMessage,
                   "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + buttonWithCustomCssPart.HelpMessage + "'");
                // The alignment checks are made by the page-model methods themselves instead of
                // through FrameworkUnitTestAssertion.Assert, so their failure messages come from
                // those methods.
                buttonWithLeftJustify.AssertHorizontalAlignmet(LabelAlignment.LEFT);
                // Only the middle vertical alignment and the left horizontal justification are
                // checked, each on its own configured button.
                buttonWithMiddleAlign.AssertVerticalAlignmet(LabelVerticalAlignment.MIDDLE);

                //---------------TITLE BAR ASSERTIONS--------
                FrameworkUnitTestAssertion.Assert(!buttonWithCustomCssPart.Header.IsTitleBarHidden,
                    "Fail: TitleBar on control is not visible, even after passing No to its 'Hide TitleBar' property.");
                // The hidden and small title bars are each checked on one configured button, and
                // the custom-CSS button serves as the case with the title bar shown and large.
                FrameworkUnitTestAssertion.Assert(buttonWithNoTitleBar.Header.IsTitleBarHidden,
                    "Fail: TitleBar on control is visible, even after passing Yes to its 'Hide TitleBar' property.");
                FrameworkUnitTestAssertion.Assert(buttonWithSmallTitleBar.Header.IsTitleBarSmall,
                  "Fail: Control does not obey 'Use Small TitleBar' property as true");
                // Besides the IsTitleBarSmall flag, the title bar style is asserted on its own,
                // with Small for this button and Large for the custom-CSS button.
                buttonWithSmallTitleBar.Header.AssertTitleBarStyle(TitleBarStyle.Small);
                FrameworkUnitTestAssertion.Assert(!buttonWithCustomCssPart.Header.IsTitleBarSmall,
                  "Fail: Control does not obey 'Use Small TitleBar' property as false");
                buttonWithCustomCssPart.Header.AssertTitleBarStyle(TitleBarStyle.Large);


                // Part type is matched by name, with one button for each of BaseContent,
                // Container, Child and Chromeless.
                FrameworkUnitTestAssertion.Assert(buttonWithBasicContent.IsPartTypeMatching("BaseContent"),
                    "Fail: Part type is not matched with expected Part type for the control when setting part type as 'Base Content'.");
                FrameworkUnitTestAssertion.Assert(buttonWithContainer.IsPartTypeMatching("Container"),
                   "Fail: Part type is not matched with expected Part type for the control when setting part type as 'Container'.");
                FrameworkUnitTestAssertion.Assert(buttonWithChild.IsPartTypeMatching("Child"),
                    "Fail: Part type is not matched with expected Part type for the control when setting part type as 'Child.");
                FrameworkUnitTestAssertion.Assert(buttonWithChromeless.IsPartTypeMatching("Chromeless"),
                    "Fail: Part type is not matched with expected Part type for the control when setting part type as 'Chromeless'.");

            });
        }


        /// <summary>
        /// Use: This test case verifies the behavior of OpenChildTabButtonPart control when configured as per basic structure.
        /// EVENTS VERIFIED: On Button Click
        /// CONNECTOR VERIFIED: OpenRecordInChildTab
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // BasicTest covers the button-click event and the OpenRecordInChildTab connector
            // across two browser windows.
            WebTestRunner.RunTest((driver) =>
            {
                // "BasicTestPage" holds a source parent viewer, its listener child, a sub-listener
                // grandchild and the open-child-tab button.
                HomePage homePage = new HomePage(driver, FOLDER_ID, "BasicTestPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                //----------------------------------------------------------------
                //          Load all references
                //----------------------------------------------------------------
                ReportViewerPart sourceParentReportViewerPart = homePage.GetComponentByID<ReportViewerPart>("5a44fd52-f2a6-4320-b800-e59e10ac77e9");
                // Each viewer is switched to grid mode and waited on before use, because the row
                // counts, column values and selections below are all read from GridView.
                sourceParentReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                sourceParentReportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(sourceParentReportViewerPart.ReportViewer.GridView.IsViewLoaded(),
                    "Fail : Source parent report viewer not loaded with GridView");

                ReportViewerPart listenerChildReportViewerPart = homePage.GetComponentByID<ReportViewerPart>("098a07f8-20d4-42a5-9a82-23ce5ca016d9");
                listenerChildReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                listenerChildReportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(listenerChildReportViewerPart.ReportViewer.GridView.IsViewLoaded(),
                  "Fail : Listener child report viewer not loaded with GridView");

                // The grandchild viewer is only checked for loading, and no later assertion reads
                // its rows.
                ReportViewerPart subListenerGrandChildReportViewerPart = homePage.GetComponentByID<ReportViewerPart>("bce7939a-b7f9-4bf1-807a-de5eaef6abf2");
                subListenerGrandChildReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                subListenerGrandChildReportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(subListenerGrandChildReportViewerPart.ReportViewer.GridView.IsViewLoaded(),
                  "Fail : Sub-Listener grand child report viewer not loaded with GridView");

                // Clicking the button opens a new tab, and SwitchToNextWindow returns the
                // NewWindowPage that is then used for lookups in that tab.
                OpenChildTabButtonPart openRecordChildTabButtonPart = homePage.GetComponentByID<OpenChildTabButtonPart>("9cade6c4-3aa7-48ce-b630-8f39eaa6a5a9");
                openRecordChildTabButtonPart.OpenChildTab(); 
                NewWindowPage childWindowPage = openRecordChildTabButtonPart.SwitchToNextWindow();

                //----------------------------------------------------------------
                //         Assert if Child tab open with correct page id
                //----------------------------------------------------------------
                string pageId = WebTestsHelper.GetUrlParameterValue(childWindowPage.GetCurrentURL(), "PageId");
                // The PageId parameter read from the new window's URL must equal the expected
                // child page ID exactly.
                FrameworkUnitTestAssertion.Assert(pageId == "2f593d7c-16a4-11ea-9ca5-902b34b3f4ae",
                    "Fail: New open window does not have page id on URL. Expected Url should have page id as: '2f593d7c-16a4-11ea-9ca5-902b34b3f4ae', but getting: '" + pageId + "'");
    

                //----------------------------------------------------------------
                //         Refresh all Report Viewer reference
                //----------------------------------------------------------------
                ReportViewerPart sourceParentReportViewerPartChildWindow    = childWindowPage.GetComponentByID<ReportViewerPart>("5a44fd52-f2a6-4320-b800-e59e10ac77e9");
                // The child tab's viewers use the same component IDs as those in the main window
                // and are fetched through childWindowPage.
                sourceParentReportViewerPartChildWindow.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                sourceParentReportViewerPartChildWindow.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(sourceParentReportViewerPartChildWindow.ReportViewer.GridView.IsViewLoaded(),
                    "Fail : Source parent report viewer not loaded with GridView");

                ReportViewerPart listenerChildReportViewerPartChildWindow = homePage.GetComponentByID<ReportViewerPart>("098a07f8-20d4-42a5-9a82-23ce5ca016d9");
                listenerChildReportViewerPartChildWindow.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                listenerChildReportViewerPartChildWindow.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(listenerChildReportViewerPartChildWindow.ReportViewer.GridView.IsViewLoaded(),
                  "Fail : Listener child report viewer not loaded with GridView");

                //----------------------------------------------------------------
                //          Assert Record are sent to the Parent Report viewer of the Window
                //----------------------------------------------------------------
                FrameworkUnitTestAssertion.Assert(sourceParentReportViewerPartChildWindow.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(10)),
                   string.Format("Fail: On child tab source parent report data row count does not match. Expected: '{0}' and Actual: '{1}'.", 5, sourceParentReportViewerPartChildWindow.ReportViewer.GridView.GetDataRowsCount()));
                // Five first names are expected in row order, which matches the row count of 5
                // waited for above; "Carol" appears twice in the data.
                sourceParentReportViewerPartChildWindow.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Alice", "Bob", "Carol", "Dave", "Carol" },
                   "Fail: On child tab values of 'First Name' column does not match on the parent report viewer.", 10);
                // Row id "0" is the first row, and it must show as selected within 10 seconds when
                // Auto Select First Row is on.
                FrameworkUnitTestAssertion.Assert(sourceParentReportViewerPartChildWindow.ReportViewer.GridView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(10)),
                   "Fail: On child tab first row on source parent report first row is not displayed as selected when Auto Select First Row property is set to true.");


                //----------------------------------------------------------------
                //          Assert Record are sent to the Child Report viewer of the Window
                //----------------------------------------------------------------
                FrameworkUnitTestAssertion.Assert(listenerChildReportViewerPartChildWindow.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)),
                   string.Format("Fail: On child tab listener child report data row count does not match. Expected: '{0}' and Actual: '{1}'.", 1, listenerChildReportViewerPartChildWindow.ReportViewer.GridView.GetDataRowsCount()));
                // With the first parent row (Alice) selected, the listener child is expected to
                // hold exactly one row, with Alice as its first name.
                listenerChildReportViewerPartChildWindow.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Alice" },
                "Fail: On child tab values of 'First Name' column does not match on the listener report viewer. Selection bus not working", 10);

                //----------------------------------------------------------------
                //          Select another rows on the child window source parent viewer and assert listener child report viewer is synced.
                //----------------------------------------------------------------
                sourceParentReportViewerPart.SwitchBack();
                // After switching back to the main window, the main-window viewers are fetched
                // again and reloaded in grid mode before any row is selected.
                sourceParentReportViewerPart = homePage.GetComponentByID<ReportViewerPart>("5a44fd52-f2a6-4320-b800-e59e10ac77e9");
                sourceParentReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                sourceParentReportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(sourceParentReportViewerPart.ReportViewer.GridView.IsViewLoaded(),
                    "Fail : Source parent report viewer not loaded with GridView");

                listenerChildReportViewerPart = homePage.GetComponentByID<ReportViewerPart>("098a07f8-20d4-42a5-9a82-23ce5ca016d9");
                listenerChildReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                listenerChildReportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(listenerChildReportViewerPart.ReportViewer.GridView.IsViewLoaded(),
                  "Fail : Listener child report viewer not loaded with GridView");

                // Selects row id "1", the second row (Bob), in the main window's parent viewer and
                // waits up to 10 seconds for it to show as selected.
                sourceParentReportViewerPart.ReportViewer.GridView.SelectRowById("1");
                FrameworkUnitTestAssertion.Assert(sourceParentReportViewerPart.ReportViewer.GridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(10)),
                   "Fail: On main window second row of parent report viewer is not selected, after clicking on it.");

                // The main-window listener must now show only Bob, which confirms that selection
                // changes still propagate within the main tab.
                listenerChildReportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Bob" },
                "Fail: On main tab value of 'First Name' column does not match as per the listener report viewer. Selection bus not working", 10);


                //----------------------------------------------------------------
                //         Assert Main Tab Report Viewers are not sync with child tab Report viewers 
                //----------------------------------------------------------------
                openRecordChildTabButtonPart.SwitchToNextWindow();

                // Back in the child window, the child references are replaced by fresh lookups
                // before the child tab's state is checked.
                sourceParentReportViewerPartChildWindow = childWindowPage.GetComponentByID<ReportViewerPart>("5a44fd52-f2a6-4320-b800-e59e10ac77e9");
                sourceParentReportViewerPartChildWindow.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                sourceParentReportViewerPartChildWindow.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(sourceParentReportViewerPartChildWindow.ReportViewer.GridView.IsViewLoaded(),
                    "Fail : Source parent report viewer not loaded with GridView");

                listenerChildReportViewerPartChildWindow = homePage.GetComponentByID<ReportViewerPart>("098a07f8-20d4-42a5-9a82-23ce5ca016d9");
                listenerChildReportViewerPartChildWindow.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                listenerChildReportViewerPartChildWindow.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(listenerChildReportViewerPartChildWindow.ReportViewer.GridView.IsViewLoaded(),
                  "Fail : Listener child report viewer not loaded with GridView");

                // The child tab's parent must still have row "0" selected, and its listener must
                // still show Alice, so the selection of Bob in the main tab has not reached the
                // child tab.
                FrameworkUnitTestAssertion.Assert(sourceParentReportViewerPartChildWindow.ReportViewer.GridView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(10)),
                    "Fail: On child tab first row on source parent report is not selected when selecting another row on the same report viewer on the main tab");
                listenerChildReportViewerPartChildWindow.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Alice" },
                "Fail: On child tab value of 'First Name' column does not match as per the selection made on the listener report viewer of main tab", 10);

            });
        }
        #endregion TESTS
    }
}
