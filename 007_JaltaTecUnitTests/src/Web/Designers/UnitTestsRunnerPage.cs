/*
 * Page object for the unit test runner view, which is found by the .unittests-runner class and
 * used as the search root for most lookups. Tests add a temporary unit test through property
 * editors and Save, select tests by exact title in a jsTree, delete them through a Confirm dialog,
 * and run them to get a debugger page object. Checks on the selected test, its expected result,
 * its success or failure icon and the number of tests read the page again on each call, often
 * inside DoSafeFromStaling or a wait. Input exclusion is handed to an ExcludedParametersElement
 * built with this page.
 */
using System;
using System.Linq;
using System.Threading;
using JaltaTec.UnitTests.Web.Designers.Rule;
using JaltaTec.UnitTests.Web.Editors;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.PageObjects;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Designers
{
	public class UnitTestsRunnerPage : BaseSubPage
	{
		/// <summary>
		/// Filled in by Selenium's page object support from the element ids.
		/// </summary>
		[FindsByAttribute(How = How.Id, Using = "btnNewSession")]
		IWebElement NewSessionBtn { get; set; }

		[FindsByAttribute(How = How.Id, Using = "btnRun")]
		IWebElement RunBtn { get; set; }

		[FindsByAttribute(How = How.Id, Using = "btnRunAll")]
		IWebElement RunAllBtn { get; set; }

		const string NO_UNITTESTS_MESSAGE = "You have no unit tests defined.";

		readonly By InputsPropertyGridLocator = By.Id("propertyGridContainer");

		/// <summary>
		/// Holds the excluded-input state; the four methods below only forward to it.
		/// </summary>
		readonly ExcludedParametersElement excluded;
		public UnitTestsRunnerPage(RemoteWebDriver webDriver) : base(webDriver)
		{
			excluded = new ExcludedParametersElement(this);
		}

		public IWebElement GetView()
		{
			return GetUnitestRunnerView(WaitableDriver);
		}

		public static IWebElement GetUnitestRunnerView(WebDriverWait driver)
		{
			return driver.GetElementByCssSelector(".unittests-runner", false);
		}

		public void ExcludeInputs(params string[] inputs)=> excluded.ExcludeInputs(inputs);
		public bool IsExcluded(params string[] inputs)=> excluded.IsExcluded(inputs);
		/// <summary>
		/// HasExcludedInputs and NoExcludedInputs always return opposite values.
		/// </summary>
		public bool HasExcludedInputs()=> !excluded.IsEmpty();
		public bool NoExcludedInputs()=> excluded.IsEmpty();

		/// <summary>
		/// A new property grid object is built on each access, from the element with id
		/// propertyGridContainer inside the runner view.
		/// </summary>
		public BasePropertyGrid InputsPropertyGrid => new BasePropertyGrid(this, GetView().FindElement(InputsPropertyGridLocator));

		IWebElement GetAddNewUnitTestBtn()
		{
			return FindElementByCss(GetView(), "#unittestsTreeHolder #btnAddNew");
		}

		

		/// <summary>
		/// Only input items named check or result are entered, check as a checkbox and result as
		/// text; items with other names are skipped. The test name is typed last, and Save runs
		/// after the DoSafeFromStaling block.
		/// </summary>
		public UnitTestsRunnerPage AddTempUnitTest(string testName, DataPair[] inputData)
		{
			this.DoSafeFromStaling(() =>
			{
				GetAddNewUnitTestBtn().Click();
				foreach (var item in inputData)
				{
					// A two-second pause comes before each input, so adding a test with two inputs
					// takes at least six seconds, counting the pause after Save.
					Thread.Sleep(TimeSpan.FromSeconds(2));
					if (item.Name == "check")
					{
						// OutputValue is cast to bool, so a check item holding any other type
						// throws here.
						WebElementHelper.CheckPropertyEditorCheckBox(WaitableDriver, GetView(), "check", (bool)item.OutputValue);
					}
					else if (item.Name == "result")
					{
						WebElementHelper.SendKeysToPropertyEditorTextBox(WaitableDriver, GetView(), "result", item.OutputValue as string);
					}
				}
				WebElementHelper.SendKeysToPropertyEditorTextBox(WaitableDriver, GetView(), "Test Name", testName);
			});
			Save();
			Thread.Sleep(TimeSpan.FromSeconds(2));
			return this;
		}

		public UnitTestsRunnerPage DeleteUnitTest(string testName)
		{
			SelectTreeNode(testName);

			// The loop retries until a Confirm dialog is found within a five-second wait; if the
			// Delete click throws, the exception is swallowed and the dialog is looked for anyway.
			var dialog = this.WaitableDriver.UntilWithoutTimeout(dd =>
			{
				var waitShort = WebTestsHelper.GetWaitableDriver(_driver, 5);
				try
				{
					GetButton("Delete").Click();
				}
				catch
				{
					return WebElementHelper.GetDialogByTitle(waitShort, "Confirm");
				}

				return WebElementHelper.GetDialogByTitle(waitShort, "Confirm");
			});

			var confirmDialog = this.WaitableDriver.GetElementByIdAndParent(dialog, "btnYesDialog");
			// The Yes button is clicked only if it was found.
			if (confirmDialog != null)
				confirmDialog.Click();
			return this;
		}

		IWebElement GetButton(string buttonText)
		{
			// The button text is placed unquoted inside the :contains selector, and the assertion
			// fails the test if no link matches.
			var btn = WaitableDriver.GetElementByCssSelector(GetView(), ".dp-link:contains(" + buttonText + ")");
			FrameworkUnitTestAssertion.AssertNotNull(btn, $"Fail: Unable to find '" + buttonText + "' link button");
			return btn;
		}

		internal void Save()
		{
			GetButton("Save").Click();
		}

		internal void SaveAsUnitTest()
		{
			GetButton("Save As Unit Test").Click();
		}

		/// <summary>
		/// Unlike DeleteUnitTest, this clicks Delete once without retrying and acts on whichever
		/// test is already selected.
		/// </summary>
		public UnitTestsRunnerPage DeleteSelectedUnitTest()
		{
			GetButton("Delete").Click();

			var dialog = WebElementHelper.GetDialogByTitle(WaitableDriver, "Confirm");

			var confirmDialog = WaitableDriver.GetElementByIdAndParent(dialog, "btnYesDialog");
			if (confirmDialog != null)
				confirmDialog.Click();
			return this;
		}

		public UnitTestsRunnerPage SelectTreeNode(string name)
		{
			this.DoSafeFromStaling(() =>
			{
				// The script keeps only leaf titles whose trimmed HTML equals name exactly and
				// returns the first match.
				var item = EnsureElementIsVisibleByScript($"return $('.unittests-runner .jstree .jstree-leaf .fdTitle').filter(function(){{return $.trim($(this).html()) === '{name}'}})[0]", "UnitTest " + name);
				item.Click();
			});
			return this;
		}

		internal void InputCheckBox(string inputName, bool inputValue)
		{
			WebElementHelper.CheckPropertyEditorCheckBox(WaitableDriver, GetView(), inputName, inputValue);
		}

		string GetSelectedUnitTestName()
		{
			string selectedUnitTestName = null;
			// Retries until the selected title element exists and has non-empty text; script
			// errors are swallowed and count as not found yet.
			WaitableDriver.UntilWithoutTimeout(d =>
			{
				try
				{
					var js = d as IJavaScriptExecutor;
					var ele = js != null
								? (IWebElement)js.ExecuteScript("return $('.unittests-runner .jstree .jstree-selected .title')[0]")
								: null;
					if (ele == null)
					{
						return false;
					}
					selectedUnitTestName = ele.Text;
					return !string.IsNullOrEmpty(selectedUnitTestName);
				}
				catch (Exception) { }
				return false;
			});
			return selectedUnitTestName;
		}

		string GetSelectedUnitTestExpectResult()
		{
			var expectResult = WaitableDriver.GetElementByCssSelector(".unittest-selected-row .unittest-info div:nth-child(2)");
			return expectResult.Text;
		}

		internal void WaitForUnitTestsNumber(int unittestsNumber)
		{
			int number = -1;
			WaitableDriver.Until(d =>
			{
				object res = ((IJavaScriptExecutor)d).ExecuteScript($"return $('.unittests-list tr').length");
				// ExecuteScript returns the count as an object, so it is converted to int before
				// the comparison.
				number = (int)Convert.ChangeType(res, typeof(int));
				// The expected row count is the test count plus 2: for 3 tests the wait ends when
				// 5 tr elements exist.
				return number == unittestsNumber + 2;
			});
		}

		internal UnitTestsRunnerPage EnsureSelectedUnitTestState(bool success)
		{
			// The found element is discarded; the check is only that the lookup finds a success or
			// a failure icon in the selected row.
			if (success)
				WaitableDriver.GetElementByCssSelector(".unittest-selected-row .unittests-icon-success");
			else
				WaitableDriver.GetElementByCssSelector(".unittest-selected-row .unittests-icon-failure");

			return this;
		}

		/// <summary>
		/// A null or empty testName runs whichever test is already selected.
		/// </summary>
		RuleDebuggerPage Run(string testName)
		{
			if (!string.IsNullOrEmpty(testName))
				SelectTreeNode(testName);

			// The loop waits for reloading and clicks the run button, retrying until the click
			// goes through; the page object it builds only ends the loop, and a new one is
			// returned below.
			WaitableDriver.UntilWithoutTimeout(dd =>
			{
				var wait = WebTestsHelper.GetWaitableDriver(_driver, 5);
				DesignerTestHelper.WaitReloading(this._driver);
				FindElementByCss(GetView(), ".big-run-button").Click();
				return new RuleDebuggerPage(_driver);
			});

			return new RuleDebuggerPage(_driver);
		}

		void OpenDebuggerTab(string name)
		{
			var tabLink = EnsureElementIsVisibleByScript($"return $('.debugger-tabs .tabItem a td').filter(function(){{return $.trim($(this).html()) === '{name}'}})[0]", "Debugger Tab " + name);
			tabLink.Click();
		}

		public TruthTableDebuggerPage RunTruthTable(string testName = null)
		{
			// Run's return value is discarded, and a truth table page object is built on the same
			// driver instead.
			Run(testName);
			return new TruthTableDebuggerPage(_driver);
		}

		public RuleDebuggerPage RunRule(string testName = null)
		{
			Run(testName);
			return new RuleDebuggerPage(_driver);
		}


		internal void RunAll()
		{
			RunAllBtn.Click();
		}

		bool IsUnitTestSelected(string testName)
		{
			var selected = GetSelectedUnitTestName();
			return selected == testName;
		}

		internal void EnsureSelectedUnitTestExpectResultPhrase(string expectResultPhrase)
		{
			DoSafeFromStaling(() =>
			{
				var expectResult = GetSelectedUnitTestExpectResult();
				FrameworkUnitTestAssertion.Assert(expectResult == expectResultPhrase, "Selected unit test has a wrong expect result: " + expectResult);
			});
		}

		internal UnitTestsRunnerPage InputTextArea(params string[] inputs)
		{
			// Two seconds pass before the editor is looked up and after each line; each input is
			// followed by Enter, and a final Tab leaves the editor.
			Thread.Sleep(TimeSpan.FromSeconds(2));
			var Input = WaitableDriver.GetElementByCssSelector("textarea.StringarrayEditor-textarea");
			foreach (var input in inputs)
			{
				Input.SendKeys(input);
				Input.SendKeys(Keys.Enter);
				Thread.Sleep(TimeSpan.FromSeconds(2));
			}
			Input.SendKeys(Keys.Tab);

			return this;
		}
		internal UnitTestsRunnerPage InputTextField(string fieldName, string value)
		{
			Thread.Sleep(TimeSpan.FromSeconds(2));
			WebElementHelper.SendKeysToPropertyEditorTextBox(WaitableDriver, GetView(), fieldName, value);
			return this;
		}

		internal EntityBuilderPage OpenEntityBuilder(string dataPath)
		{
			WebElementHelper.ClickPropertyEditorButton(WaitableDriver, GetView(), dataPath, "...");
			return new EntityBuilderPage(_driver);
		}

		internal UnitTestsRunnerPage EnsurePropertyEditorLabel(string dataPathPart, string label)
		{
			this.DoSafeFromStaling(() =>
			{
				// The label text must equal label exactly, in an ordinal comparison.
				var propertyName = WebElementHelper.GetPropertyEditorLabel(WaitableDriver, GetView(), dataPathPart);
				FrameworkUnitTestAssertion.Assert(string.Equals(propertyName.Text, label), "PropertyEditor [data-path*='{0}'] has a different label: '{1}'", dataPathPart, propertyName.Text);

			});
			return this;
		}

		IWebElement[] GetAllAddedUnitTests()
		{
			// Counts only .jstree-leaf elements inside .jstree-node under #unittestsTreeHolder in
			// the runner view.
			return GetView().FindElementsSafe(By.CssSelector(@"#unittestsTreeHolder .jstree-node .jstree-leaf")).ToArray();
		}

		public int UnitTestCount()
		{
			return GetAllAddedUnitTests().Length;
		}

		public bool UnitTestCountWithWait(int expecetdCount, int timeOut)
		{
			// timeOut is in seconds. The count is read again after the wait, so the result
			// reflects the page when the method returns rather than the wait's own outcome.
			WaitUntil(() => GetAllAddedUnitTests().Length == expecetdCount, TimeSpan.FromSeconds(timeOut));
			return GetAllAddedUnitTests().Length == expecetdCount;
		}
	}
}
