/*
 * Drives a browser through a portal page to check a run-report control and the report viewer's
 * change-report option. Each of the first five tests opens the same folder with a different page
 * name and fetches three controls by fixed IDs. It sets the same ButtonType on all three, then
 * checks help text, caption, CSS, visibility and enabled state before clicking the first control.
 * After a spinner wait, a RunReportDialog wrapper is built, switched to grid view, checked for row
 * count, column names and first-column values, and closed. The last test compares two report
 * viewers on one page, opening and closing each header dialog to see whether report selection is
 * offered.
 */
using NUnit.Framework;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Reports;
using JaltaTec.UnitTests.Web.PageModels.Report;
using OpenQA.Selenium.Remote;
using System;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Reports
{
    /// <summary>
    /// Places the fixture under two category labels for the unit test framework, while NUnit's
    /// TestFixture attribute lets the runner discover the Test methods below.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports")]
    [TestFixture]
    public class RunReportButtonTest : BaseUnitTest
    {
        /// <summary>
        /// Folder identifier passed to every HomePage in this fixture, so all six tests open pages
        /// from the same folder and differ only by the page name argument.
        /// </summary>
        private const string FOLDER_ID = "e25c4d68-f58a-11e9-9ca1-902b34b3f4ae";

        /// <summary>
        ///  Test to create a report button which runs the report when clicked and displays its output in a dialog as a control used.
        /// </summary>
        [Test]
        public void ControlAsButton()
        {
            // All browser work runs inside the runner's callback, which supplies the driver; the
            // test body never touches the driver itself and only hands it to HomePage, so every
            // later step goes through page models built on that one instance.
            WebTestRunner.RunTest((driver) =>
            {
                // The third argument selects the page within the folder; each of the five control
                // tests passes a name matching the ButtonType it sets, and the last test passes
                // its own page name.
                HomePage homePage = new HomePage(driver, FOLDER_ID, "Button");
                // Waits on the portal spinner, given a ten-second span, before any component
                // lookup, so IDs are resolved against a page that has finished its first load.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                // The same three component IDs are used in all five control tests: the first is
                // the styled, visible, enabled control that gets clicked, the second is only
                // checked for being hidden, and the third only for being disabled.
                RunReportButton runReportButton1 = homePage.GetComponentByID<RunReportButton>("ef692644-a6d4-4ffe-878b-1c4bb7bca1ab");
                // ButtonType is set on each fetched control before anything is read from it, and
                // each test assigns the same value to all three; apart from the page name it is
                // the one page-model setting that changes between the five control tests.
                runReportButton1.ButtonType = ButtonType.Button;
                RunReportButton runReportButton2 = homePage.GetComponentByID<RunReportButton>("8485a0f6-390d-4630-8a12-4b96ec6d3529");
                runReportButton2.ButtonType = ButtonType.Button;
                RunReportButton runReportButton3 = homePage.GetComponentByID<RunReportButton>("04066eea-9962-4ac8-bcde-3a901e7dd4e7");
                runReportButton3.ButtonType = ButtonType.Button;
                // The failure message is concatenated before Assert is called, so HelpMessage is
                // read a second time for it even when the check passes; the next line does the
                // same with Text. The expected help text comes from the shared WebTestConstants
                // value.
                FrameworkUnitTestAssertion.Assert(runReportButton1.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + runReportButton1.HelpMessage + "'");
                FrameworkUnitTestAssertion.Assert(runReportButton1.Text.Equals("Control With Help Message And CSS"), "Fail: Given button text is not displayed. Expected: 'Control With Help Message And CSS', but getting '" + runReportButton1.Text + "'");
                // Six computed-style checks follow, all on the first control only: border colour
                // and width, background colour, font family, font size and text colour. Each is
                // compared against a fixed string such as '2px' or an rgba value, so edits to the
                // control's styling must be mirrored in these literals.
                runReportButton1.AssertCssStyle("border-color", "rgba(255, 0, 0, 255)", "Fail: Expected border-color is not applied on the control");
                runReportButton1.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on the control");
                runReportButton1.AssertCssStyle("background-color", "rgba(250, 235, 215, 1)", "Fail: Expected backgroud color is not applied on the control");
                runReportButton1.AssertCssStyle("font-family", "serif", "Fail: Expected font-family is not applied on the control");
                runReportButton1.AssertCssStyle("font-size", "14px", "Fail: Expected font-size is not applied on the control");
                runReportButton1.AssertCssStyle("color", "rgba(0, 0, 255, 1)", "Fail: Expected font color is not applied on the control");
                // Visibility and enabled state are split across controls: the first must be both
                // visible and enabled, the second hidden, and the third disabled. The second
                // control's enabled state and the third control's visibility are not checked
                // anywhere in this test.
                FrameworkUnitTestAssertion.Assert(runReportButton1.IsVisible, "Fail: Control with button text as 'Control With Help Message And CSS' is not visible, even after making its 'Initially Visible' property as true.");
                FrameworkUnitTestAssertion.Assert(!runReportButton2.IsVisible, "Fail: Control is visible, even after making its 'Initially Visible' property as false.");
                FrameworkUnitTestAssertion.Assert(runReportButton1.IsEnable, "Fail: Control with text as text as 'Control With Help Message And CSS' is not enabled, even after making its 'Initially Enable' property as true.");
                FrameworkUnitTestAssertion.Assert(!runReportButton3.IsEnable, "Fail: Control is enabled, even after making its 'Initially Enable' property as false.");
                // Clicking the first control is the step that should run the report; the spinner
                // wait that follows gives the portal time to settle before the dialog wrapper is
                // created.
                runReportButton1.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                // The dialog wrapper is built only after the click and the wait, with the report
                // name it should show; its ReportViewerPart carries every grid check that follows.
                RunReportDialog runReportDialog = new RunReportDialog(homePage, "TestReport");
                // Grid mode is selected before waiting on the viewer spinner, so the load, row and
                // column checks below run against the grid view.
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                runReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                // Two load checks come before any data check: first the viewer part as a whole,
                // then its grid view, so a failure here points at loading rather than at wrong
                // data.
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'TestReport' report not loaded");
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                // MatchDataRowsCountWithWait is given five rows and ten seconds. Because C#
                // evaluates arguments left to right, GetDataRowsCount for the message runs after
                // that wait returns, so a failure reports the count seen at the end of waiting,
                // and the count is read even when the check passes.
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(10)), string.Format("Fail: Row data count does not match, Expected: '5' but Getting: '{0}'", runReportDialog.ReportViewerPart.GridView.GetDataRowsCount()));
                // Both header names must be present for the check to pass; the value check on the
                // next line then finds its column by the 'First Name' header.
                runReportDialog.ReportViewerPart.GridView.AssertExpectedColumnNames(new[] { "First Name", "Last Name" }, "Fail: Column Names does not match.");
                // Five expected values are listed to match the five-row count above, and one value
                // appears twice, so dropping the repeat would leave the list one short of the row
                // count. The trailing numeric and boolean arguments are passed as
                // AssertColumnValues defines them.
                runReportDialog.ReportViewerPart.GridView.AssertColumnValues("First Name", 0, new[] { "Nikita", "Rahul", "Karan", "Anjali", "Karan" }, "Fail: First Name column data values not matching with expected values when running report via run report button", 10, false);
                // The test ends by closing the dialog through its wrapper and asserting it is
                // gone; nothing uses runReportDialog after this.
                runReportDialog.CloseReportDialog();
                FrameworkUnitTestAssertion.Assert(runReportDialog.IsDialogClosed(), "Report dialog is still visile even after closing the dialog.");
            });
        }

        /// <summary>
        ///  Test to create a report button which runs the report when clicked and displays its output in a dialog as a link.
        /// </summary>
        [Test]
        public void ControlAsLink()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Same sequence as ControlAsButton, using the 'Link' page and ButtonType.Link;
                // because each control test repeats the steps inline, a change to the shared flow
                // has to be made in all five.
                HomePage homePage = new HomePage(driver, FOLDER_ID, "Link");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                RunReportButton runReportButton1 = homePage.GetComponentByID<RunReportButton>("ef692644-a6d4-4ffe-878b-1c4bb7bca1ab");
                runReportButton1.ButtonType = ButtonType.Link;
                RunReportButton runReportButton2 = homePage.GetComponentByID<RunReportButton>("8485a0f6-390d-4630-8a12-4b96ec6d3529");
                runReportButton2.ButtonType = ButtonType.Link;
                RunReportButton runReportButton3 = homePage.GetComponentByID<RunReportButton>("04066eea-9962-4ac8-bcde-3a901e7dd4e7");
                runReportButton3.ButtonType = ButtonType.Link;
                FrameworkUnitTestAssertion.Assert(runReportButton1.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + runReportButton1.HelpMessage + "'");
                FrameworkUnitTestAssertion.Assert(runReportButton1.Text.Equals("Control With Help Message And CSS"), "Fail: Given button text is not displayed. Expected: 'Control With Help Message And CSS', but getting '" + runReportButton1.Text + "'");
                runReportButton1.AssertCssStyle("border-color", "rgba(255, 0, 0, 255)", "Fail: Expected border-color is not applied on the control");
                runReportButton1.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on the control");
                runReportButton1.AssertCssStyle("background-color", "rgba(250, 235, 215, 1)", "Fail: Expected backgroud color is not applied on the control");
                runReportButton1.AssertCssStyle("font-family", "serif", "Fail: Expected font-family is not applied on the control");
                runReportButton1.AssertCssStyle("font-size", "14px", "Fail: Expected font-size is not applied on the control");
                runReportButton1.AssertCssStyle("color", "rgba(0, 0, 255, 1)", "Fail: Expected font color is not applied on the control");
                FrameworkUnitTestAssertion.Assert(runReportButton1.IsVisible, "Fail: Control with button text as 'Control With Help Message And CSS' is not visible, even after making its 'Initially Visible' property as true.");
                FrameworkUnitTestAssertion.Assert(!runReportButton2.IsVisible, "Fail: Control is visible, even after making its 'Initially Visible' property as false.");
                FrameworkUnitTestAssertion.Assert(runReportButton1.IsEnable, "Fail: Control with text as text as 'Control With Help Message And CSS' is not enabled, even after making its 'Initially Enable' property as true.");
                FrameworkUnitTestAssertion.Assert(!runReportButton3.IsEnable, "Fail: Control is enabled, even after making its 'Initially Enable' property as false.");
                runReportButton1.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                RunReportDialog runReportDialog = new RunReportDialog(homePage, "TestReport");
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                runReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'TestReport' report not loaded");
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(10)), string.Format("Fail: Row data count does not match, Expected: '5' but Getting: '{0}'", runReportDialog.ReportViewerPart.GridView.GetDataRowsCount()));
                runReportDialog.ReportViewerPart.GridView.AssertExpectedColumnNames(new[] { "First Name", "Last Name" }, "Fail: Column Names does not match.");
                runReportDialog.ReportViewerPart.GridView.AssertColumnValues("First Name", 0, new[] { "Nikita", "Rahul", "Karan", "Anjali", "Karan" }, "Fail: First Name column data values not matching with expected values when running report via run report button", 10, false);
                runReportDialog.CloseReportDialog();
                FrameworkUnitTestAssertion.Assert(runReportDialog.IsDialogClosed(), "Report dialog is still visile even after closing the dialog.");
            });
        }

        /// <summary>
        ///  Test to create a report button which runs the report when clicked and displays its output in a dialog as an image.
        /// </summary>
        [Test]
        public void ControlAsImage()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Image variant: uses the 'Image' page and ButtonType.Image, and unlike the other
                // four control tests it does not assert the caption Text, checking instead that
                // the first control shows a given image.
                HomePage homePage = new HomePage(driver, FOLDER_ID, "Image");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                RunReportButton runReportButton1 = homePage.GetComponentByID<RunReportButton>("ef692644-a6d4-4ffe-878b-1c4bb7bca1ab");
                runReportButton1.ButtonType = ButtonType.Image;
                RunReportButton runReportButton2 = homePage.GetComponentByID<RunReportButton>("8485a0f6-390d-4630-8a12-4b96ec6d3529");
                runReportButton2.ButtonType = ButtonType.Image;
                RunReportButton runReportButton3 = homePage.GetComponentByID<RunReportButton>("04066eea-9962-4ac8-bcde-3a901e7dd4e7");
                runReportButton3.ButtonType = ButtonType.Image;
                // Help text, CSS, visibility and enabled checks are kept unchanged for the image
                // variant; only the caption check is replaced by the image check further down.
                FrameworkUnitTestAssertion.Assert(runReportButton1.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + runReportButton1.HelpMessage + "'");
                runReportButton1.AssertCssStyle("border-color", "rgba(255, 0, 0, 255)", "Fail: Expected border-color is not applied on the control");
                runReportButton1.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on the control");
                runReportButton1.AssertCssStyle("background-color", "rgba(250, 235, 215, 1)", "Fail: Expected backgroud color is not applied on the control");
                runReportButton1.AssertCssStyle("font-family", "serif", "Fail: Expected font-family is not applied on the control");
                runReportButton1.AssertCssStyle("font-size", "14px", "Fail: Expected font-size is not applied on the control");
                runReportButton1.AssertCssStyle("color", "rgba(0, 0, 255, 1)", "Fail: Expected font color is not applied on the control");
                FrameworkUnitTestAssertion.Assert(runReportButton1.IsVisible, "Fail: Control with button text as 'Control With Help Message And CSS' is not visible, even after making its 'Initially Visible' property as true.");
                FrameworkUnitTestAssertion.Assert(!runReportButton2.IsVisible, "Fail: Control is visible, even after making its 'Initially Visible' property as false.");
                FrameworkUnitTestAssertion.Assert(runReportButton1.IsEnable, "Fail: Control with text as text as 'Control With Help Message And CSS' is not enabled, even after making its 'Initially Enable' property as true.");
                FrameworkUnitTestAssertion.Assert(!runReportButton3.IsEnable, "Fail: Control is enabled, even after making its 'Initially Enable' property as false.");
                // The image reference is a fixed literal compared through HasImage; keep it in
                // step with the image configured for the first control on this page.
                string imageHref = "Action/LoadImageControlImage/?id=ef692644a6d44ffe878b1c4bb7bca1abarrow2_right_100_100png";
                FrameworkUnitTestAssertion.Assert(runReportButton1.HasImage(imageHref), "Fail:Given image is not displayed on the control");
                // The image check comes before the click, so it tests the control as first
                // rendered rather than after the dialog opens.
                runReportButton1.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                RunReportDialog runReportDialog = new RunReportDialog(homePage, "TestReport");
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                runReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'TestReport' report not loaded");
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(10)), string.Format("Fail: Row data count does not match, Expected: '5' but Getting: '{0}'", runReportDialog.ReportViewerPart.GridView.GetDataRowsCount()));
                runReportDialog.ReportViewerPart.GridView.AssertExpectedColumnNames(new[] { "First Name", "Last Name" }, "Fail: Column Names does not match.");
                runReportDialog.ReportViewerPart.GridView.AssertColumnValues("First Name", 0, new[] { "Nikita", "Rahul", "Karan", "Anjali", "Karan" }, "Fail: First Name column data values not matching with expected values when running report via run report button", 10, false);
                runReportDialog.CloseReportDialog();
                FrameworkUnitTestAssertion.Assert(runReportDialog.IsDialogClosed(), "Report dialog is still visile even after closing the dialog.");
            });
        }

        /// <summary>
        ///  Test to create a report button which runs the report when clicked and displays its output in a dialog as a primary action button.
        /// </summary>
        [Test]
        public void ControlAsPrimaryActionButton()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Primary action button variant: same checks and order as ControlAsButton, with
                // the 'PrimaryActionButton' page and ButtonType.PrimaryActionButton on all three
                // controls.
                HomePage homePage = new HomePage(driver, FOLDER_ID, "PrimaryActionButton");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                RunReportButton runReportButton1 = homePage.GetComponentByID<RunReportButton>("ef692644-a6d4-4ffe-878b-1c4bb7bca1ab");
                runReportButton1.ButtonType = ButtonType.PrimaryActionButton;
                RunReportButton runReportButton2 = homePage.GetComponentByID<RunReportButton>("8485a0f6-390d-4630-8a12-4b96ec6d3529");
                runReportButton2.ButtonType = ButtonType.PrimaryActionButton;
                RunReportButton runReportButton3 = homePage.GetComponentByID<RunReportButton>("04066eea-9962-4ac8-bcde-3a901e7dd4e7");
                runReportButton3.ButtonType = ButtonType.PrimaryActionButton;
                FrameworkUnitTestAssertion.Assert(runReportButton1.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + runReportButton1.HelpMessage + "'");
                FrameworkUnitTestAssertion.Assert(runReportButton1.Text.Equals("Control With Help Message And CSS"), "Fail: Given button text is not displayed. Expected: 'Control With Help Message And CSS', but getting '" + runReportButton1.Text + "'");
                runReportButton1.AssertCssStyle("border-color", "rgba(255, 0, 0, 255)", "Fail: Expected border-color is not applied on the control");
                runReportButton1.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on the control");
                runReportButton1.AssertCssStyle("background-color", "rgba(250, 235, 215, 1)", "Fail: Expected backgroud color is not applied on the control");
                runReportButton1.AssertCssStyle("font-family", "serif", "Fail: Expected font-family is not applied on the control");
                runReportButton1.AssertCssStyle("font-size", "14px", "Fail: Expected font-size is not applied on the control");
                runReportButton1.AssertCssStyle("color", "rgba(0, 0, 255, 1)", "Fail: Expected font color is not applied on the control");
                FrameworkUnitTestAssertion.Assert(runReportButton1.IsVisible, "Fail: Control with button text as 'Control With Help Message And CSS' is not visible, even after making its 'Initially Visible' property as true.");
                FrameworkUnitTestAssertion.Assert(!runReportButton2.IsVisible, "Fail: Control is visible, even after making its 'Initially Visible' property as false.");
                FrameworkUnitTestAssertion.Assert(runReportButton1.IsEnable, "Fail: Control with text as text as 'Control With Help Message And CSS' is not enabled, even after making its 'Initially Enable' property as true.");
                FrameworkUnitTestAssertion.Assert(!runReportButton3.IsEnable, "Fail: Control is enabled, even after making its 'Initially Enable' property as false.");
                runReportButton1.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                RunReportDialog runReportDialog = new RunReportDialog(homePage, "TestReport");
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                runReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'TestReport' report not loaded");
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(10)), string.Format("Fail: Row data count does not match, Expected: '5' but Getting: '{0}'", runReportDialog.ReportViewerPart.GridView.GetDataRowsCount()));
                runReportDialog.ReportViewerPart.GridView.AssertExpectedColumnNames(new[] { "First Name", "Last Name" }, "Fail: Column Names does not match.");
                runReportDialog.ReportViewerPart.GridView.AssertColumnValues("First Name", 0, new[] { "Nikita", "Rahul", "Karan", "Anjali", "Karan" }, "Fail: First Name column data values not matching with expected values when running report via run report button", 10, false);
                runReportDialog.CloseReportDialog();
                FrameworkUnitTestAssertion.Assert(runReportDialog.IsDialogClosed(), "Report dialog is still visile even after closing the dialog.");
            });
        }

        /// <summary>
        ///  Test to create a report button which runs the report when clicked and displays its output in a dialog as a secondary action button.
        /// </summary>
        [Test]
        public void ControlAsSecondaryActionButton()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Secondary action button variant, identical in steps to the primary one apart
                // from the 'SecondaryActionButton' page name and ButtonType.SecondaryActionButton.
                HomePage homePage = new HomePage(driver, FOLDER_ID, "SecondaryActionButton");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                RunReportButton runReportButton1 = homePage.GetComponentByID<RunReportButton>("ef692644-a6d4-4ffe-878b-1c4bb7bca1ab");
                runReportButton1.ButtonType = ButtonType.SecondaryActionButton;
                RunReportButton runReportButton2 = homePage.GetComponentByID<RunReportButton>("8485a0f6-390d-4630-8a12-4b96ec6d3529");
                runReportButton2.ButtonType = ButtonType.SecondaryActionButton;
                RunReportButton runReportButton3 = homePage.GetComponentByID<RunReportButton>("04066eea-9962-4ac8-bcde-3a901e7dd4e7");
                runReportButton3.ButtonType = ButtonType.SecondaryActionButton;
                FrameworkUnitTestAssertion.Assert(runReportButton1.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + runReportButton1.HelpMessage + "'");
                FrameworkUnitTestAssertion.Assert(runReportButton1.Text.Equals("Control With Help Message And CSS"), "Fail: Given button text is not displayed. Expected: 'Control With Help Message And CSS', but getting '" + runReportButton1.Text + "'");
                runReportButton1.AssertCssStyle("border-color", "rgba(255, 0, 0, 255)", "Fail: Expected border-color is not applied on the control");
                runReportButton1.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on the control");
                runReportButton1.AssertCssStyle("background-color", "rgba(250, 235, 215, 1)", "Fail: Expected backgroud color is not applied on the control");
                runReportButton1.AssertCssStyle("font-family", "serif", "Fail: Expected font-family is not applied on the control");
                runReportButton1.AssertCssStyle("font-size", "14px", "Fail: Expected font-size is not applied on the control");
                runReportButton1.AssertCssStyle("color", "rgba(0, 0, 255, 1)", "Fail: Expected font color is not applied on the control");
                FrameworkUnitTestAssertion.Assert(runReportButton1.IsVisible, "Fail: Control with button text as 'Control With Help Message And CSS' is not visible, even after making its 'Initially Visible' property as true.");
                FrameworkUnitTestAssertion.Assert(!runReportButton2.IsVisible, "Fail: Control is visible, even after making its 'Initially Visible' property as false.");
                FrameworkUnitTestAssertion.Assert(runReportButton1.IsEnable, "Fail: Control with text as text as 'Control With Help Message And CSS' is not enabled, even after making its 'Initially Enable' property as true.");
                FrameworkUnitTestAssertion.Assert(!runReportButton3.IsEnable, "Fail: Control is enabled, even after making its 'Initially Enable' property as false.");
                runReportButton1.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                RunReportDialog runReportDialog = new RunReportDialog(homePage, "TestReport");
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                runReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'TestReport' report not loaded");
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(10)), string.Format("Fail: Row data count does not match, Expected: '5' but Getting: '{0}'", runReportDialog.ReportViewerPart.GridView.GetDataRowsCount()));
                runReportDialog.ReportViewerPart.GridView.AssertExpectedColumnNames(new[] { "First Name", "Last Name" }, "Fail: Column Names does not match.");
                runReportDialog.ReportViewerPart.GridView.AssertColumnValues("First Name", 0, new[] { "Nikita", "Rahul", "Karan", "Anjali", "Karan" }, "Fail: First Name column data values not matching with expected values when running report via run report button", 10, false);
                runReportDialog.CloseReportDialog();
                FrameworkUnitTestAssertion.Assert(runReportDialog.IsDialogClosed(), "Report dialog is still visile even after closing the dialog.");
            });
        }

        /// <summary>
        ///  Verify that when user modifies the 'Change Report At Runtime' property value for any report, change report option is correctly applied on that report view when running or viewing it on the portal
        /// </summary>
        [Test]
        public void ChangeReportPropertyTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Opens a separate page in the same folder holding two report viewer parts. Going
                // by the assertion messages below, the first is set up without the runtime
                // change-report option and the second with it.
                HomePage homePage = new HomePage(driver, FOLDER_ID, "TestChangeReportProperty");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                // Report viewers here are fetched directly as page components, not through a
                // dialog, so each ReportViewer is reached through the part rather than through
                // RunReportDialog.
                ReportViewerPart reportViewerPart= homePage.GetComponentByID<ReportViewerPart>("e21576dc-74ce-4360-bc52-41d91efc709b");
                // Each viewer is switched to grid and its spinner awaited before IsViewLoaded is
                // checked, the same order used in the dialog tests.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail: Report viewer not loaded with GridView when report viewer was displayed via Report Category without change report option");
                // Second viewer, fetched by its own fixed ID; later checks expect it to offer
                // report selection in its header dialog.
                ReportViewerPart reportViewerPart01 = homePage.GetComponentByID<ReportViewerPart>("86f59042-6044-4bf0-a9d5-1b67152f00c2");
                reportViewerPart01.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerPart01.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPart01.ReportViewer.GridView.IsViewLoaded(), "Fail: Report viewer not loaded with GridView when report viewer was displayed via Report Category with change report option");
                // The configuration icon acts as a toggle: the first click must show the header
                // dialog and the second must hide it, as the paired assertions around each click
                // check.
                reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail: Report header dialog is not displayed when clicked on the configuration icon.");
                // ShowReportSelection must be false for the first viewer; it is read while that
                // viewer's header dialog is open, between the two icon clicks.
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.ReportHeader.ShowReportSelection(), "Fail: Change report option is visible on the report header even when selecting view with Can't Change Report at runtime option");
                // The first viewer's header dialog is closed and confirmed gone before the second
                // viewer's icon is clicked, so the two header checks run one after the other.
                reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // The wait result is negated here, so the check passes only when the header dialog
                // is reported as not displayed after the second click.
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail: Report Header dialog box is not closed after clicking on configuration icon on the report view which should not have change report option at runtime");
                reportViewerPart01.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                FrameworkUnitTestAssertion.Assert(reportViewerPart01.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail: Report header dialog is not displayed when clicked on the configuration icon.");
                // The second viewer mirrors the first with the opposite expectation: report
                // selection must be offered while its header dialog is open.
                FrameworkUnitTestAssertion.Assert(reportViewerPart01.ReportViewer.ReportHeader.ShowReportSelection(), "Fail: Change report option is not visible on the report header even when selecting view with Can Change Report at runtime option");
                reportViewerPart01.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // The final check confirms the second header dialog also closes on the second
                // click, leaving both viewers with their header dialogs shut.
                FrameworkUnitTestAssertion.Assert(!reportViewerPart01.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail: Report Header dialog box is not closed after clicking on configuration icon on the report view which should have change report option at runtime");
            });
        }
    }
}
