/*
 * NUnit tests drive a browser through WebTestRunner to check a report viewer's grid view. They
 * cover rule-based row colors and icons, color and icon flow, where row actions are placed, row
 * numbering, and default row actions. Each test opens a portal page by folder ID and page name and
 * finds ReportViewerPart components by ID. It switches each part to Grid mode, then hands the
 * GridView to public static helpers that run fixed sequences of assertions. Order matters
 * throughout: selecting a row changes the colors the grid reports, so unselected values are always
 * read before SelectRowById. Everything inside one RunTest delegate shares a single driver session
 * across pages and parts.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views {
    /// <summary>
    /// Files the fixture under the three category labels given to FrameworkUnitTestCategory,
    /// alongside the NUnit TestFixture marker.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    public class GridViewTest {

        /// <summary>
        /// Portal folder that holds the test pages; every test here opens pages from it, and
        /// RowColorAndIconsWithRuleTest also opens one page from a second folder.
        /// </summary>
        private const string GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";

        [Test]
        public void RowColorAndIconsWithRuleTest() {
            string folderID = GRID_VIEW_FOLDER_ID;
            string pageName = "RowColoringTestPage";
            // The delegate receives the driver for this run; later HomePage and ContextMenu
            // objects in this file are built from the same driver, so they see the same browser
            // session.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver) {
                HomePage homePage = new HomePage(driver, folderID, pageName);
                // Lets the portal finish loading before components are looked up on the page.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                // Finds the report viewer part by its component ID; the part and its GridView are
                // used for every check until the variable is reassigned.
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("dced1da1-2cf1-40d7-b412-2fd7a2d17dee");
                // Waits for this viewer's spinner before switching modes, so the mode change is
                // applied to a loaded viewer.
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                // GridView assertions only make sense once the viewer is in Grid mode, so this
                // assignment comes before any GridView call.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // Row 1 is checked unselected first; after SelectRowById the same row is expected
                // to report a different background, so reversing these two steps would break both
                // assertions.
                reportViewerPart.ReportViewer.GridView.AssertRowBackgroundColor("1", "rgba(245, 245, 245, 1)", "Fail : Alternate row with rowID: 1 does not have expected background-color");

                reportViewerPart.ReportViewer.GridView.SelectRowById("1");

                // Same row, now selected: the expected value changes to the selection background.
                reportViewerPart.ReportViewer.GridView.AssertRowBackgroundColor("1", "rgba(148, 212, 255, 1)",
                                                                                               "Fail : Alternate row with rowID: 1 does not have expected background-color when row is selected");

                // Continues on the same grid, so row 1 has already been selected by the steps
                // above when the helper runs.
                RowColorWithGhostCircle(reportViewerPart.ReportViewer.GridView);


                // Reassigns reportViewerPart to another part on the same page; homePage is reused,
                // so no new page load happens here.
                reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("60d4e47f-2c6c-4ad4-a62c-b509e3c8ec74");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                RowColorWithCircle(reportViewerPart.ReportViewer.GridView);

                //Testing for RowColoringIconStyle : None
                reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("17c76c6c-e3ee-4410-99d1-a60a271436e1");
                // Same pattern for the third part: switch to Grid, then run the helper that
                // expects no icon.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                RowColorWithNoIcon(reportViewerPart.ReportViewer.GridView);

                //Testing for RowColoringIconStyle : Image
                reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("ab228ea1-e2da-4a94-83a4-d6479592fce1");
                // Fourth part, switched to Grid and passed to the image-icon helper.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                RowColorWithImageIcon(reportViewerPart.ReportViewer.GridView);

                // A second folder, used only for the background/foreground color page below.
                string folderID2 = "a2f90638-e183-11e7-b04a-902b34bb47a3";
                string pageName2 = "ReportWithBackgroundAndForegroundColorRule";

                // Testing for Background and ForeGround Colors
                homePage = new HomePage(driver, folderID2, pageName2);
                // Replaces homePage with the second page and allows five seconds, compared with
                // two for the first page.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("64e3e79c-7513-4d18-8248-67bb2f208f73");
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Both load checks must pass before the color helper runs, so a failure here
                // reports a load problem rather than a misleading color mismatch.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report viewer not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(),
                                                "Fail: Report data not loaded with gridview");

                // The helper selects rows 0, 3 and 1 in turn, so it expects a grid on which no
                // earlier step in this test has selected anything.
                TestingBackgroundColorAndForegroundColorSeperately(reportViewerPart.ReportViewer.GridView);
            });
        }

        /// <summary>
        /// Checks row 2's rule background and that an icon is shown. It then selects row 2 and
        /// checks the ghost-circle icon and the selected background. Row 3 is checked last, with a
        /// different expected icon color from row 2.
        /// </summary>
        public static void RowColorWithGhostCircle(GridView gridView) {
            gridView.AssertRowBackgroundColor("2", "rgba(146, 208, 80, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected background-color ");
            // The 5 is passed straight to HasRowIconDisplayed; a false result fails the test with
            // the given message.
            FrameworkUnitTestAssertion.Assert(gridView.HasRowIconDisplayed("2", 5), "Fail : Row With ID 2 does not have any icon.");
            gridView.SelectRowById("2");
            // The icon check comes after selection, so the expected color string is the one for a
            // selected row.
            gridView.CheckIconByIconType("2", RowIconType.GhostCircle, "Fail : Row With ID 2 does not have Ghost Circle icon.", "rgba(0, 0, 0, 255)");
            gridView.AssertRowBackgroundColor("2", "rgba(0, 176, 240, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected background-color when row is selected");
            // Row 3 is not selected, so it is held to a different expected icon color than row 2.
            gridView.CheckIconByIconType("3", RowIconType.GhostCircle, "Fail : Row With ID 2 does not have Ghost Circle icon.", "rgba(255, 255, 255, 255)");
        }

        /// <summary>
        /// Same sequence as RowColorWithGhostCircle, except the selected background is checked
        /// before the icons and the icon type is Circle.
        /// </summary>
        public static void RowColorWithCircle(GridView gridView) {
            gridView.AssertRowBackgroundColor("2", "rgba(146, 208, 80, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected background-color.");
            FrameworkUnitTestAssertion.Assert(gridView.HasRowIconDisplayed("2", 5), "Fail : Row With ID 2 does not have any icon.");
            gridView.SelectRowById("2");
            gridView.AssertRowBackgroundColor("2", "rgba(0, 176, 240, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected background-color when row is selected.");
            // Selected row 2 and unselected row 3 are expected to show different circle colors.
            gridView.CheckIconByIconType("2", RowIconType.Circle, "Fail : Row With ID 2 does not have Circle icon.", "rgba(0, 0, 0, 1)");
            gridView.CheckIconByIconType("3", RowIconType.Circle, "Fail : Row With ID 2 does not have Circle icon.", "rgba(255, 255, 255, 1)");
        }

        /// <summary>
        /// The assertion is negated here: the test passes only if HasRowIconDisplayed reports no
        /// icon for row 2. CheckIconByIconType is then still called with RowIconType.None for rows
        /// 2 and 3.
        /// </summary>
        public static void RowColorWithNoIcon(GridView gridView) {
            gridView.AssertRowBackgroundColor("2", "rgba(146, 208, 80, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected background-color.");
            FrameworkUnitTestAssertion.Assert(!gridView.HasRowIconDisplayed("2", 5), "Fail : Row With ID 2 does not have any icon.");
            gridView.SelectRowById("2");
            gridView.CheckIconByIconType("2", RowIconType.None, "Fail : Row With ID 2 does not have No icon style.", "rgba(0, 0, 0, 1)");
            gridView.AssertRowBackgroundColor("2", "rgba(0, 176, 240, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected background-color when row is selected.");
            gridView.CheckIconByIconType("3", RowIconType.None, "Fail : Row With ID 2 does not have No icon style.", "rgba(255, 255, 255, 1)");
        }

        /// <summary>
        /// Image icons are checked with the three-argument form of CheckIconByIconType, so no
        /// expected color is passed for them.
        /// </summary>
        public static void RowColorWithImageIcon(GridView gridView) {
            gridView.AssertRowBackgroundColor("2", "rgba(146, 208, 80, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected background-color.");
            FrameworkUnitTestAssertion.Assert(gridView.HasRowIconDisplayed("2", 5), "Fail : Row With ID 2 does not have any icon.");
            gridView.SelectRowById("2");
            gridView.CheckIconByIconType("2", RowIconType.Image, "Fail : Row With ID 2 does not have Image icon style.");
            gridView.AssertRowBackgroundColor("2", "rgba(0, 176, 240, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected background-color when row is selected.");
            gridView.CheckIconByIconType("3", RowIconType.Image, "Fail : Row With ID 2 does not have Image icon style.");
        }

        /// <summary>
        /// The order below is fixed. Row 0 is selected and confirmed first. Row 3's background is
        /// read before and after selecting it, then row 1's foreground is read before and after
        /// selecting it. Each unselected reading must come before that row's SelectRowById.
        /// </summary>
        public static void TestingBackgroundColorAndForegroundColorSeperately(GridView gridView) {
            //Testing when Alternate Row bg color is used internally
            //Testing when color flow source it set to background color
            gridView.SelectRowById("0");

            // Confirms the selection took effect, so the next color check is not made against a
            // grid whose selection did not change.
            FrameworkUnitTestAssertion.Assert(gridView.HasRowSelected("0"), "Fail: Expected first row does not selected");

            // Row 3 is not selected at this point, so its rule background is expected here.
            gridView.AssertRowBackgroundColor("3", "rgba(112, 48, 160, 1)", "Fail: Row with rule applied & rowID: 3 does not have expected background color when it is not selected");

            gridView.SelectRowById("3");

            FrameworkUnitTestAssertion.Assert(gridView.HasRowSelected("3"), "Fail: Expected third row does not selected");

            // Once row 3 is selected, it is expected to report a different background.
            gridView.AssertRowBackgroundColor("3", "rgba(191, 191, 0, 1)", "Fail: Row with rule applied & rowID: 3 does not have expected background color when it is selected");

            //Testing when when color flow source is set to foreground
            gridView.AssertRowForegroundColor("1", "rgba(255, 0, 0, 1)", "Fail: Row with rule applied & rowID: 1 does not have expectd foreground color when it is not selecetd");

            // Row 1's unselected foreground has been read above; selecting it now switches the
            // expected value.
            gridView.SelectRowById("1");

            FrameworkUnitTestAssertion.Assert(gridView.HasRowSelected("1"), "Fail: Expected second row does not selected");

            // The selected foreground is a different value from the unselected one asserted above.
            gridView.AssertRowForegroundColor("1", "rgba(0, 88, 40, 1)", "Fail: Row with rule applied & rowID: 1 does not have expectd foreground color when it is selecetd");
        }

        [Test]
        public void RowcolorWithColorFlowTest() {
            string folderID = GRID_VIEW_FOLDER_ID;
            string pageName = "ColorAndImageFlowTestPage";
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver) {
                HomePage homePage = new HomePage(driver, folderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("261d3006-a54b-4308-a9d4-d70effc64a1d");
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                reportViewerPart.ReportViewer.GridView.AssertRowBackgroundColor("2", "rgba(255, 255, 255, 1)",
                                                                                              "Fail : Non selected row with ID '2' does not have expected (default) background color");
                reportViewerPart.ReportViewer.GridView.AssertRowForegroundColor("2", "rgba(0, 0, 0, 1)",
                                                                                              "Fail : Non selected row with ID '2' does not have expected (default) foreground color");

                // The selected background for this plain row is expected with an alpha of 0, while
                // the foreground is expected to stay the same as before selection.
                reportViewerPart.ReportViewer.GridView.SelectRowById("2");

                reportViewerPart.ReportViewer.GridView.AssertRowBackgroundColor("2", "rgba(255, 255, 255, 0)",
                                                                                              "Fail : Selected row with ID '2' does not have expected (default) background color");
                reportViewerPart.ReportViewer.GridView.AssertRowForegroundColor("2", "rgba(0, 0, 0, 1)",
                                                                                              "Fail : Selected row with ID '2' does not have expected (default) foreground color");

                // Runs on the same grid after row 2 was selected; the helper only reads and
                // selects row 4.
                TestRowColorWithRuleSourceAsColorFlow(reportViewerPart.ReportViewer.GridView);

                // Opens a second page from the same folder; reportViewerPart is then reassigned to
                // a part on it.
                homePage = new HomePage(driver, folderID, "ColorFlowFalseColorTestPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("e4a073ee-8a84-4383-a512-b1f34d7c9d0d");
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Row 2 here has a rule background and a circle icon. Both are read unselected
                // first, because SelectRowById below changes both expected values.
                reportViewerPart.ReportViewer.GridView.AssertRowBackgroundColor("2", "rgba(188, 255, 219, 1)", "Fail : Non selected row with ID '2' does not have expected background color");
                reportViewerPart.ReportViewer.GridView.CheckIconByIconType("2", RowIconType.Circle, "Fail : Non selected row with ID '2' has Circle icon which does not have expected color", "rgba(0, 176, 80, 1)");

                reportViewerPart.ReportViewer.GridView.SelectRowById("2");

                // After selection, both the background and the circle color are expected to
                // change.
                reportViewerPart.ReportViewer.GridView.AssertRowBackgroundColor("2", "rgba(201, 241, 255, 1)", "Fail : Selected row with ID '2' does not have expected background color");
                reportViewerPart.ReportViewer.GridView.CheckIconByIconType("2", RowIconType.Circle, "Fail : Selected row with ID '2' has Circle icon which does not have expected color", "rgba(0, 176, 240, 1)");

            });
        }

        /// <summary>
        /// Row 4 shows a color-flow background while unselected. Once selected, it is expected to
        /// report the same alpha-0 background as the plain selected row in
        /// RowcolorWithColorFlowTest.
        /// </summary>
        public static void TestRowColorWithRuleSourceAsColorFlow(GridView gridView) {
            gridView.AssertRowBackgroundColor("4", "rgba(255, 64, 64, 1)", "Fail : Row with Color Flow applied & rowID: 1 does not have expected background-color ");
            // Testing when the row is selected now
            gridView.SelectRowById("4");
            gridView.AssertRowBackgroundColor("4", "rgba(255, 255, 255, 0)", "Fail : Row with Rule applied & rowID: 1 does not have expected background-color when row is selected");
        }

        [Test]
        public void RowIconWithIconFlowTest() {
            string folderID = GRID_VIEW_FOLDER_ID;
            string pageName = "ColorAndImageFlowTestPage";
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver) {
                HomePage homePage = new HomePage(driver, folderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("c63b98eb-e32d-457a-bb44-e56e7a2d5302");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                TestRowIconWithRuleSourceAsIconFlow(reportViewerPart.ReportViewer.GridView);

            });
        }

        /// <summary>
        /// Passes only if row 2 shows an icon and that icon is of Image type; no color is compared.
        /// </summary>
        public static void TestRowIconWithRuleSourceAsIconFlow(GridView gridView) {
            FrameworkUnitTestAssertion.Assert(gridView.HasRowIconDisplayed("2", 5), "Fail : RVSP : Row With ID 2 does not have any icon.");
            gridView.CheckIconByIconType("2", RowIconType.Image, "Fail : RVSP : Row With ID 2 does not have Image icon style.");
        }

        [Test]
        public void RowActionTypesTest() {
            string folderID = GRID_VIEW_FOLDER_ID;
            string pageName = "RowActionTypeTest";
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver) {
                HomePage homePage = new HomePage(driver, folderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("29150b2e-7afe-4daf-ab29-ba9b7602518d");
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                Button(reportViewerPart.ReportViewer.GridView, driver);

                reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("1333b863-0901-44ad-abed-d5191a6b9068");
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                LeftSideText(reportViewerPart.ReportViewer.GridView, driver);

                reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("670abd1e-e5f1-4e3d-941e-12ec737a2784");
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                RightSideText(reportViewerPart.ReportViewer.GridView, driver);

                reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("f94e2f3a-2d7d-4a8d-ab2c-e89e1b85bb12");
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                ClickAnywhereElse(reportViewerPart.ReportViewer.GridView, driver);
            });
        }

        /// <summary>
        /// Row 1 must have an action button. Clicking it must open the context menu, and neither
        /// the left nor the right action link may be present.
        /// </summary>
        public static void Button(GridView gridView, RemoteWebDriver driver) {
            FrameworkUnitTestAssertion.Assert(gridView.HasRowActionButtonPresent("1"), "Fail : Row action type is set to 'Button', still no action button found on row with id 1");
            gridView.ClickOnRowActionButton("1");

            // The menu is found through the driver rather than the grid, so it is created only
            // after the click that should open it.
            ContextMenu contextMenu = new ContextMenu(driver);
            // The 5 is passed to IsVisibleWithWait; the assertion fails if the menu is not
            // reported visible.
            FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail : Row actions dialog not displayed after clicking on Action button.");
            FrameworkUnitTestAssertion.Assert(!gridView.HasRowActionLinkPresent("1", RowActionType.LeftMostRowCell), "Fail : Left side action links gets visible for second row even if action type is set to 'Button'");
            FrameworkUnitTestAssertion.Assert(!gridView.HasRowActionLinkPresent("1", RowActionType.RightMostRowCell), "Fail : Right side action links gets visible for second row even if action type is set to 'Button'");
        }

        /// <summary>
        /// Mirror of Button for a left-cell text link: the left link must exist and open the menu,
        /// and neither the button nor the right link may be present.
        /// </summary>
        public static void LeftSideText(GridView gridView, RemoteWebDriver driver) {
            FrameworkUnitTestAssertion.Assert(gridView.HasRowActionLinkPresent("1", RowActionType.LeftMostRowCell), "Fail : Row action type is set to 'Left Side Text', still actions not found left side text for row with id 1");
            gridView.ClickOnRowActionLink("1", RowActionType.LeftMostRowCell);

            ContextMenu contextMenu = new ContextMenu(driver);
            FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail : Row actions dialog not displayed after clicking on Action link.");
            FrameworkUnitTestAssertion.Assert(!gridView.HasRowActionButtonPresent("1"), "Fail : Row action buttons gets visible even if row action type is set to 'Left Side Text'.");
            FrameworkUnitTestAssertion.Assert(!gridView.HasRowActionLinkPresent("1", RowActionType.RightMostRowCell), "Fail : Right side row action links gets visible even if row action type is set to 'Left Side Text'.");
        }

        /// <summary>
        /// Mirror of LeftSideText for the right-most cell: the right link must exist and open the
        /// menu, and neither the button nor the left link may be present.
        /// </summary>
        public static void RightSideText(GridView gridView, RemoteWebDriver driver) {
            FrameworkUnitTestAssertion.Assert(gridView.HasRowActionLinkPresent("1", RowActionType.RightMostRowCell), "Fail : Row action type is set to 'Right Side Text', still actions not found right side text for row with id 1");
            gridView.ClickOnRowActionLink("1", RowActionType.RightMostRowCell);

            ContextMenu contextMenu = new ContextMenu(driver);
            FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail : RVSP : Row actions dialog not displayed after clicking on Action link.");
            FrameworkUnitTestAssertion.Assert(!gridView.HasRowActionButtonPresent("1"), "Fail : Row action buttons gets visible even if row action type is set to 'Right Side Text'.");
            FrameworkUnitTestAssertion.Assert(!gridView.HasRowActionLinkPresent("1", RowActionType.LeftMostRowCell), "Fail : Left side row action links gets visible even if row action type is set to 'Right Side Text'.");
        }

        /// <summary>
        /// All three action controls must be absent first. Only then is row 1 context-clicked, and
        /// that right-click is expected to open the menu.
        /// </summary>
        public static void ClickAnywhereElse(GridView gridView, RemoteWebDriver driver) {
            FrameworkUnitTestAssertion.Assert(!gridView.HasRowActionButtonPresent("1"), "Fail : Row action buttons gets visible even if row action type is set to 'Click Anywhere Else'.");
            FrameworkUnitTestAssertion.Assert(!gridView.HasRowActionLinkPresent("1", RowActionType.RightMostRowCell), "Fail : Right side row action links gets visible even if row action type is set to 'Click Anywhere Else'.");
            FrameworkUnitTestAssertion.Assert(!gridView.HasRowActionLinkPresent("1", RowActionType.LeftMostRowCell), "Fail : Left side row action links gets visible even if row action type is set to 'Click Anywhere Else'.");

            // This is the only helper that opens the menu without a visible action control, so it
            // relies on ContextClickOnRow reaching the row itself.
            gridView.ContextClickOnRow("1");

            ContextMenu contextMenu = new ContextMenu(driver);
            FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail : Row actions dialog not displayed after clicking on any where else.");
        }

        [Test]
        public void RowNumberingTest() {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver) {
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, "RVSP Default Grid Style Page");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("ea2e6860-5011-4a8a-987a-a5996658af19");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                // All three load checks run before the numbering assertions, so a failure points
                // at loading rather than numbering.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Report viewer not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsDataLoaded(5), "Fail: Report data is not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report Viewer not loaded with Grid View");

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasNumberingColumn(), "Fail: Column with row numbers is not displayed when keeping 'Enable Row Numbering' property as true on report viewer.");
                // Expects the 'No' column to read "1" through "5"; the other arguments are passed
                // to AssertColumnValues as given.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("No", 2, new string[] { "1", "2", "3", "4", "5" }, "Fail: Values of the 'No' column does not match with the expected values when Row Numbering is set to true on the report viewer", 5, false);

                reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("8072dfe4-5f54-4f6c-a17a-e4296ee23334");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Report viewer not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsDataLoaded(5), "Fail: Report data is not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report Viewer not loaded with Grid View");

                // Same load checks as above, followed by a negated check: this part must not show
                // the numbering column.
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.HasNumberingColumn(), "Fail: Column with row numbers is displayed when keeping 'Enable Row Numbering' property as false on report viewer");
            });
        }

        [Test]
        public void AlwaysShowDefaultActionsTest() {
            string folderID = GRID_VIEW_FOLDER_ID;
            string pageName = "DefaultSortedGroupedReportsPage";
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver) {
                HomePage homePage = new HomePage(driver, folderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("d5cd386b-f1ba-4171-a361-23ffe89c1afc");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // The first part is expected to open the row actions menu from its default action.
                reportViewerPart.ReportViewer.GridView.ClickOnDefaultRowAction("2");

                ContextMenu contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail : RVSP : Row actions dialog not displayed after clicking on Action link.");


                reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("7a54e2f2-b919-4ceb-8480-37c5f24c984a");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerPart.ReportViewer.GridView.ClickOnDefaultRowAction("2");

                // A new ContextMenu is created for the second click, so the negated visibility
                // check does not reuse the instance from the first part.
                contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(!contextMenu.IsVisibleWithWait(5), "Fail : RVSP : Row actions dialog displayed after clicking on Action link, even when always show actions disabled.");
            });
        }
    }
}
