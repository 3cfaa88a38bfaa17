/*
 * Web tests that run flows, either from the Error Dialog Testing folder or from a report grid, and
 * check the error dialog shown when a flow cannot go on. GoToErrorDialogFlow opens the folder and
 * starts the named flow, and DetectErrorDialog checks the overlay, the message and the flow name.
 * AssertIncompleteAssignedTaskErrorDialog checks the failing step, opens the Try Again menu and
 * compares its entries. Tests that create an assignment delete it in a finally block, so the
 * record goes even when an assertion fails. ExceptionHolder gathers exceptions from several
 * actions and raises them together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Assignments;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    public class ErroDialogFlowWebTest
    {
        /// <summary>
        /// Runs once before any test in this fixture, checking the Selenium setup before the
        /// browser tests start.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Test to check Error Dialog for Flow which has no start step.
        /// </summary>
        [Test]
        public void NoStartStepFlow()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Starts the flow named NoStartStep; the error dialog must then show both the
                // start-step message and that flow name.
                GoToErrorDialogFlow(waitableDriver, driver, "NoStartStep");
                DetectErrorDialog(waitableDriver, "Could not find start step", "NoStartStep");
            });
        }

        [Test]
        public void IncompleInSessionFlowAfterAssignedTask()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToErrorDialogFlow(waitableDriver, driver, "InSessionAfterAssigned");
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                // The id is read before the try, so the finally block can delete the assignment
                // this flow created even when a later assertion throws.
                string DatabaseID = WebElementHelper.GetAssignmentId("IncompleteSessionAfterAssignment");
                try
                {
                    IWebElement dialog = waitableDriver.GetElementByCssSelector(".message-dialog", false);
                    FrameworkUnitTestAssertion.AssertNotNull(dialog, "Fail : Error dialog not found after running the flow.");
                    // Answering yes opens the assigned form. Its OK button is then looked up and
                    // clicked twice, with a spinner check between the steps, before the error
                    // dialog is expected.
                    IWebElement dialogYesButton = waitableDriver.GetElementByCssSelector(".ui-dialog #btnYesDialog", false);
                    FrameworkUnitTestAssertion.AssertNotNull(dialogYesButton, "Fail : Yes button not found on opened dialog after running assignemnt flow.");
                    dialogYesButton.Click();
                    WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                    IWebElement taskFormOkButton = waitableDriver.GetElementByCssSelector("button.buttonControl", false);
                    FrameworkUnitTestAssertion.AssertNotNull(taskFormOkButton, "Fail : Ok button not found on opened form after running assignemnt flow and clicking on yes button.");
                    taskFormOkButton.Click();
                    WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                    taskFormOkButton = waitableDriver.GetElementByCssSelector("button.buttonControl", false);
                    FrameworkUnitTestAssertion.AssertNotNull(taskFormOkButton, "Fail : Ok button not found on opened form.");
                    taskFormOkButton.Click();
                    DetectErrorDialog(waitableDriver, "No result path defined for outcome [ok] ", "InSessionAfterAssigned");
                    //Assert List of actions for incomplete assigned task.
                    List<string> actionsList = new List<string>() { "Retry Assigned Form", "Retry Last Form", "Retry Last Form Later", "Rollback To Last Assignment" };
                    AssertIncompleteAssignedTaskErrorDialog(waitableDriver, "FormWrapperStep", "OkForm", "Try Again", actionsList);
                }
                finally
                {
                    var orm = new ORM<Assignment>();
                    orm.Delete(DatabaseID, true);
                }

            }, null, true);
        }

        /// <summary>
        /// Method to check incomplete assigned task flow on error dialog.
        /// </summary>
        [Test]
        public void IncompleteAssignedTaskFlow()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The page is opened by its id with List as the second argument, and the report
                // part on it is found by its own id.
                var page = new HomePage(driver, "73d310f8-6ee7-11e6-bd77-441ca8e40b62", "List");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var report = page.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                // Grid mode is set before waiting for the spinner, so that GridView.SelectEntity
                // can find the SingleAssignedForm row.
                report.ReportViewer.ReportViewMode = PageModels.Report.ReportViewMode.Grid;
                report.WaitUntilSpinnerGone();
                // This stays null until the flow has run and the assignment id has been read, so
                // the finally block receives null if the test fails before that point.
                string databaseID = null;
                try
                {
                    report.ReportViewer.GridView.SelectEntity("SingleAssignedForm");
                    report.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");
                    page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    databaseID = WebElementHelper.GetAssignmentId("IncompleteSingleAssignment");
                    AssignedFormDialog assignedDialog = new AssignedFormDialog(page);
                    // The dialog text must equal this string exactly, including the form name and
                    // the punctuation.
                    string dialogExpectedMessage = "Form 'OkForm' has been assigned to you. Do you want to fill it in now?";
                    FrameworkUnitTestAssertion.Assert(assignedDialog.GetMessage() == dialogExpectedMessage, "Fail: Not getting expected message on 'Assigned Form' message dialog, expected '" + dialogExpectedMessage + "' but getting '" + assignedDialog.GetMessage() + "' ");
                    assignedDialog.ClickYes();
                    page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    var taskForm = new FormDialog(page);
                    var button = taskForm.GetComponentByID<SilverButton>("ce0b6de7-44d3-48ed-9a9c-9aac7a4cb772");
                    FrameworkUnitTestAssertion.Assert(button.IsLoaded, "Fail: Button controls is not loaded on assigned form.");
                    button.Click();
                    // The form must close before the error dialog is looked up, with a 10-second
                    // limit. The message check is a substring test, so extra text around the
                    // expected phrase still passes.
                    taskForm.WaitForFormDialogClosed(null);
                    var errorDialog = page.GetErrorDialog(TimeSpan.FromSeconds(10));
                    FrameworkUnitTestAssertion.AssertNotNull(errorDialog, "Error dialog is not displayed when clicking on the button where it is not connected to end step.");
                    FrameworkUnitTestAssertion.Assert(errorDialog.GetErrorMessage().Contains("No result path defined for outcome [ok]"), "Error message does not matched. Expected - 'No result path defined for outcome [ok]' and Getting - "+ errorDialog.GetErrorMessage());
                }
                finally
                {
                    var orm = new ORM<Assignment>();
                    orm.Delete(databaseID, true);
                }

            },null, false);
        }

        /// <summary>
        /// Incomplete session in Web.
        /// </summary>
        [Test]
        public void IncompleteSessionFlow()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // No yes/no dialog is answered here, unlike the assigned case; the form's OK
                // button is clicked straight after the flow starts.
                GoToErrorDialogFlow(waitableDriver, driver, "SingleSessionForm");
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                IWebElement taskFormOkButton = waitableDriver.GetElementByCssSelector("button.buttonControl", false);
                FrameworkUnitTestAssertion.AssertNotNull(taskFormOkButton, "Fail : Ok button not found on opened form after running assignemnt flow and clicking on yes button.");
                taskFormOkButton.Click();
                DetectErrorDialog(waitableDriver, "No result path defined for outcome [ok] ", "SingleSessionForm");
                // A session flow offers three recovery actions instead of the four for an assigned
                // task, and their order must match the menu exactly.
                List<string> actionsList = new List<string>() { "Retry Flow", "Retry Last Form", "Retry Later" };
                AssertIncompleteAssignedTaskErrorDialog(waitableDriver, "FormWrapperStep", "OkForm", "Try Again", actionsList);

            }, null, true);
        }

        #region Helper Methods

        /// <summary>
        /// Methods to go to the particular flow for checking Error Dialog.
        /// </summary>
        /// <param name="waitableDriver"></param>
        /// <param name="driver"></param>
        /// <param name="flowName"></param>
        private void GoToErrorDialogFlow(WebDriverWait waitableDriver, RemoteWebDriver driver, string flowName)
        {
            // Expand and Click are chained on the handler and Execute ends the chain, opening Unit
            // Tests and then its Error Dialog Testing folder. Only after that is the flow searched
            // for by name.
            var handler = new FolderTreeCommandHandler(driver);
            handler
            .Expand("Unit Tests")
            .Click("Error Dialog Testing")
            .Execute();
            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, flowName);
            // The Run Flow action of the selected flow starts it, and the calling test then deals
            // with whatever form or dialog appears.
            IWebElement runFlowActionElement = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
            runFlowActionElement.Click();
        }

        /// <summary>
        /// Methods to assert error message and flow name on the error dialog.
        /// </summary>
        /// <param name="waitableDriver"></param>
        /// <param name="errorDialogMessage"></param>
        /// <param name="flowName"></param>
        private void DetectErrorDialog(WebDriverWait waitableDriver, string errorDialogMessage, string flowName)
        {
            // Each element is waited for in turn: the overlay, the message box, then the message
            // cell and the flow-name cell. The cell checks use jQuery :contains, a substring
            // match, so each value only needs to appear inside some cell of the .error-message
            // table.
            IWebElement errorDialog = waitableDriver.GetElementByCssSelector(".error-dialog-overlay", false);
            FrameworkUnitTestAssertion.AssertNotNull(errorDialog, "Fail : Error dialog overlay not visible.");
            IWebElement errorMessageBox = waitableDriver.GetElementByCssSelector(".error-dialog", false);
            FrameworkUnitTestAssertion.AssertNotNull(errorMessageBox, "Fail : Error dialog message box not visible.");
            IWebElement errorMessage = waitableDriver.GetElementByCssSelector($".error-message tr td:contains('{errorDialogMessage}')", false);
            FrameworkUnitTestAssertion.AssertNotNull(errorMessage, "Fail : Error message information not found on error dialog.");
            IWebElement errorFlowName = waitableDriver.GetElementByCssSelector($".error-message tr td:contains('{flowName}')", false);
            FrameworkUnitTestAssertion.AssertNotNull(errorFlowName, "Fail : Error flow name information not found on error dialog.");
        }

        /// <summary>
        /// Methods to assert fail step name and step type for Incomplete Assigned Task.
        /// </summary>
        /// <param name="waitableDriver"></param>
        /// <param name="stepTypeName"></param>
        /// <param name="stepName"></param>
        /// <param name="actionButtonName"></param>
        /// <param name="expectedActionsList"></param>
        private void AssertIncompleteAssignedTaskErrorDialog(WebDriverWait waitableDriver, string stepTypeName, string stepName, string actionButtonName, List<string> expectedActionsList)
        {
            // Step type and step name are found the same way, as substrings of cells in the error
            // table.
            IWebElement stepType = waitableDriver.GetElementByCssSelector($".error-message tr td:contains('{stepTypeName}')", false);
            FrameworkUnitTestAssertion.AssertNotNull(stepType, "Fail : Step type information not found on error dialog.");
            IWebElement stepNameElement = waitableDriver.GetElementByCssSelector($".error-message tr td:contains('{stepName}')", false);
            FrameworkUnitTestAssertion.AssertNotNull(stepNameElement, "Fail : Step name information not found on error dialog.");

            IWebElement actionsButton = waitableDriver.GetElementByCssSelector($".error-dialog button:contains('{actionButtonName}')", false);
            FrameworkUnitTestAssertion.AssertNotNull(actionsButton, $"Fail : '{actionButtonName}' button not found on error dialog.");
            // Clicking the action button opens the menu, whose li texts are read in page order. An
            // empty menu gives an empty list, which matches only an empty expected list.
            actionsButton.Click();
            IWebElement actionsList = waitableDriver.GetElementByCssSelector(".menu-container ul.menu-holder-base", false);
            FrameworkUnitTestAssertion.AssertNotNull(actionsList, "Fail : Action menu not visible.");
            List<IWebElement> actionsListElements = new List<IWebElement>(actionsList.FindElements(By.CssSelector("li")));
            List<string> actionsInList = new List<string>();
            foreach (IWebElement element in actionsListElements)
            {
                actionsInList.Add(element.Text);
            }
            // SequenceEqual requires the same count and the same order. For example, expected
            // Retry Flow, Retry Last Form, Retry Later against a menu of Retry Last Form, Retry
            // Flow, Retry Later fails.
            FrameworkUnitTestAssertion.Assert(expectedActionsList.SequenceEqual(actionsInList), "Fail : Actions in list does not matched.");
        }

        #endregion
    }

    /// <summary>
    /// Collects exceptions instead of letting them escape: call Execute for each action, then call
    /// Assert once at the end.
    /// </summary>
    public class ExceptionHolder
    {
        private readonly List<Exception> _list = new List<Exception>();

        public void Execute(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                // The exception is stored and swallowed, so the caller's later actions still run.
                _list.Add(e);
            }
        }

        /// <summary>
        /// Throws one AggregateException holding every stored exception in the order it was caught,
        /// and does nothing when none were stored. The list is never cleared, so a second call
        /// throws again.
        /// </summary>
        public void Assert()
        {
            if (_list.Count > 0)
            {
                throw new AggregateException(_list);
            }
        }
    }
}
