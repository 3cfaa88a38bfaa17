/*
 * Selenium tests of root-container sizing in forms. One opens the RootGridIsScrolled form in the
 * designer and checks the fixed pixel sizes of the surface view and root container. The other two
 * run flows from the home page and check the sizes of the running dialog and grid, one of them
 * also after maximizing. The designer test reuses FormDesignerTests.OpenAndTest,
 * GetDesignerSessionId and GetSurfaceRootElementInfo. The run tests share RunFlowOnSameWindow,
 * which starts a flow and waits for its form surface.
 */
using TorveNor.Design.Form;
using TorveNor.ServiceLayer.Utilities;

using NUnit.Framework;

using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using System;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.Designers.Form
{
	[TestFixture]
	[FrameworkUnitTestCategory(new[] { "Designer", "Form Layouts", "Root Container" })]
	public class RootContainerTests
	{
		private FixtureContext fixtureContext;
		internal AbstractUserContext UserContext { get; private set; }
		// The form id and display name passed to OpenAndTest; BLANK_FORM_NAME must equal the
		// designer header text for the open to pass.
		public const string ROOTGRIDISSCROLLED_FORM_ID = "bf85bdd5-9672-11e9-93a4-f8633fdc1c65";
		public const string BLANK_FORM_NAME = "RootGridIsScrolled";
		public const string ROOTGRIDISSCROLLED_FLOW_ID = "bf621d3e-967f-11e9-93a4-f8633fdc1c65";
		private const string FOLDER_ID = "a9948f42-967f-11e9-93a4-f8633fdc1c65";

		[TestFixtureSetUp]
		public void Init()
		{
			// Runs once per fixture, checking the Selenium setup and registering the user context
			// that the designer tree call uses.
			WebTestsHelper.CheckIfSelenimumIsConfigured();
			UserContext = UserContextHolder.Register(new LocalMachineUserContext());
		}

		[Test]
		public void RootGridIsScrolled()
		{
			FormDesignerTests.OpenAndTest(FOLDER_ID, ROOTGRIDISSCROLLED_FORM_ID, BLANK_FORM_NAME, context =>
			{
				// Designer instance should be registered in AJAX
				string sessionId = FormDesignerTests.GetDesignerSessionId(context);
				FrameworkUnitTestAssertion.AssertNotNull(sessionId, "Could not get form session id.");

				// The tree is fetched only to find the root container's Id, which locates its DOM
				// element by data-component-id below.
				FormElementInfo[] surfaceElements = FormDesignerService.Instance.GetDesignerTree(UserContext, sessionId);
				FrameworkUnitTestAssertion.AssertNotNull(surfaceElements, "Form surface elements are null");
				FrameworkUnitTestAssertion.Assert(surfaceElements.Length != 0, "Form surface is empty");

				FormElementInfo container = FormDesignerTests.GetSurfaceRootElementInfo(surfaceElements);
				FrameworkUnitTestAssertion.AssertNotNull(container, "Form surface container is null");

				// Begin Test
				try
				{
					// The surface view must be exactly 465x340, while the root container inside it
					// is 820x620, larger than the view in both dimensions.
					IWebElement formSurface = ((DefaultWait<IWebDriver>)context.GetWait()).Until(d => context.Element.FindElement(By.ClassName("form-surface-view")));
					FrameworkUnitTestAssertion.Assert(formSurface.Size.Width == 465 && formSurface.Size.Height == 340, "Incorrect form surface size");

					formSurface = ((DefaultWait<IWebDriver>)context.GetWait()).Until(d => context.Element.FindElement(By.CssSelector("[data-component-id='" + container.Id + "']")));
					FrameworkUnitTestAssertion.Assert(formSurface.Size.Width == 820 && formSurface.Size.Height == 620, "Incorrect root container size");
				}
				catch (WebDriverTimeoutException)
				{
					throw;
				}

			});
		}

		[Test]
		public void RunRootGridIsScrolled()
		{

			// The named arguments pass no modal message and no single-page selector and ask for a
			// new window, followed by the login credentials.
			WebTestRunner.LoginUserAndRunTest(driver =>
			{
				// Each run test builds its own 60-second wait instead of using a fixture-wide
				// driver.
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				HomePage homePage = new HomePage(driver, FOLDER_ID, "Tiles");
				// Opens the flow by its displayed name, then runs it in the current window.
				WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "Flow Run RootGridIsScrolled");
				RunFlowOnSameWindow(waitableDriver);

				//Begin execution
				IWebElement propertyWindow = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".propertyWindow");
				// Before maximizing, the dialog must be exactly 440x340 and the root grid 820x620.
				FrameworkUnitTestAssertion.Assert(propertyWindow.Size.Width == 440 && propertyWindow.Size.Height == 340, "Incorrect form surface size");

				IWebElement rootContainer = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".form-surface-view > .dp-container-grid");
				FrameworkUnitTestAssertion.Assert(rootContainer.Size.Width == 820 && rootContainer.Size.Height == 620, "Incorrect root container size");

				//Testing Maximize Button

				IWebElement maximizeBtn = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".dialog-maximize");
				FrameworkUnitTestAssertion.AssertNotNull(maximizeBtn, "Maximize Btn not found");

				// After the click the same element references are measured again: the dialog must
				// be strictly larger in both dimensions, while the root grid may grow by at most
				// 40 pixels, i.e. 820 to 860 wide and 620 to 660 high.
				maximizeBtn.Click();

				//Dialog is maximized
				FrameworkUnitTestAssertion.Assert(propertyWindow.Size.Width > 440 && propertyWindow.Size.Height > 340, "Incorrect form surface size after maximizing the dialog"); //width can change as per requirement, these values are rough estimate of the width and height possible
				FrameworkUnitTestAssertion.Assert(rootContainer.Size.Width >= 820 && rootContainer.Size.Width <= (820+40) && rootContainer.Size.Height >= 620 && rootContainer.Size.Height <= (620+40), "Incorrect root container size after maximizing the dialog");
			}, notificationMessageToCloseModal: null, createNewWindow: true, singlePageAppElementSelector: null, "admin@company.example","admin");

		}

		[Test]
		public void RunGridOnCanvas()
		{
			WebTestRunner.LoginUserAndRunTest(driver =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				HomePage homePage = new HomePage(driver, FOLDER_ID, "Tiles");
				WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "Flow Run GridOnCanvas");
				RunFlowOnSameWindow(waitableDriver);

				//Begin execution
				IWebElement propertyWindow = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".propertyWindow");
				// Here the dialog is 640x480 and the grid inside the canvas is 379x293, smaller
				// than the dialog.
				FrameworkUnitTestAssertion.Assert(propertyWindow.Size.Width == 640 && propertyWindow.Size.Height == 480, "Incorrect form surface size");

				IWebElement canvasRootContainer = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".dp-canvas > .dp-container-grid");
				FrameworkUnitTestAssertion.Assert(canvasRootContainer.Size.Width == 379 && canvasRootContainer.Size.Height == 293, "Incorrect form surface size");
			}, notificationMessageToCloseModal: null, createNewWindow: true, singlePageAppElementSelector: null, "admin@company.example", "admin");
		}

		// Clicks the "Run Flow" action, checks the spinner with CheckVisibility, then waits for a
		// visible form surface and asserts that it was found; callers rely on this before
		// measuring elements.
		public static void RunFlowOnSameWindow(WebDriverWait waitableDriver)
		{
			IWebElement buttonElement = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
			buttonElement.Click();
			WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
			IWebElement runTemplateForPageInProgress = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".form-surface-view:visible");
			FrameworkUnitTestAssertion.AssertNotNull(runTemplateForPageInProgress, @"Fail : 'Form present on the flow is not loaded when flow is run'.");
		}
	}
}
