/*
 * Browser tests that check an external form reference opens its form in a second window, shows the
 * expected title and message, and returns to the decision form when Done is clicked. Each of the
 * three tests first stores the test page URL on a fixed ExternalFormReference record through ORM,
 * then passes a driver action to WebTestRunner.LoginUserAndRunTest. They differ in how the flow is
 * started: run directly, run after filling the flow input dialog, or run after saving the URL into
 * a flow constant through the designer. SwitchFocusToNewWindow records the starting window in
 * mainWindowHandle and ClickOnDoneButtonOnPage switches back to it, so the two must run in that
 * order.
 */
using System;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Flow.ExternalForm;
using TorveNor.Design.Flow.Runtime;
using TorveNor.Design.Properties;

using NUnit.Framework;

using System.Collections.ObjectModel;
using System.Threading;

using TorveNor.ServiceLayer.Actions.FlowInputData;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;

using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium.Support.Extensions;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Utilities;

namespace JaltaTec.UnitTests.Web.External_Form_Reference
{
	[FrameworkUnitTestCategory("Form Controls", "External Form Reference")]
	[TestFixture]
	public class ExternalFormReferenceWebTest
	{
		/// <summary>
		/// Handle of the window that had focus before the external form opened.
		/// SwitchFocusToNewWindow writes it and ClickOnDoneButtonOnPage reads it, so it only holds
		/// a useful value after a switch in the same test.
		/// </summary>
		private string mainWindowHandle;

		[TestFixtureSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}


		#region < External Form Reference Test >

		[Test]

		public void ExternalFormReferenceWithSpecifiedUrlSource()
		{
			// With a base URL B, the reference points at B/ExternalForm/ExternalFormTestPage.
			// Fetch loads the record by its fixed key, and Store saves the new Url before the
			// browser steps run.
			string baseUrl = Helpers.GetBaseUrl();
			string defaultUrl = string.Format("{0}/ExternalForm/ExternalFormTestPage", baseUrl);

			// updating url of external form reference
			ORM<ExternalFormReference> formReference = new ORM<ExternalFormReference>();
			ExternalFormReference testExternalFormReference = formReference.Fetch("32c01d24-007d-11e6-93f0-005056c00008");
			testExternalFormReference.Url = defaultUrl;
			formReference.Store(testExternalFormReference);

			var action = new Action<RemoteWebDriver>(
				driver =>
				{
					// Each lookup through waitableDriver in this action polls for up to 60 seconds
					// and then returns null instead of throwing, which is why the results are
					// asserted explicitly.
					var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

					// Click on run flow action of test flow.
					NavigateToFolderAndRunFlow(waitableDriver, driver, "External Form Test With Specified URL Soucre");

					// Switch focus to new tab/window where form is opened.
					SwitchFocusToNewWindow(driver);

					// Check whether title and message of external form reference get exposed on external form.
					CheckExposeDataValue(driver, "This is sample title.", "Given title does not match with the title on external form", "This is sample message.", "Given message does not match with the message on external form");

					// Click on Done button to get back on Decision form in main window.
					ClickOnDoneButtonOnPage(waitableDriver, driver);

					// Check whether controls are present on Decision Form and clicking on Done button of external from
					// opens decision form and it results into successfully click on all controls.
					CheckFormDislay(waitableDriver);
				}
			);

			// The lambda above only defines the steps; they run when LoginUserAndRunTest calls it
			// with a driver.
			WebTestRunner.LoginUserAndRunTest(action);
		}

		[Test]
		public void ExternalFormReferenceWithFlowInputUrlSource()
		{
			string baseUrl = Helpers.GetBaseUrl();
			string defaultUrl = string.Format("{0}/ExternalForm/ExternalFormTestPage", baseUrl);

			// updating url of external form reference
			ORM<ExternalFormReference> formReference = new ORM<ExternalFormReference>();
			ExternalFormReference testExternalFormReference = formReference.Fetch("32567df2-007e-11e6-93f0-005056c00008");
			testExternalFormReference.Url = defaultUrl;
			formReference.Store(testExternalFormReference);

			var action = new Action<RemoteWebDriver>(
				driver =>
				{
					var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

					// Click on run flow action of test flow.
					NavigateToFolderAndRunFlow(waitableDriver, driver, "External Form Test With Flow Input URL Source");

					// Check for the presence of flow input dialog container after clicking on run flow action.
					IWebElement flowInputDataProviderGrid = waitableDriver.GetElementByCssSelector(".FlowInputDataDialogContainer", false);
					FrameworkUnitTestAssertion.AssertNotNull(flowInputDataProviderGrid, "Fail : Unable to find 'Flow Input Dialog Container' after clicking on run flow action.");

					// set value of input field.
					IWebElement flowInputKeyWord = waitableDriver.GetElementByCssSelector(".FlowInputDataDialogContainer input[name='Message']", false);
					// The Message and Title typed here are the values CheckExposeDataValue later
					// expects on the external form. Changing either string means changing the
					// matching expected value too.
					flowInputKeyWord.SendKeys("Test Message");
					Thread.Sleep(500);

					IWebElement flowInputTextBox = waitableDriver.GetElementByCssSelector(".FlowInputDataDialogContainer input[name='Title']", false);
					flowInputTextBox.SendKeys("Test Title");
					Thread.Sleep(500);

					// [id^=...] matches any id that starts with that prefix.
					IWebElement flowInputRunButton = waitableDriver.GetElementByCssSelector(".FlowInputDataDialogContainer [id^='FlowInputDataDialogRunButton']", false);
					FrameworkUnitTestAssertion.AssertNotNull(flowInputRunButton, "Fail : Run button not found on Flow Input Dialog Container");
					flowInputRunButton.Click();

					// Switch focus to new tab/window where form is opened.
					SwitchFocusToNewWindow(driver);

					// Check whether title and message of external form reference get exposed on external form.
					CheckExposeDataValue(driver, "Test Title", "Given title as flow input does not match with the title on external form", "Test Message", "Given message as flow input does not match with the message on external form");

					// Click on Done button to get back on Decision form in main window.
					ClickOnDoneButtonOnPage(waitableDriver, driver);

					// Check whether controls are present on Decision Form and clicking on Done button of external from
					// opens decision form and it results into successfully click on all controls.
					CheckFormDislay(waitableDriver);
				}
			);

			WebTestRunner.LoginUserAndRunTest(action);
		}

		[Test]
		public void ExternalFormReferenceWithFlowConstantUrlSource()
		{
			string baseUrl = Helpers.GetBaseUrl();
			string defaultUrl = string.Format("{0}/ExternalForm/ExternalFormTestPage", baseUrl);

			// updating url of external form reference
			ORM<ExternalFormReference> formReference = new ORM<ExternalFormReference>();
			ExternalFormReference testExternalFormReference = formReference.Fetch("328c0391-0098-11e6-93f0-005056c00008");
			testExternalFormReference.Url = defaultUrl;
			formReference.Store(testExternalFormReference);

			var action = new Action<RemoteWebDriver>(
				driver =>
				{
					var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

					// Navigate to Lookup Lists and constants folder.
					FolderTreeCommandHandler folderCommand = new FolderTreeCommandHandler(driver);
					// Walks the folder tree down System and Designers to the Lookup Lists And
					// Constants folder before the grid is searched.
					folderCommand.Expand("System").Expand("Designers").Click("Lookup Lists And Constants").Execute();
					waitableDriver.CheckVisibility("div#spinner");

					// :contains is a jQuery filter, so the grid action is found by its visible
					// text. FindAndClickOnElement asserts that it exists and clicks it.
					FindAndClickOnElement(waitableDriver,
						driver,
						".ReportViewerPart .ui-jqgrid-btable tr td .GridAction:contains('ExternalFormReferenceUrl-ExternalFormWithFlowConstantURLSource')",
						"Unable to find ExternalFormReferenceUrl-ExternalFormWithFlowConstantURLSource on repot viewer.");

					IWebElement reportViewerMenu = waitableDriver.GetElementByCssSelector(".menu-container .Menu:visible", false);
					FrameworkUnitTestAssertion.AssertNotNull(reportViewerMenu, "Menu is not displayed");

					FindAndClickOnElement(waitableDriver,
						driver,
						".reportActions .Menu:visible .ShowTooltipForAction [data-action-name='Edit']",
						"Unable to find Edit on report viewer menu");

					// Waits until exactly one dialog title contains the text, which means the edit
					// dialog has opened.
					CheckForTheElement(waitableDriver,
						".ui-dialog .ui-dialog-titlebar .ui-dialog-title:contains('Edit Flow Constant')",
						1,
						"Edit Flow Constant dialog not displayed after clicking on Edit action");

					CheckForTheElement(waitableDriver,
						"[data-node-name='StringConstant'] [id*='StringEditor'] input",
						1,
						"Unable to find string editor textbox for String Value.");

					IWebElement stringEditorTextbox = waitableDriver.GetElementByCssSelector("[data-node-name='StringConstant'] [id*='StringEditor'] input", false);
					FrameworkUnitTestAssertion.AssertNotNull(stringEditorTextbox, "Unable to find textbox for string value");
					// Click, Clear and SendKeys together replace any existing constant value with
					// defaultUrl.
					stringEditorTextbox.Click();
					stringEditorTextbox.Clear();
					stringEditorTextbox.SendKeys(defaultUrl);

					//assure the changes are saved: reset focus
					driver.Keyboard.PressKey(Keys.Tab);

					FindAndClickOnElement(waitableDriver,
						driver,
						".ui-dialog .dp-dialog-buttonpane [id*='btnSave']",
						"Unable to find OK button on Edit Flow Constant dialog.");

					// A count of 0 waits for the dialog title to disappear, which shows that the
					// save closed the dialog.
					CheckForTheElement(waitableDriver,
						".ui-dialog .ui-dialog-titlebar .ui-dialog-title:contains('Edit Flow Constant')",
						0,
						"Edit Flow Constant dialog is still visible after clicking on OK button");


					// Adding a wait to get error message dialog if present after proving url for external form reference.
					WebDriverWait quickWaitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(8));
					IWebElement errorMesssageContainer = quickWaitableDriver.GetElementByCssSelector(".message-dialog .dialog-message:visible", false);
					FrameworkUnitTestAssertion.AssertIsNull(errorMesssageContainer, "Fail : Error is displayed after proving url on string value textbox to the external form reference of contant url source.");

					// navigate again to the flow form.
					string flowFormUrl = string.Format(baseUrl + "/StudioH?FolderId=7d82f598-007c-11e6-93f0-005056c00008");
					driver.Navigate().GoToUrl(flowFormUrl);
					WebElementHelper.CheckDesignerNotSupportedWarningDialog(waitableDriver, driver);

					errorMesssageContainer = quickWaitableDriver.GetElementByCssSelector(".message-dialog .dialog-message:visible", false);
					FrameworkUnitTestAssertion.AssertIsNull(errorMesssageContainer, "Fail : Error message dialog is displayed");

					// search and run flow.
					WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "External Form Test With Flow Constant URL Source");
					// Repeats the search and Run Flow steps of NavigateToFolderAndRunFlow, this
					// time after the page was reached by direct URL.
					IWebElement runFlowAction = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
					runFlowAction.Click();
					waitableDriver.CheckVisibility("div#spinner");

					// Switch focus to new tab/window where form is opened.
					SwitchFocusToNewWindow(driver);

					// Unlike the other two tests, both labels are expected to be empty here,
					// compared with "" by exact string equality.
					IWebElement titleLabel = driver.FindElement(By.Id("lblTitle"));
					FrameworkUnitTestAssertion.AssertNotNull(titleLabel, "Fail : Title on external form not found");

					string titleLabelText = titleLabel.Text;
					FrameworkUnitTestAssertion.Assert(titleLabelText.Equals(""), string.Format("Fail : Title on external form is expected to blank but getting {0}", titleLabelText));

					IWebElement messageLabel = driver.FindElement(By.Id("lblMessage"));
					FrameworkUnitTestAssertion.AssertNotNull(messageLabel, "Fail : Unable to get Message on external form reference");

					string messageLabelText = messageLabel.Text;
					FrameworkUnitTestAssertion.Assert(messageLabelText.Equals(""), string.Format("Fail : Message on external form is expected to blank but getting {0}", messageLabelText));

					// Click on Done button to get back on Decision form in main window.
					ClickOnDoneButtonOnPage(waitableDriver, driver);

					// Check whether controls are present on Decision Form and clicking on Done button of external from
					// opens decision form and it results into successfully click on all controls.
					CheckFormDislay(waitableDriver);
				}
			);

			WebTestRunner.LoginUserAndRunTest(action);
		}

		#endregion

		#region < Helper Methods >
		/// <summary>
		/// Opens the shared test folder in the "Tiles" view through HomePage, finds the flow by its
		/// displayed name and clicks its Run Flow action. The spinner is checked after opening the
		/// folder and again after the click.
		/// </summary>
		private void NavigateToFolderAndRunFlow(WebDriverWait waitableDriver, RemoteWebDriver driver, string flowName)
		{
			FolderTreeCommandHandler folderCommand = new FolderTreeCommandHandler(driver);
			HomePage homePage = new HomePage(driver, "7d82f598-007c-11e6-93f0-005056c00008", "Tiles");
			waitableDriver.CheckVisibility("div#spinner");

			WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, flowName);

			IWebElement actionMenu = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
			actionMenu.Click();
			waitableDriver.CheckVisibility("div#spinner");
		}

		/// <summary>
		/// Must be called while the starting window has focus. It records that handle in
		/// mainWindowHandle, waits up to 5 seconds for exactly two window handles, and switches to
		/// the handle that differs. Until throws on timeout, which fails the test. With two handles
		/// exactly one qualifies, and a third window would keep the count condition from being met.
		/// </summary>
		private void SwitchFocusToNewWindow(RemoteWebDriver driver)
		{
			var starterWindowHandle = mainWindowHandle = driver.CurrentWindowHandle;
			var nextWindowHandle = (string)null;
			var waitableDriver = new WebDriverWait(driver, new TimeSpan(0, 0, 5));

			waitableDriver.Until(d => driver.WindowHandles.Count == 2);

			ReadOnlyCollection<string> windowHandles = driver.WindowHandles;
			foreach (var handle in windowHandles)
			{
				if (handle != starterWindowHandle)
				{
					nextWindowHandle = handle;
				}
			}

			driver.SwitchTo().Window(nextWindowHandle);
			// Fixed 2-second pause after the switch, before the caller reads the new page.
			Thread.Sleep(2000);
		}

		/// <summary>
		/// Finds btnDone in the external form window, clicks it through ExecuteClickEvent, pauses 4
		/// seconds and then returns focus to mainWindowHandle. SwitchFocusToNewWindow must have run
		/// first in the same test.
		/// </summary>
		private void ClickOnDoneButtonOnPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
		{
			// The wait's timeout is saved in seconds and restored, for example 60 to 5 and back to
			// 60, because CheckFormDislay and the rest of the test use the same WebDriverWait
			// afterwards.
			var oldTimeout = waitableDriver.Timeout.TotalSeconds;
			waitableDriver.Timeout = TimeSpan.FromSeconds(5);

			IWebElement lbExternalFormDone = driver.FindElement(By.Id("btnDone"));
			FrameworkUnitTestAssertion.AssertNotNull(lbExternalFormDone, "Unable to find 'Done' button on External Form");

			waitableDriver.Timeout = TimeSpan.FromSeconds(oldTimeout);

			WebElementHelper.ExecuteClickEvent(lbExternalFormDone, driver);
			Thread.Sleep(4000);
			driver.SwitchTo().Window(mainWindowHandle);
		}

		/// <summary>
		/// Looks for a fixed decision form control that is visible inside a visible form surface,
		/// and allows 5 seconds. A null result means focus did not return to the decision form.
		/// </summary>
		private void CheckFormDislay(WebDriverWait waitableDriver)
		{
			var oldTimeout = waitableDriver.Timeout.TotalSeconds;
			waitableDriver.Timeout = TimeSpan.FromSeconds(5);

			// select ID of any control on decision form
			IWebElement decisionFormSelectText = waitableDriver.GetElementByCssSelector(".form-surface-view:visible #ccb8be16-95c3-41b1-b1b7-39fb7a775b31:visible", false);

			// Restored before the assertion, so a failure still leaves the caller's wait at its
			// original timeout.
			waitableDriver.Timeout = TimeSpan.FromSeconds(oldTimeout);

			FrameworkUnitTestAssertion.AssertNotNull(decisionFormSelectText, "Fail : Clicking on Done button does not bring back to decision form from the external form");
		}

		/// <summary>
		/// Reads lblTitle and lblMessage from the window that has focus and compares their text by
		/// exact, case-sensitive equality. A null expected value is treated as an empty string.
		/// </summary>
		private void CheckExposeDataValue(RemoteWebDriver driver, string titleTextValue, string titleAssertionMessage, string messageTextValue, string messageAssertionMessage)
		{
			IWebElement titleLabel = driver.FindElement(By.Id("lblTitle"));
			FrameworkUnitTestAssertion.AssertNotNull(titleLabel, "Fail : Title on external form not found");

			string titleLabelText = titleLabel.Text;
			FrameworkUnitTestAssertion.Assert(titleLabelText.Equals((titleTextValue ?? "")), "Fail : " + titleAssertionMessage);

			IWebElement messageLabel = driver.FindElement(By.Id("lblMessage"));
			FrameworkUnitTestAssertion.AssertNotNull(messageLabel, "Fail : Unable to get Message on external form reference");

			string messageLabelText = messageLabel.Text;
			FrameworkUnitTestAssertion.Assert(messageLabelText.Equals((messageTextValue ?? "")), "Fail : " + messageAssertionMessage);
		}

		/// <summary>
		/// Polls $(selector).length until it equals count. The condition returns the non-null
		/// marker "closed" on a match and null otherwise, so Until keeps polling and
		/// UntilWithoutTimeout yields null at timeout, which the assertion turns into a failure.
		/// For count 0 this waits until every match has disappeared.
		/// </summary>
		private void CheckForTheElement(WebDriverWait waitableDriver, string elementSelector, int count, string assertionMessage)
		{
			var result = waitableDriver.UntilWithoutTimeout(d =>
			{
				var js = d as IJavaScriptExecutor;
				if (js != null)
				{
					// Selenium returns the script's number as a long, so Convert.ToInt32 is
					// applied before comparing.
					var executionResult = js.ExecuteScript(string.Format("return $(\"" + elementSelector + "\").length"));

					return Convert.ToInt32(executionResult) == count ? "closed" : null;
				}
				return null;
			});

			FrameworkUnitTestAssertion.AssertNotNull(result, string.Format("Fail : " + assertionMessage + "."));
		}

		/// <summary>
		/// A null selector or message becomes an empty string. The element is clicked with
		/// ExecuteClickEvent, not IWebElement.Click.
		/// </summary>
		private void FindAndClickOnElement(WebDriverWait waitableDriver, RemoteWebDriver driver, string elementSelector, string assertionText)
		{
			IWebElement reportViewerAction = waitableDriver.GetElementByCssSelector(elementSelector ?? "", false);
			FrameworkUnitTestAssertion.AssertNotNull(reportViewerAction, assertionText ?? "");
			WebElementHelper.ExecuteClickEvent(reportViewerAction, driver);
		}
		#endregion

	}
}
