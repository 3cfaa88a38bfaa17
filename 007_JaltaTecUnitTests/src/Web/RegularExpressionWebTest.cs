/*
 * Drives regular-expression flows end to end through a browser and checks what each flow shows on
 * its result form. Every test logs in, builds a 60-second WebDriverWait, and calls GoToRegexFlow
 * to start a named flow from the report grid. It then either types into the shared textbox with
 * PassTextboxValue or fills a textarea, submits, and reads a label or a link list on the next
 * form. AssertRegexMatchOperation chains two submissions, using the Previous button in between, to
 * check a false result and then a true result. AssertAllRegexMatchValues compares list items by
 * order.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;

namespace JaltaTec.UnitTests.Web
{
	[FrameworkUnitTestCategory("Flow Controls", "Data", "Text", "Regular Expression")]
	[TestFixture]
	public class RegularExpressionWebTest 
	{
		#region Setup
		/// <summary>
		/// Runs once before any test in this fixture, so a missing Selenium setup stops the whole
		/// fixture before a browser session is opened.
		/// </summary>
		[OneTimeSetUp]
		public void Init()
		{
			// Check if selenium is configured in Tswmanager
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}
        #endregion
        #region Tests

        /// <summary>
        /// Submits "Dec12ci56on7s" and expects the list 1, 2, 5, 6, 7, which are the digits of the
        /// input in the order they appear.
        /// </summary>
        [Test]
		public void MatchAllOccurences()
		{
            WebTestRunner.LoginUserAndRunTest(driver => {
                // Every helper lookup below goes through this wait, so each missing element costs
                // up to 60 seconds before its assertion sees null.
                var driverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RemoteWebDriver loggedInDriver = driver;
                string regularExpressionFlowName = "Regular Expression Flow";
                string containerId = "#4d7f232d-f03a-43cd-b499-d7e6782d7ab7:visible";

                GoToRegexFlow(driverWait, loggedInDriver, regularExpressionFlowName, containerId);
                PassTextboxValue(driverWait, "Dec12ci56on7s");

                AssertAllRegexMatchValues(driverWait);
            });

        }

		/// <summary>
		/// "Decisions" must produce false and "Decisions123" must produce true. The flow is run
		/// once, and the Previous button inside the helper returns to the input form between the
		/// two values.
		/// </summary>
		[Test]
		public void RegexMatch()
		{
            WebTestRunner.LoginUserAndRunTest(driver => {
                var driverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RemoteWebDriver loggedInDriver = driver;
                string regexMatchFlowName = "Regex Match Flow";
                string containerId = "#4d7f232d-f03a-43cd-b499-d7e6782d7ab7:visible";

                GoToRegexFlow(driverWait, loggedInDriver, regexMatchFlowName, containerId);
                AssertRegexMatchOperation(driverWait, "Decisions", "Decisions123");
            });
        }

		[Test]
		public void RegexReplace()
		{
            WebTestRunner.LoginUserAndRunTest(driver => {
                var driverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RemoteWebDriver loggedInDriver = driver;
                string regexReplaceFlowName = "Regex Replace Flow";
                string containerId = "#4d7f232d-f03a-43cd-b499-d7e6782d7ab7:visible";


                GoToRegexFlow(driverWait, loggedInDriver, regexReplaceFlowName, containerId);
                PassTextboxValue(driverWait, "Decisions123");

                // The result label is read from the form reached after the submit click in
                // PassTextboxValue, so this lookup has to come after that call.
                IWebElement resultTextBlock = driverWait.GetElementByCssSelector("section#69dbd693-3cd7-42fc-a0a8-d423cd715075 .silverLabel:visible");
                FrameworkUnitTestAssertion.AssertNotNull(resultTextBlock, "Fail : Label element not found on the form.");

                // Expected "Decisions***": each of the three digits 1, 2 and 3 becomes one
                // asterisk, and the letters stay unchanged. The message quotes the actual label
                // text so a failure shows what the flow produced.
                FrameworkUnitTestAssertion.Assert(resultTextBlock.Text!=null && (!String.IsNullOrEmpty(resultTextBlock.Text))
                    && resultTextBlock.Text.Equals("Decisions***"), string.Format("Fail : Input text value does not replace. Expected is 'Decisions***' and actual is '{0}'.", resultTextBlock.Text)
                    );
            });
        }

		/// <summary>
		/// Uses the same input and expected digits 1, 2, 5, 6, 7 as MatchAllOccurences, but runs a
		/// different flow by name.
		/// </summary>
		[Test]
		public void RegexGetMatches()
		{
            WebTestRunner.LoginUserAndRunTest(driver => {
                var driverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RemoteWebDriver loggedInDriver = driver;
                string regularExpressionFlowName = "Regex Get Matches Flow";
                string containerId = "#4d7f232d-f03a-43cd-b499-d7e6782d7ab7:visible";

                GoToRegexFlow(driverWait, loggedInDriver, regularExpressionFlowName, containerId);
                PassTextboxValue(driverWait, "Dec12ci56on7s");

                AssertAllRegexMatchValues(driverWait);
            });

        }

		[Test]
		public void RegexGetMatchesAdvanced()
		{
            WebTestRunner.LoginUserAndRunTest(driver => {
                var driverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RemoteWebDriver loggedInDriver = driver;
                string regularExpressionFlowName = "Regex Get Matches Advanced Flow";
                // This flow's form uses a different container element id from the other tests.
                string containerId = "#ef014020-05a1-46e9-9667-54adc2773296:visible";
                
                GoToRegexFlow(driverWait, loggedInDriver, regularExpressionFlowName, containerId);

                IWebElement textareElement = driverWait.GetElementByCssSelector("section#ad9c189a-9479-42bd-b5fc-6d127c855e12 .textArea:visible");
                FrameworkUnitTestAssertion.AssertNotNull(textareElement, "Fail : Textblock control on form not found.");
                // Enter between the two SendKeys calls splits the text over two lines. The matches
                // therefore come from both lines: The, then and them from the first, and The from
                // the second.
                textareElement.SendKeys("The man then told them.");
                textareElement.SendKeys(Keys.Enter);
                textareElement.SendKeys("about The entire regex.");
                // A fixed one-second pause before the submit click. No condition is polled here,
                // unlike the value check in PassTextboxValue.
                Thread.Sleep(TimeSpan.FromSeconds(1));
                IWebElement button = driverWait.GetElementByCssSelector("button.buttonControl");
                FrameworkUnitTestAssertion.AssertNotNull(button, "Fail : Button control on form does not found.");
                button.Click();

                var singleElementForm = driverWait.GetElementByCssSelector(".form-surface-view:visible");
                FrameworkUnitTestAssertion.AssertNotNull(singleElementForm, "Unable to navigate to next form.");
                
                IWebElement linklistElement = driverWait.GetElementByCssSelector("section#3f8cf290-10f0-4bea-aaf3-94a500c9203a .SilverLinkList:visible");
                FrameworkUnitTestAssertion.AssertNotNull(linklistElement, "Fail : List control on form does not found.");

                // The duplicate "The" is intentional. SequenceEqual checks count and order, so
                // both occurrences must appear in document order.
                List<string> listOfValues = new List<string>() { "The", "then", "them", "The" };

                // The li items come back in DOM order, which is the order the comparison relies
                // on.
                List<IWebElement> ilWebElementsValue = new List<IWebElement>(linklistElement.FindElements(By.CssSelector("ul li")));

                List<string> actualValue = new List<string>();

                foreach (IWebElement element in ilWebElementsValue)
                {
                    actualValue.Add(element.Text);
                }

                FrameworkUnitTestAssertion.Assert(listOfValues.SequenceEqual(actualValue), "Fail : Unable to fetch all occurrences from regex expression.");
            });

        }

		/// <summary>
		/// Mirror of RegexMatch: "Decisions123" must give false and "Decisions" must give true.
		/// </summary>
		[Test]
		public void RegexDoesNotMatch()
		{
            WebTestRunner.LoginUserAndRunTest(driver => {
                var driverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RemoteWebDriver loggedInDriver = driver;
                string regexDoesNotMatchFlowName = "Regex Does Not Match Flow";
                string containerId = "#4d7f232d-f03a-43cd-b499-d7e6782d7ab7:visible";

                GoToRegexFlow(driverWait, loggedInDriver, regexDoesNotMatchFlowName, containerId);
                AssertRegexMatchOperation(driverWait, "Decisions123", "Decisions");
            });
        }

		[Test]
		public void RegularExpressionWithFirstOccurence()
		{
            WebTestRunner.LoginUserAndRunTest(driver => {
                var driverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RemoteWebDriver loggedInDriver = driver;
                string regularExpressionFlowName = "Regular Expression First Occurence Flow";
                string containerId = "#4d7f232d-f03a-43cd-b499-d7e6782d7ab7:visible";

                GoToRegexFlow(driverWait, loggedInDriver, regularExpressionFlowName, containerId);
                PassTextboxValue(driverWait, "Decisions123");

                // Expected "1", the first digit of "Decisions123". The 2 and 3 that follow must
                // not appear in the label.
                IWebElement resultTextBlock = driverWait.GetElementByCssSelector("section#69dbd693-3cd7-42fc-a0a8-d423cd715075 .silverLabel:visible");
                FrameworkUnitTestAssertion.AssertNotNull(resultTextBlock, "Fail : Label element not found on the form.");

                FrameworkUnitTestAssertion.Assert(resultTextBlock.Text != null && (!String.IsNullOrEmpty(resultTextBlock.Text))
                    && resultTextBlock.Text.Equals("1"), string.Format("Fail : Input text first occurence value does not matched. Expected is '1' and actual is '{0}'.", resultTextBlock.Text)
                    );
            });
        }

		[Test]
		public void RegularExpressionWithIgnoreCaseAndReplace()
		{
            WebTestRunner.LoginUserAndRunTest(driver => {
                var driverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RemoteWebDriver loggedInDriver = driver;
                string regularExpressionFlowName = "Regualr Expression Ignorecase Replace Flow";
                string containerId = "#4d7f232d-f03a-43cd-b499-d7e6782d7ab7:visible";

                GoToRegexFlow(driverWait, loggedInDriver, regularExpressionFlowName, containerId);
                PassTextboxValue(driverWait, "The man then told them");

                IWebElement resultTextBlock = driverWait.GetElementByCssSelector("section#69dbd693-3cd7-42fc-a0a8-d423cd715075 .silverLabel:visible");
                FrameworkUnitTestAssertion.AssertNotNull(resultTextBlock, "Fail : Label element not found on the form.");

                // For "The man then told them" the expected text is "* man * told *". "The",
                // "then" and "them" are each replaced by one asterisk regardless of case, and
                // "man" and "told" stay as they are.
                FrameworkUnitTestAssertion.Assert(resultTextBlock.Text != null && (!String.IsNullOrEmpty(resultTextBlock.Text))
                    && resultTextBlock.Text.Equals("* man * told *"), string.Format("Fail : Input text value does not replace. Expected is '* man * told *' and actual is '{0}'.", resultTextBlock.Text)
                    );
            });
        }

		[Test]
		public void RegularExpressionWithIsMatchOperation()
		{
            WebTestRunner.LoginUserAndRunTest(driver => {
                var driverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RemoteWebDriver loggedInDriver = driver;
                string regularExpressionFlowName = "Regular Expression Is Match Flow";
                string containerId = "#4d7f232d-f03a-43cd-b499-d7e6782d7ab7:visible";

                // Same inputs and expected false-then-true order as RegexMatch, against a
                // different flow.
                GoToRegexFlow(driverWait, loggedInDriver, regularExpressionFlowName, containerId);

                AssertRegexMatchOperation(driverWait, "Decisions", "Decisions123");
            });
        }
		#endregion

		#region Private Methods
		/// <summary>
		/// Opens the report viewer component on the home page, switches it to grid mode and selects
		/// the row whose name equals flowName. It then runs the "Run Flow" action and asserts that
		/// a visible form surface appears within the wait's timeout.
		/// </summary>
		private void GoToRegexFlow(WebDriverWait waitableDriver, RemoteWebDriver driver, string flowName, string containerId)
		{
            HomePage homePage = new HomePage(driver);
            // Waits up to 5 seconds for the portal spinner before looking up the report viewer, so
            // the component lookup runs on a loaded page.
            homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
            ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
            // Grid mode is set before SelectEntity, because the entity is picked by its name in
            // the grid view.
            reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
            
            var entityName = flowName;
            reportViewerPart.ReportViewer.GridView.SelectEntity(entityName);
            reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");
            FormDialog formDialog = new FormDialog(homePage);
            var formElement=waitableDriver.GetElementByCssSelector(".form-surface-view:visible");
            FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form.");
        }

        /// <summary>
        /// Types a value into the shared textbox, confirms the browser actually holds it, clicks
        /// the first button.buttonControl and waits for the next form. Callers read their results
        /// only after this returns.
        /// </summary>
        private void PassTextboxValue(WebDriverWait waitableDriver, string textToPass)
        {
            IWebElement textboxElement = waitableDriver.GetElementByCssSelector("section#14e220b3-9fbe-4154-bd6e-bb241262cc70 input[type='text']:visible");
            FrameworkUnitTestAssertion.AssertNotNull(textboxElement, "Fail : Textbox control on form not found.");
            textboxElement.Clear();
            textboxElement.SendKeys(textToPass);
            // Each pass returns null to keep waiting, or returns a non-null string once the value
            // read back equals textToPass. On a mismatch it looks the textbox up again, clears it
            // and retypes, so a control re-rendered after the first SendKeys still ends up with
            // the right text.
            var inputTextElement=waitableDriver.UntilWithoutTimeout((d) => {
                    var jsDriver = d as IJavaScriptExecutor;
                    if (jsDriver != null)
                    {
                        // The value is read with jQuery .val() rather than from the element's
                        // Text, because an input's typed value is not its text content.
                        var inputValue = jsDriver.ExecuteScript(string.Format("return $('section#14e220b3-9fbe-4154-bd6e-bb241262cc70  input[type=\"text\"]').val()"));
                        if (Convert.ToString(inputValue) != textToPass)
                        {
                            textboxElement = waitableDriver.GetElementByCssSelector("section#14e220b3-9fbe-4154-bd6e-bb241262cc70 input[type='text']");
                            textboxElement.Clear();
                            textboxElement.SendKeys(textToPass);
                            return null;
                        }
                        return "Value successfully passed to textbox control.";
                    }
                    return null;
                });

            // A null result means the typed value was never confirmed, and the test fails here
            // before submitting.
            FrameworkUnitTestAssertion.AssertNotNull(inputTextElement, "Fail : Textbox value enterd successfully.");

            IWebElement button = waitableDriver.GetElementByCssSelector("button.buttonControl");
            FrameworkUnitTestAssertion.AssertNotNull(button, "Fail : Button control on form does not found.");
            button.Click();

            // Finding a visible form surface after the click is the only sign that the next form
            // has loaded before its controls are read.
            var singleElementForm = waitableDriver.GetElementByCssSelector(".form-surface-view:visible");
            FrameworkUnitTestAssertion.AssertNotNull(singleElementForm, "Unable to navigate to the next form.");
        }

        /// <summary>
        /// Reads every li under the link list in DOM order and requires exactly 1, 2, 5, 6, 7. An
        /// extra, missing or reordered item fails the test.
        /// </summary>
        private void AssertAllRegexMatchValues(WebDriverWait waitableDriver)
        {
            IWebElement linklistElement = waitableDriver.GetElementByCssSelector("section#3f8cf290-10f0-4bea-aaf3-94a500c9203a .SilverLinkList:visible");
            FrameworkUnitTestAssertion.AssertNotNull(linklistElement, "Fail : List control on form does not found.");

            List<string> listOfValues = new List<string>() { "1", "2", "5", "6", "7" };

            List<IWebElement> ilWebElementsValue = new List<IWebElement>(linklistElement.FindElements(By.CssSelector("ul li")));

            List<string> actualValue = new List<string>();

            foreach (IWebElement element in ilWebElementsValue)
            {
                actualValue.Add(element.Text);
            }

            FrameworkUnitTestAssertion.Assert(listOfValues.SequenceEqual(actualValue), "Fail : Unable to fetch all occurrences from regex expression.");
        }

        /// <summary>
        /// Submits firstTexttValue and requires the result label to read false, clicks the
        /// section's Previous button, then submits secondTextValue and requires true. Both
        /// submissions happen within one flow run.
        /// </summary>
        private void AssertRegexMatchOperation(WebDriverWait waitableDriver, string firstTexttValue, string secondTextValue)
        {
            PassTextboxValue(waitableDriver, firstTexttValue);

            IWebElement resultTextBlock = waitableDriver.GetElementByCssSelector("section#60e9c2d6-216c-49be-b3d6-7daf88f5709f .silverLabel:visible");
            FrameworkUnitTestAssertion.AssertNotNull(resultTextBlock, "Fail : Label element not found on the form.");

            // Starts at false, so an empty label counts as false in the first check.
            bool actualResult = false;
            if (!String.IsNullOrEmpty(resultTextBlock.Text))
            {
                // Convert.ToBoolean accepts "True" or "False" in any letter case and throws
                // FormatException for any other text, which ends the test.
                actualResult = Convert.ToBoolean(resultTextBlock.Text);
            }
                
            FrameworkUnitTestAssertion.Assert(actualResult.Equals(false), string.Format("Fail : Regex match value does not matched. Expected is '{0}' and actual is '{1}'.", false, actualResult));

            // This button takes the flow back to the input form, so the second PassTextboxValue
            // finds the textbox again.
            IWebElement button = waitableDriver.GetElementByCssSelector("section#f9c5a6d7-b47b-4795-9c51-020e6da98ebd button");
            FrameworkUnitTestAssertion.AssertNotNull(button, "Fail : Previous button element not found on the form.");
            button.Click();

            var singleElementForm = waitableDriver.GetElementByCssSelector(".form-surface-view:visible");
            FrameworkUnitTestAssertion.AssertNotNull(singleElementForm, "Unable to find form.");

            PassTextboxValue(waitableDriver, secondTextValue);
            
            // The label is looked up again because the earlier element belongs to the form that
            // was navigated away from.
            resultTextBlock = waitableDriver.GetElementByCssSelector("section#60e9c2d6-216c-49be-b3d6-7daf88f5709f .silverLabel:visible");
            FrameworkUnitTestAssertion.AssertNotNull(resultTextBlock, "Fail : Label element not found on the form.");
            
            // actualResult still holds false from the first check. If the label is empty here, it
            // stays false and the true-assertion below fails.
            if (!String.IsNullOrEmpty(resultTextBlock.Text))
            {
                actualResult = Convert.ToBoolean(resultTextBlock.Text);
            }

            FrameworkUnitTestAssertion.Assert(actualResult.Equals(true), string.Format("Fail : Regex match value does not matched. Expected is '{0}' and actual is '{1}'.", true, actualResult));
        }
        #endregion
    }

   
}
