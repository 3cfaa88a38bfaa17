/*
 * Runs a browser test that logs in, opens a flow from the folder tree, runs it, and then moves
 * back and forth between two forms. Each pass goes from the first form to the second with the
 * first form's button. It returns using, in turn, the second form's button, a previous button, a
 * hyperlink previous control and an image previous control. Every click goes through
 * FindControlAndClickOnIt, which waits for the dialog overlay to disappear. CheckForPresence then
 * counts visible matches through jQuery to confirm which form is showing. The steps must run in
 * this order, because each control is only looked for on the form the previous step landed on.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Form_Controls
{
    /// <summary>
    /// Groups the fixture under the "Form Controls" category in the framework's test listing.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls")]
    [TestFixture]
    public class TestMulitpleNavigationUsingPreviousControls
    {
        /// <summary>
        /// Runs once before any test in the fixture, so a missing Selenium setup shows up before
        /// any login is attempted.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void MultipleNavigationBetweenFormTest()
        {
            // The lambda receives the driver for the logged-in session and holds the whole
            // navigation scenario.
            WebTestRunner.LoginUserAndRunTest(
                (driver) => 
                {
                    // This single 60-second wait object is passed to every helper, so each lookup
                    // and count check shares the same timeout.
                    WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                    // A form counts as shown when its container, found by id, holds exactly one
                    // visible textbox. The ":visible" filter is a jQuery selector, which is why
                    // these strings are checked through jQuery and not through plain CSS lookups.
                    string firstFormSelector = "#612d63d9-b662-4961-a601-72001a4e8a42 .silvertextbox:visible";
                    string secondFormSelector = "#a09e03fa-b1ae-4460-b3f4-7a150d05fb19 .silvertextbox:visible";

                    string firstFormButtonSelector = "#cd8db06c-08fc-429b-9434-3c60ef5d052c .buttonControl:visible";
                    string secondFormButtonSelector = "#3eb3d5be-63cd-4cf3-b661-948308bfb4b0 .buttonControl:visible";
                    string secondFormPrevButtonSelector = "#014d51db-3718-435e-a442-1adbc50a819f button:visible";
                    string secondFormHyperlinkSelector = "#ca13e6a9-99a1-4c70-b3e4-c0fc5c4eb9cf button:visible";
                    string secondFormImageSelector = "#e1551b0c-672e-49cc-b3b7-19bbc7013a61 img:visible";

                    NavigateToFolderAndRunFlow(waitableDriver, driver, "FlowToTestMultiplePreviousButton");
                    CheckForPresence(waitableDriver, firstFormSelector, 1, "First form not loaded after performing run flow action");

                    FindControlAndClickOnIt(waitableDriver, driver, firstFormButtonSelector, "Unable to find button control on the first form", "button control present on first form");
                    CheckForPresence(waitableDriver, secondFormSelector, 1, "Second form not loaded when clicked on the button control which is present on the first form. ");

                    // This button on the second form is wired to return to the first form. The
                    // later steps repeat the round trip with other kinds of controls.
                    FindControlAndClickOnIt(waitableDriver, driver, secondFormButtonSelector, 
                        "Unable to find button control on the second form which is connected to previous form", 
                        "button control present on second form which navigates back to first form");
                    CheckForPresence(waitableDriver, firstFormSelector, 1, "Unable to navigate back to the first form when clicked on button control present on second form.");

                    FindControlAndClickOnIt(waitableDriver, driver, firstFormButtonSelector, 
                        "Unable to find button control on the first form", 
                        "button control present on first form after coming back from second form once");
                    CheckForPresence(waitableDriver, secondFormSelector, 1, "Navigation not done from 1st to 2nd form when clicked on the button control present on first form");

                    FindControlAndClickOnIt(waitableDriver, driver, secondFormPrevButtonSelector, "Unable to find previous button control on the second form",
                        "previous button control present on second form");
                    CheckForPresence(waitableDriver, firstFormSelector, 1, "Unable to navigate back to the first form when clicked on previous button control present on second form.");

                    FindControlAndClickOnIt(waitableDriver, driver, firstFormButtonSelector,
                        "Unable to find button control on the first form",
                        "button control present on first form after coming back second time from 2nd form");
                    CheckForPresence(waitableDriver, secondFormSelector, 1, "Navigation not done from 1st to 2nd form when clicked on the button control present on first form");

                    FindControlAndClickOnIt(waitableDriver, driver, secondFormHyperlinkSelector, "Unable to find hyperlink previous button control on the second form", "hyperlink previous button control present on second form");
                    CheckForPresence(waitableDriver, firstFormSelector, 1, "Unable to navigate back to the first form when clicked on hyperlink previous button control present on second form.");

                    FindControlAndClickOnIt(waitableDriver, driver, firstFormButtonSelector, "Unable to find button control on the first form",
                      "button control present on first form after coming back third time from 2nd form");

                    // The image control on the second form is the last way back that is tested.
                    // The test ends once the first form reappears.
                    FindControlAndClickOnIt(waitableDriver, driver, secondFormImageSelector, "Unable to find image previous button control on the second form", "image previous button control present on second form");
                    CheckForPresence(waitableDriver, firstFormSelector, 1, "Unable to navigate back to the first form when clicked on image previous button control present on second form.");
                }, 
                null, true, null, "admin@company.example", "admin");
        }

        /// <summary>
        /// Opens the flow named by flowName from a fixed folder path and starts it with the "Run
        /// Flow" action.
        /// </summary>
        private void NavigateToFolderAndRunFlow(WebDriverWait waitableDriver, RemoteWebDriver driver, string flowName)
        {
            FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);

            // Each folder is expanded in order down to the "Form Controls Test" node, and the
            // chain is then finished by Execute.
            folderTreeCommandHandler.Expand("Unit Tests")
                                    .Expand("UI Testing")
                                    .Expand("Flow With Form Controls")
                                    .Click("Form Controls Test")
                                    .Execute();

            //Find the flow by name, open it and run it
            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, flowName);

            //Get the form.
            IWebElement runFlowBaseFlowAction = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
            // Clicking "Run Flow" is what opens the first form. The next lookup waits for any
            // visible form surface before the caller checks for a specific form.
            runFlowBaseFlowAction.Click();
            IWebElement firstForm = waitableDriver.GetElementByCssSelector(".form-surface-view:visible");
            FrameworkUnitTestAssertion.AssertNotNull(firstForm, "Fail :  Form is not loaded");            
        }

        /// <summary>
        /// This method will find control on base of CSS selector and perform click event on it.
        /// </summary>
        /// <param name="waitableDriver">Web driver object</param>
        /// <param name="driver">Remote web driver object</param>
        /// <param name="buttonSelector">CSS selector for control</param>
        /// <param name="buttonAssertionText">Assertion text to throw if the control is not found</param>
        /// <param name="assertionForSpinner">Assertion text to throw if the spinner does not gets close making ui block</param>
        private void FindControlAndClickOnIt(WebDriverWait waitableDriver, RemoteWebDriver driver, string buttonSelector,
            string buttonAssertionText, string assertionForSpinner)
        {
            // The lookup can return null, and the assertion turns that into a failure message
            // built from buttonAssertionText.
            IWebElement button = waitableDriver.GetElementByCssSelector(buttonSelector);
            FrameworkUnitTestAssertion.AssertNotNull(button, "Fail : " + buttonAssertionText + ".");

            // The click goes through the driver-based ExecuteClickEvent extension and not through
            // IWebElement.Click.
            button.ExecuteClickEvent(driver);

            // An expected count of 0 means the step only passes once no visible dialog overlay
            // remains. This keeps the next lookup from running while the UI is still blocked.
            CheckForPresence(waitableDriver, ".ui-dialog-content-overlay:visible", 0, 
                "It keep showing spinner after clicking on " + assertionForSpinner);
        }

        /// <summary>
        /// This method will wait until the number of elements matching the selector equals the expected count and fail the assertion if it does not before the timeout
        /// </summary>
        /// <param name="waitableDriver">Web driver object</param>
        /// <param name="elementSelector">CSS selector for control</param>
        /// <param name="count">Expected Length</param>
        /// <param name="assertionMessage">Assertion text to throw if the expected count is not reached</param>
        private void CheckForPresence(WebDriverWait waitableDriver, string elementSelector, int count,
            string assertionMessage)
        {
            // The lambda returns a non-null value only when the visible match count equals count,
            // so a null result means that count was never reached.
            object result = waitableDriver.UntilWithoutTimeout(d =>
            {
                var js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    // The script returns jQuery's match count for the selector. For example, when
                    // one visible textbox exists in the first form's container, it returns 1.
                    var text = js.ExecuteScript(string.Format("return $(\"" + elementSelector + "\").length"));
                    // With count 1 and a script result of 1, this returns "closed". With a result
                    // of 0, it returns null, and the wait does not treat the condition as met.
                    if (Convert.ToInt32(text) == count)
                        return "closed";
                    return null;
                }
                return null;
            });


            // The assertion fails when the wait ended with null, prefixing assertionMessage with
            // "Fail : ".
            FrameworkUnitTestAssertion.AssertNotNull(result, string.Format("Fail : " + assertionMessage + "."));
        }
    }
}
