/*
 * NUnit Selenium tests that open a blank form or page in the web designer and read the designer's
 * session id from the browser. They then use the server-side form designer service to add each
 * toolbox component to the surface root and check that it appears in the page. OpenAndTest logs
 * in, opens the designer by URL, checks the header text and hands a TestContext to the test body.
 * GetDesignerSessionId and RefreshAndSelect run script in the browser, while BuildItems walks the
 * toolbox category tree. Components that never render are collected and reported together in one
 * assertion at the end rather than failing on the first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor;
using TorveNor.Design.Form;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

using NUnit.Framework;

using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Designers.Form
{
	[TestFixture]
	[FrameworkUnitTestCategory(new[]{ "Designer", "Form Designer" })]
	public class FormDesignerTests
	{
		private FixtureContext fixtureContext;

		internal AbstractUserContext UserContext { get; private set; }

		[TestFixtureSetUp]
		public void Init()
		{
			// Runs once before the fixture's tests: checks the Selenium setup, then registers the
			// user context that every designer service call below passes along.
			WebTestsHelper.CheckIfSelenimumIsConfigured();
			UserContext = UserContextHolder.Register(new LocalMachineUserContext());
		}

		// Fixed ids and display names of the form and page under FOLDER_ID; each name must equal
		// the designer header text that OpenAndTest checks.
		private const string BLANK_FORM_ID = "ecee722b-e88d-4599-99de-9bd1b441b57b";
		private const string BLANK_FORM_NAME = "Blank Form";
		private const string BLANK_PAGE_ID = "935a14fc-5ebc-4c7e-8ee2-011f62586dd6";
		private const string BLANK_PAGE_NAME = "Blank Page";
		private const string FOLDER_ID = "244104be-474a-11e6-a07a-44850048d84c";

		private void AddingRegisteredComponentsOnForm()
		{
			OpenAndTest(FOLDER_ID, BLANK_FORM_ID, BLANK_FORM_NAME, context =>
			{
				// Designer instance should be registered in AJAX
				string sessionId = GetDesignerSessionId(context);
				FrameworkUnitTestAssertion.AssertNotNull(sessionId, "Could not get form session id.");

				// Passing the browser's session id makes the service calls here work on the
				// designer session that the opened page holds.
				FormElementInfo[] surfaceElements = FormDesignerService.Instance.GetDesignerTree(UserContext, sessionId);
				FrameworkUnitTestAssertion.AssertNotNull(surfaceElements, "Form surface elements are null");
				FrameworkUnitTestAssertion.Assert(surfaceElements.Length != 0, "Form surface is empty");

				FormElementInfo surface = GetSurfaceRootElementInfo(surfaceElements);
				FrameworkUnitTestAssertion.AssertNotNull(surface, "Form surface container is null");

				StringBuilder sb = new StringBuilder();
				List<FormToolboxInformation> itemsList = new List<FormToolboxInformation>();

				IFormDesignerService designer = FormDesignerService.Instance;
				// An empty path asks for the top-level categories; BuildItems then expands each
				// one into the flat itemsList.
				var topLevelCategories = designer.GetToolboxCategories(UserContext, sessionId, new string[0]);
				foreach (string topLevel in topLevelCategories)
				{
					BuildItems(sessionId, new[] { topLevel }, itemsList);
				}
				foreach (FormToolboxInformation item in itemsList)
				{
					// Each item is placed at (10, 10) inside the surface root; OutputValue must
					// hold the new component's id as a string, otherwise `as string` yields null.
					string componentId = designer.AddComponent(UserContext, sessionId, new FormComponentCreationInfo {ParentId = surface.Id, Left = 10, Top = 10, ToolboxInformation = item}).Value.OutputValue as string;
					FrameworkUnitTestAssertion.AssertNotNull(componentId, "Could not get context for added component {0}", item.Label);

					// The browser view is refreshed and the new component selected before it is
					// looked up by id, so the server-side addition can show up in the DOM.
					RefreshAndSelect(context, componentId);

					try
					{
						// A timeout means the component never rendered; its path and label are
						// appended to sb in quoted "Path/Label" form, comma-separated, and the
						// loop goes on to the next item.
						IWebElement addedComponent = ((DefaultWait<IWebDriver>)context.GetWait()).Until(d => context.Element.FindElement(By.Id(componentId)));
					}
					catch (WebDriverTimeoutException)
					{
						if (sb.Length > 0)
							sb.Append(", ");
						sb.AppendFormat("\"{0}/{1}\"", item.Path, item.Label);
					}
					// Removing the component and re-selecting the surface leaves the surface as it
					// was, so each item is tested on its own.
					designer.RemoveComponents(UserContext, sessionId, new[] { componentId });
					RefreshAndSelect(context, surface.Id);
				}

				// Passes only when sb is empty; otherwise the message lists every component that
				// failed to render.
				FrameworkUnitTestAssertion.Assert(sb.Length == 0, sb.ToString());
			});
		}

		[Test]
		public void AddingRegisteredComponentsOnPage()
		{
			FrameworkUnitTestAssertion.AssertTestMissing("Test disabled as it's taking time to execute");
			// Passing true as isPage makes OpenAndTest open the element with a pageId query
			// parameter instead of formId.
			OpenAndTest(FOLDER_ID, BLANK_PAGE_ID, BLANK_PAGE_NAME, context =>
			{
				// Designer instance should be registered in AJAX
				string sessionId = GetDesignerSessionId(context);
				FrameworkUnitTestAssertion.AssertNotNull(sessionId, "Could not get form session id.");

				FormElementInfo[] surfaceElements = FormDesignerService.Instance.GetDesignerTree(UserContext, sessionId);
				FrameworkUnitTestAssertion.AssertNotNull(surfaceElements, "Form surface elements are null");
				FrameworkUnitTestAssertion.Assert(surfaceElements.Length != 0, "Form surface is empty");

				FormElementInfo surface = GetSurfaceRootElementInfo(surfaceElements);
				FrameworkUnitTestAssertion.AssertNotNull(surface, "Form surface container is null");

				StringBuilder sb = new StringBuilder();
				List<FormToolboxInformation> itemsList = new List<FormToolboxInformation>();

				IFormDesignerService designer = FormDesignerService.Instance;
				var topLevelCategories = designer.GetToolboxCategories(UserContext, sessionId, new string[0]);
				foreach (string topLevel in topLevelCategories)
				{
					BuildItems(sessionId, new[] { topLevel }, itemsList);
				}
				foreach (FormToolboxInformation item in itemsList)
				{
					string componentId = designer.AddComponent(UserContext, sessionId, new FormComponentCreationInfo { ParentId = surface.Id, Left = 10, Top = 10, ToolboxInformation = item }).Value.OutputValue as string;
					FrameworkUnitTestAssertion.AssertNotNull(componentId, "Could not get context for added component {0}", item.Label);
					// A null id skips the add, render and remove steps for that item, but the
					// surface is still re-selected.
					if (componentId != null)
					{
						RefreshAndSelect(context, componentId);

						try
						{
							IWebElement addedComponent = ((DefaultWait<IWebDriver>)context.GetWait()).Until(d => context.Element.FindElement(By.Id(componentId)));
						}
						catch (WebDriverTimeoutException)
						{
							if (sb.Length > 0)
								sb.Append(", ");
							sb.AppendFormat("\"{0}/{1}\"", item.Path, item.Label);
						}
						designer.RemoveComponents(UserContext, sessionId, new[] { componentId });
					}
					
					RefreshAndSelect(context, surface.Id);
				}

				FrameworkUnitTestAssertion.Assert(sb.Length == 0, sb.ToString());
			}, true);
		}

		// Depth-first collection: adds the items directly under path, then recurses into each
		// child category whose extended path passes CanProcessPath. Top-level paths are not
		// filtered here. For example, under ["Reports"] a child "[Existing Reports]" yields
		// ["Reports", "[Existing Reports]"], which is excluded and not walked.
		private void BuildItems(string sessionId, string[] path, List<FormToolboxInformation> itemsList, bool forPage = false)
		{
			FormToolboxInformation[] toolBoxInfo = FormDesignerService.Instance.GetToolboxInformation(UserContext, sessionId, path);
			itemsList.AddRange(toolBoxInfo);

			var childrenCategories = FormDesignerService.Instance.GetToolboxCategories(UserContext, sessionId, path);
			foreach (string child in childrenCategories)
			{
				List<string> childPath = new List<string>(path);
				childPath.Add(child);
				if (CanProcessPath(childPath.ToArray(), forPage))
				{
					BuildItems(sessionId, childPath.ToArray(), itemsList);
				}
			}
		}

		// A path is processed only when it is not excluded and is included; both helpers reject an
		// empty path.
		private static bool CanProcessPath(string[] path, bool forPage)
		{
			if (IsPathExcluded(path, forPage) || !IsPathIncluded(path, forPage))
			{
				return false;
			}

			return true;
		}

		// Inclusion looks only at the first segment: "Actions" is rejected when forPage is true
		// and "Images" when it is false; any other non-empty path is included.
		private static bool IsPathIncluded(string[] path, bool forPage)
		{
			if (ArrayUtilities.IsEmpty(path))
			{
				return false;
			}
			if (path[0] == "Actions" && forPage)
			{
				return false;
			}
			if (path[0] == "Images" && !forPage)
			{
				return false;
			}
			return true;
		}

		// Excludes any "Navigation" path deeper than one segment and any "Reports" path whose
		// second segment is "[Existing Reports]". A "Reports" path must have at least two segments
		// because path[1] is read; child paths built in BuildItems always do.
		private static bool IsPathExcluded(string[] path, bool forPage)
		{
			if (ArrayUtilities.IsEmpty(path))
			{
				return true;
			}
			if (path[0] == "Navigation")
			{
				// We can't have navigations not nested in any category
				return path.Length > 1;
			}
			if (path[0] == "Reports")
			{
				// We can't have existing reports container
				return path[1] == "[Existing Reports]";
			}

			return false;
		}

		// Returns the first child of the first element named "Surface", or null if no such element
		// exists; a Surface element with no children would make Children[0] throw.
		public static FormElementInfo GetSurfaceRootElementInfo(FormElementInfo[] surfaceElements)
		{
			var surfaceContainer = surfaceElements.FirstOrDefault(item => item.Name == "Surface");
			return surfaceContainer != null ? surfaceContainer.Children[0] : null;
		}

		// For example, folderId F and elementId E give "?folderId=F&formId=E&action=edit", or
		// "&pageId=E" in place of "&formId=E" when isPage is true.
		public static void OpenAndTest(string folderId, string elementId, string elementName, Action<TestContext> test, bool isPage = false)
		{
			if (test == null)
				throw new ArgumentNullException("test");
			if (string.IsNullOrWhiteSpace(elementId))
				throw new ArgumentNullException("flowId");

			WebTestRunner.LoginUserAndRunDesignerTest(driver =>
			{
				// Initialize designer controller
				WebDriverWait waitableDriver = WebTestsHelper.GetWaitableDriver(driver, 60);
				IWebElement headerTextContainer = waitableDriver.Until(d => d.FindElement(TestsConstants.DESIGNER_HEADER_TEXT));
				FrameworkUnitTestAssertion.AssertNotNull(headerTextContainer, "Designer Header text is not found");
				FrameworkUnitTestAssertion.Assert(headerTextContainer.Text == elementName, "Designer Header text is wrong");

				// The context is scoped to the designer root whose data-formid equals elementId
				// and shares this waitable driver.
				TestContext context = TestContext.Create(driver, TestsConstants.GetDesignerRootElementById(elementId), waitableDriver, new string[0]);

				test(context);
			}, $"?folderId={folderId}{(isPage ? $"&pageId={elementId}" : $"&formId={elementId}")}&action=edit",  true, "[id^=form-designer-]", "admin@company.example", "admin");
		}

		public static string GetDesignerSessionId(TestContext context)
		{
			// Passes context.Element to the script as arguments[0] to read the designer instance's
			// _sessionId; an undefined result, or a driver that cannot run script, becomes an
			// empty string.
			string sessionId = context.GetWait().UntilWithoutTimeout(d =>
			{
				object result = null;
				if (d is IJavaScriptExecutor js)
				{
					result = js.ExecuteScript(@"
var formDesigner = $DP.Designers.Forms.FormDesigner.getInstance($(arguments[0]));
if (formDesigner) {
    return formDesigner._sessionId;
}
return undefined;", context.Element);
				}
				return result != null ? (string)result : string.Empty;
			});
			return sessionId;
		}

		private static void RefreshAndSelect(TestContext context, string componentId)
		{
			// Passes context.Element and componentId to a script that refreshes the designer and
			// selects inside the refresh callback; the lambda returns true as soon as
			// ExecuteScript returns.
			bool result = context.GetWait().UntilWithoutTimeout(d =>
			{
				if (d is IJavaScriptExecutor js)
				{
					js.ExecuteScript(@"
var formDesigner = $DP.Designers.Forms.FormDesigner.getInstance($(arguments[0]));
formDesigner.refreshDesigner(function() { formDesigner.selectComponent(arguments[1]); });
", context.Element, componentId);
				}
				return true;
			});
		}
	}
}
