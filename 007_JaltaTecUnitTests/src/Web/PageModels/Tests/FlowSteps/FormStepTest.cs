using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Drawing;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.FlowSteps
{
    /// <summary>
    /// Groups these tests under the flow step category of the framework's test runner.
    /// </summary>
    [FrameworkUnitTestCategory("Flow Steps", "Flow Step")]
    [TestFixture]
    public class FormStepTest
    {
        /// <summary>
        /// Runs once for the whole fixture. It checks that Selenium is configured before any test
        /// tries to drive a browser.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void AllowResizeAndFormTitleSourceTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                FormDialog formDialog = RunFlowInDialog(driver, "AllowResizeAndFormTitleSourceTest");
                SilverButton continueButton = formDialog.GetComponentByID<SilverButton>("b1b1d70d-a97e-4cfc-930d-2c2d9f677b48");

                // The title comes from the form's own setting. The assertion message repeats
                // GetTitle, so the reported value may come from a second read of the page.
                FrameworkUnitTestAssertion.Assert(formDialog.GetTitle() == "Title From Form And Allow Resize", $"Fail: Form does not showing title given from form, expected 'Title From Form And Allow Resize' but getting '{formDialog.GetTitle()}'.");
                FrameworkUnitTestAssertion.Assert(formDialog.IsMaximizeIconDisplayed, "Fail: Maximize icon is not displayed on form dialog, after passing value as false to 'Do Not Allow Resize' property of form setup.");
                continueButton.Click();

                // Flow contains a pause step and hence need to wait until page is loaded. No spinners are displayed
                formDialog.WaitUntilSpinnerGone();

                SilverTextBox silverTextBox = formDialog.GetComponentByID<SilverTextBox>("4e86133f-19be-49b6-bd5b-bb080e8560e5");
                continueButton = formDialog.GetComponentByID<SilverButton>("758818b0-2cdb-4b04-8a86-4f5e461ac626");

                FrameworkUnitTestAssertion.Assert(formDialog.GetTitle() == "Specified Title With Don't Allow Resize", $"Fail: Form does not showing specified title on flow, expected 'Specified Title With Don't Allow Resize' but getting '{formDialog.GetTitle()}'.");
                FrameworkUnitTestAssertion.Assert(!formDialog.IsMaximizeIconDisplayed, "Fail: Maximize icon is displayed on form dialog, after passing value as true to 'Do Not Allow Resize' property of form setup.");

                // The next form takes its title from this value. The assertion after the pause
                // compares against the same variable, so both places stay in step when the text
                // changes.
                string title = "Passing Title From Flow";
                silverTextBox.Text = title;
                continueButton.Click();

                // Flow contains a pause step and hence need to wait until page is loaded. No spinners are displayed
                formDialog.WaitUntilSpinnerGone();

                continueButton = formDialog.GetComponentByID<SilverButton>("0cf451d7-6c08-4c82-9ebb-7a5037714cb0");
                FrameworkUnitTestAssertion.Assert(formDialog.GetTitle() == title, $"Fail: Form does not showing title given from flow, expected '{title}' but getting '{formDialog.GetTitle()}'.");
                continueButton.Click();

                // Flow contains a pause step and hence need to wait until page is loaded. No spinners are displayed
                formDialog.WaitUntilSpinnerGone();

                continueButton = formDialog.GetComponentByID<SilverButton>("f5fbc94c-da79-4f88-a4c8-e15367aa22b6");
                FrameworkUnitTestAssertion.Assert(formDialog.GetTitle() == "FormWhichUsesFormNameAsTitle", $"Fail: Form does not showing form name as title, expected 'FormWhichUsesFormNameAsTitle' but getting '{formDialog.GetTitle()}'.");
                continueButton.Click();
            });
        }

        [Test]
        public void BackgroundColorAndFormSizingForOwnWindowTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, "f985edb3-051b-11ea-97d9-902b34399dbf", "List");
                // The portal list loads asynchronously. Waiting for its spinner keeps the report
                // viewer lookup from running before the part is rendered.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                // Grid mode is forced so that ContextClickOnEntity can find the flow row by its
                // name, whatever view mode the portal last used.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                reportViewerPart.ReportViewer.GridView.ContextClickOnEntity("BackgroundColorAndFormSizingForOwnWindowTest");

                ContextMenu contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after right clicking on 'BackgroundColorAndFormSizingForOwnWindowTest' flow entity.");
                FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Run [Advanced]"), "Fail : 'Run [Advanced]' action is not present on flow entity action menu");

                // The new-window run is a sub action, so it only becomes available after hovering
                // over the parent action. Clicking it without the hover would not find it.
                contextMenu.HoverOnAction("Run [Advanced]");
                FrameworkUnitTestAssertion.Assert(contextMenu.HasSubActionPresent("Run Flow In New Window"), "Fail: 'Run Flow In New Window' sub action does not visible after hovering on 'Run [Advanced]' action.");
                contextMenu.ClickOnSubAction("Run Flow In New Window");

                // The flow opens in a new browser window. The driver has to switch to it before
                // RunFlowPage looks up any controls, or the lookups would search the portal
                // window.
                NewWindowPage newWindowPage = homePage.SwitchToNextWindow();
                RunFlowPage runFlowPage = new RunFlowPage(driver);

                // Each form in this flow reuses a continue button id seen in the other tests, so
                // an id identifies a button only within the form currently shown, not a single
                // control across the flow.
                SilverButton continueButton = runFlowPage.GetComponentByID<SilverButton>("f5fbc94c-da79-4f88-a4c8-e15367aa22b6");
                // Case where background color is set to control only
                runFlowPage.AssertBackgroundColor("rgba(0, 132, 60, 1)", "Fail: Given own window background color is not displayed.");
                // Own-window forms are checked through FormSurfaceSize, the content area only. The
                // 600 by 150 here is the designed form size and has no title bar allowance, unlike
                // the dialog sizes in FormSizingForSubDialogTest.
                FrameworkUnitTestAssertion.Assert(runFlowPage.FormSurfaceSize == new Size(600, 150), $"Fail: Form surface is not loaded in designed size, expected height as '150' but getting '{runFlowPage.FormSurfaceSize.Height}' and width as '600' but getting '{runFlowPage.FormSurfaceSize.Width}'");
                continueButton.Click();

                // Flow contains a pause step and hence need to wait until page is loaded. No spinners are displayed
                runFlowPage.WaitUntilSpinnerGone();

                // The previous continueButton reference points at the form that was just replaced,
                // so every step looks its button up again after the spinner is gone. Reusing the
                // old reference would act on a control that is no longer on the page.
                continueButton = runFlowPage.GetComponentByID<SilverButton>("b1b1d70d-a97e-4cfc-930d-2c2d9f677b48");
                // Case where Only if background color is not set in form host set to true
                // It is inherited from React background color as same for both form host and react controls
                runFlowPage.AssertBackgroundColor("rgba(0, 132, 60, 1)", "Fail: Expected own window background color is not displayed, after passing value as true to 'Only if background color is not set in Form Host' property.");
                // Case where sub window size type is set to maximized size
                FrameworkUnitTestAssertion.Assert(runFlowPage.IsMaximized(), "Fail: Form surface is not loaded in maximized size, for size type 'Maximized'.");
                continueButton.Click();

                // Flow contains a pause step and hence need to wait until page is loaded. No spinners are displayed
                runFlowPage.WaitUntilSpinnerGone();

                continueButton = runFlowPage.GetComponentByID<SilverButton>("0cf451d7-6c08-4c82-9ebb-7a5037714cb0");
                // Case where Only if background color is not set in form host set to false
                // It is inherited from React background color as same for both form host and react controls
                runFlowPage.AssertBackgroundColor("rgba(191, 191, 0, 1)", "Fail: Given own window background color is not displayed, after passing value as false to 'Only if background color is not set in Form Host' property.");
                // Case where sub window size type is set to specify size
                FrameworkUnitTestAssertion.Assert(runFlowPage.FormSurfaceSize == new Size(700, 300), $"Fail: Form surface is not loaded in designed size, expected height as '300' but getting '{runFlowPage.FormSurfaceSize.Height}' and width as '700' but getting '{runFlowPage.FormSurfaceSize.Width}'");
                continueButton.Click();

                // Flow contains a pause step and hence need to wait until page is loaded. No spinners are displayed
                runFlowPage.WaitUntilSpinnerGone();

                // This step expects the same 700 by 300 as the previous form because it takes the
                // preceding form's size. Changing the previous step's specified size means
                // changing this expectation as well.
                continueButton = runFlowPage.GetComponentByID<SilverButton>("758818b0-2cdb-4b04-8a86-4f5e461ac626");
                // Case where Only if background color is not set in form host set to false and no background color is given at control
                // It is inherited from react container background color
                runFlowPage.AssertBackgroundColor("rgba(191, 191, 0, 1)", "Fail: Expected own window background color is not displayed, after passing value as false to 'Only if background color is not set in Form Host' property and no back ground color is given.");
                // Case where Sub Window - Use preceding form size as initial size is set to true
                FrameworkUnitTestAssertion.Assert(runFlowPage.FormSurfaceSize == new Size(700, 300), $"Fail: Form surface is not loaded in expected size when 'Use Preceding Form Size' property is set to true, expected height as '300' but getting '{runFlowPage.FormSurfaceSize.Height}' and width as '700' but getting '{runFlowPage.FormSurfaceSize.Width}'");

                // Click continue button
                continueButton.Click();
            });
        }

        [Test]
        public void FormSizingForSubDialogTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                FormDialog formDialog = RunFlowInDialog(driver, "FormSizingForSubDialogTest");
                SilverButton continueButton = formDialog.GetComponentByID<SilverButton>("f5fbc94c-da79-4f88-a4c8-e15367aa22b6");

                // Case where sub window size type is set to maximized size
                FrameworkUnitTestAssertion.Assert(formDialog.IsMaximized(), "Fail: Form dialog is not loaded in maximized size, for size type 'Maximized'.");
                // Case hide title bar set to false
                FrameworkUnitTestAssertion.Assert(formDialog.IsTitleBarDisplayed, "Fail: Title bar is not displayed on form dialog, after passing value as false to 'Hide Title Bar' property.");
                continueButton.Click();

                // Flow contains a pause step and hence need to wait until page is loaded. No spinners are displayed
                formDialog.WaitUntilSpinnerGone();

                // The first form of this flow opened maximized, so taking the preceding form's
                // size should keep this one maximized too. Changing the first form's size type
                // changes what this step expects.
                continueButton = formDialog.GetComponentByID<SilverButton>("b1b1d70d-a97e-4cfc-930d-2c2d9f677b48");
                // Case where Sub Window - Use preceding form size as initial size is set to true
                FrameworkUnitTestAssertion.Assert(formDialog.IsMaximized(), "Fail: Form dialog is not loaded in maximized size, after passing value as true to 'Use Preceding Form Size' property.");
                // Case hide title bar set to true and hide title bar from host set to false
                FrameworkUnitTestAssertion.Assert(!formDialog.IsTitleBarDisplayed, "Fail: Title bar is displayed on form dialog, after passing value as true to 'Hide Title Bar' and false to 'Use Hide Title Bar From Host' property.");
                continueButton.Click();

                // Flow contains a pause step and hence need to wait until page is loaded. No spinners are displayed
                formDialog.WaitUntilSpinnerGone();

                SilverTextBox silverTextBox = formDialog.GetComponentByID<SilverTextBox>("4e86133f-19be-49b6-bd5b-bb080e8560e5");
                continueButton = formDialog.GetComponentByID<SilverButton>("758818b0-2cdb-4b04-8a86-4f5e461ac626");
                // Case where sub window size type is set to designer size
                FrameworkUnitTestAssertion.Assert(formDialog.Size == new Size(600, 222), $"Fail: Form dialog is not loaded in designer size, for size type 'Designer Size', expected height with title bar as '222' but getting '{formDialog.Size.Height}' and width as '600' but getting '{formDialog.Size.Width}'");
                // Case hide title bar set to true and hide title bar from host set to true
                FrameworkUnitTestAssertion.Assert(formDialog.IsTitleBarDisplayed, "Fail: Title bar is not displayed on form dialog, after passing value as true to 'Hide Title Bar' and true to 'Use Hide Title Bar From Host' property.");

                // The text typed here feeds the flow, which moves on when the continue button is
                // clicked. The title read in the next form is not asserted in this test.
                string title = "Passing Title From Flow";
                silverTextBox.Text = title;
                continueButton.Click();

                // Flow contains a pause step and hence need to wait until page is loaded. No spinners are displayed
                formDialog.WaitUntilSpinnerGone();

                continueButton = formDialog.GetComponentByID<SilverButton>("0cf451d7-6c08-4c82-9ebb-7a5037714cb0");
                // Case where sub window size type is set to specify size
                FrameworkUnitTestAssertion.Assert(formDialog.Size == new Size(800, 572), $"Fail: Form dialog is not loaded in specified size, for size type 'Specify Size', expected height with title bar as '572' but getting '{formDialog.Size.Height}' and width as '800' but getting '{formDialog.Size.Width}'");
                // Case hide title bar set to false and hide title bar from host set to true
                FrameworkUnitTestAssertion.Assert(formDialog.IsTitleBarDisplayed, "Fail: Title bar is not displayed on form dialog, after passing value as false to 'Hide Title Bar' and true to 'Use Hide Title Bar From Host' property.");

                continueButton.Click();
            });
        }
        /// <summary>
        /// Opens the shared test portal list, right-clicks the named flow and runs it, then wraps
        /// the resulting dialog. The flowName must match the row's entity name exactly. The longer
        /// 20 second wait covers the flow starting and its first form appearing.
        /// </summary>
        private static FormDialog RunFlowInDialog(RemoteWebDriver driver, string flowName)
        {
            HomePage homePage = new HomePage(driver, "f985edb3-051b-11ea-97d9-902b34399dbf", "List");
            homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
            ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
            reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
            reportViewerPart.ReportViewer.GridView.ContextClickOnEntity(flowName);
            ContextMenu contextMenu = new ContextMenu(driver);
            FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after right clicking on flow.");
            FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Run Flow"), "Fail : 'Run Flow' action is not present on flow entities action menu");
            contextMenu.ClickOnAction("Run Flow");
            // The dialog is built only after this wait, so the first form is present when callers
            // look up components on it.
            homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(20));
            FormDialog formDialog = new FormDialog(homePage);
            return formDialog;
        }
    }
}
