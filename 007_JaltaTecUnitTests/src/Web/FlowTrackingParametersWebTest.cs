using System;
using System.Collections.Generic;
using System.Threading;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium.Interactions;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Utilities;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web {
	/// <summary>
	/// Webtests related to URL parameters addded to URL for flow run.
	/// </summary>
	[FrameworkUnitTestCategory("Smoke Test", "Flow", "Flow Tracking Parameter", "Step Tracking Ids In Url")]
	[TestFixture]
	class FlowTrackingParametersWebTest {
		[OneTimeSetUp]
		public void Init() {
			// Check if selenium grid is active and browser opened.  
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		/// <summary>
		/// Check if 'stepTrackingId' and 'flowTrackingId' are present on page url.
		/// </summary>
		[Test]
		public void CheckForFlowTrackingAndStepTrackingIdsInUrl() {
			WebTestRunner.LoginUserAndRunTest((driver) => {
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

				this.DoInitial(waitableDriver, driver);

				// Both ids are matched case-insensitively, so a change in parameter name case
				// alone does not fail this test.
				FrameworkUnitTestAssertion.Assert(driver.Url.IndexOf("flowtrackingid", StringComparison.OrdinalIgnoreCase) > -1, "FlowTracking Id is not present in url");
				FrameworkUnitTestAssertion.Assert(driver.Url.IndexOf("steptrackingid", StringComparison.OrdinalIgnoreCase) > -1, "stepTracking Id is not present in url");
			});
		}

		/// <summary>
		/// Check if tracking error popup is shown on using an old flow tracking id.
		/// </summary>
		[Test]
		public void CheckIfErrorPageDisplayedAfterUsingAnOldFlowTrackingId() {
			WebTestRunner.LoginUserAndRunTest((driver) => {
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

				this.DoInitial(waitableDriver, driver);

				string flowUrl = driver.Url;

				IWebElement stepButton = waitableDriver.GetElementByCssSelector("button.buttonControl");

				// press the 'Click Me' button
				stepButton.Click();

				// Waiting on the spinner after each click keeps the second click from landing on
				// the step before the flow has moved on.
				WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

				stepButton = waitableDriver.GetElementByCssSelector("button.buttonControl");

				// press the 'Click Me' button
				stepButton.Click();

				WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

				// Returning to the URL captured before both clicks reuses a flow tracking id the
				// flow has already moved past, which is what should bring up the error.
				driver.Navigate().GoToUrl(flowUrl);

				// Fixed pause so the old URL starts loading before polling begins; without it the
				// poll could run against the previous page.
				Thread.Sleep(1500);

				// The jQuery :contains match is case-sensitive, so the error text must stay in
				// capitals as the page shows it.
				IWebElement trackingErrorElement = waitableDriver.UntilWithoutTimeout<IWebElement>(d => {
					IJavaScriptExecutor js = d as IJavaScriptExecutor;
					return js != null ? (IWebElement)js.ExecuteScript("return $('div.ElementRegistrationContainer span:contains(COULD NOT FIND FLOW)')[0]") : null;
				});

				// If an old id is used, we are showing an error message.
				// In this case the error element will not be null.
				FrameworkUnitTestAssertion.AssertNotNull(trackingErrorElement, "Error is expected to bedisplayed here.");
			});
		}

		/// <summary>
		/// Check for 'stepTrackingId' and 'flowTrackingId' on URL with an named session.
		/// </summary>
		[Test]
		public void CheckForFlowTrackingAndStepTrackingIdsInUrlWithNamedSession() {
			// Having a session after logout and login is the very initial condition in this scenario. 
			NamedSession adminLoginSession = WebTestsHelper.GetOrCreateTestNamedSession("ADMIN_NAMED_SESSION_FOR_TEST");
			// The "NS-" prefix makes the run use the named session created above rather than a
			// fresh login, so RunTest is called without LoginUser.
			string namedSessionWithName = "NS-" + adminLoginSession.SessionName;

			// The finally block deletes the named session even when an assertion fails, so a later
			// run starts from the same state.
			try {
				WebTestRunner.RunTest((driver) => {
					// The flow and control ids are fixed and must match the flow installed in the
					// test environment.
					RunFlowPage calendarForm = new RunFlowPage(driver, "3d1b5174-f31f-11e4-890c-005056c00008", namedSessionWithName);

					SilverCalendar calendarControl = calendarForm.GetComponentByID<SilverCalendar>("a71203eb-18a8-406a-a233-683aafbb6c51");

					SilverButton buttonControl = calendarForm.GetComponentByID<SilverButton>("8c18d1bd-88a9-47dc-99bd-a885b0ec18b3");

					FrameworkUnitTestAssertion.Assert(calendarControl.IsLoaded, "Fail: Calendar is not loaded on the form.");
					FrameworkUnitTestAssertion.Assert(buttonControl.IsLoaded, "Fail: Button is not loaded on the form.");

					FrameworkUnitTestAssertion.Assert(buttonControl.IsURLMatched(calendarForm.GetCurrentURL(), "FlowTrackingId"), "FlowTrackingId is not present in url. Received URL - '" + calendarForm.GetCurrentURL() + "'");
					FrameworkUnitTestAssertion.Assert(buttonControl.IsURLMatched(calendarForm.GetCurrentURL(), "StepTrackingId"), "StepTrackingId is not present in url. Received URL - '" + calendarForm.GetCurrentURL() + "'");
					FrameworkUnitTestAssertion.Assert(buttonControl.IsURLMatched(calendarForm.GetCurrentURL(), "sessionId"), "SessionId is not present in url. Received URL - '" + calendarForm.GetCurrentURL() + "'");
				}, null, false);
			} finally {
				// Named session created for the test is getting deleted here.
				WebTestsHelper.DeleteTestNamedSession("ADMIN_NAMED_SESSION_FOR_TEST");
			}
		}

		/// <summary>
		/// Initial steps before starting testing.
		/// </summary>
		private void DoInitial(WebDriverWait waitableDriver, RemoteWebDriver driver) {
			HomePage homePage = new HomePage(driver, "65befdc4-c625-11e4-ab69-902b34ce825b", "List");

			WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "Calendar Control Flow");

			// click on designer element locataion element action to run the flow.
			IWebElement runActionElement = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run [Advanced]");
			Actions action = new Actions(driver);
			action.MoveToElement(runActionElement).Perform();

			// The submenu only appears after the hover above, so it is polled for rather than read
			// once.
			IWebElement runFlowInNewWindowActionElement = waitableDriver.UntilWithoutTimeout<IWebElement>(d => {
				IJavaScriptExecutor js = d as IJavaScriptExecutor;
				return js != null ? (IWebElement)js.ExecuteScript("return $('div.temparory_sub_menu_container span').filter(function(){return $.trim($(this).html())=='Run Flow In New Window'})[0]") : null;
			});

			FrameworkUnitTestAssertion.AssertNotNull(runFlowInNewWindowActionElement, "Unable to find 'RunFlowInNewWindow' action");

			// Focus moves to the new window here, so the URL checks that follow read the flow
			// window and not the portal.
			WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, runFlowInNewWindowActionElement);

			// Wait for a while for the flow url to reach.
			Thread.Sleep(2000);
		}
	}
}
