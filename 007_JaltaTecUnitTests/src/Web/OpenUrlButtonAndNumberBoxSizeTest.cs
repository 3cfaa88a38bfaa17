/*
 * Selenium UI test checking that an open-URL button and a number box placed in grid cells take the
 * size of those cells. It logs in, opens a designer flow from Unit Tests > UI Testing > Layouts
 * and runs it. On the resulting form it measures cells of a grid container located by a fixed
 * section id, then compares the pixel sizes of the button and the number box with those cells.
 * Every check is routed through one ExceptionHolder, and its Assert is called once after all
 * comparisons have been executed.
 */
namespace JaltaTec.UnitTests.Web
{
	using JaltaTec.UnitTests.Web.Extenders;
	using TorveNor.Utilities.FrameworkUnitTests;
	using NUnit.Framework;
	using OpenQA.Selenium;
	using OpenQA.Selenium.Remote;
	using OpenQA.Selenium.Support.UI;
	using System;

	/// <summary>
	///OpenUrlButtonAndNumberBoxSize test
	/// </summary>
	[TestFixture]
	public class OpenUrlButtonAndNumberBoxSizeTest
	{
		/// <summary>
		/// Setup the Selenium Environment.
		/// </summary>
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		/// <summary>
		/// Grid with open url button and number box test.
		/// </summary>
		[Test]
		public void GridWithOpenUrlButtonAndNumberBoxTest()
		{
			WebTestRunner.LoginUserAndRunTest(driver =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				FolderTreeCommandHandler commandHandler = new FolderTreeCommandHandler(driver);
				commandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Layouts").Execute();
				WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "GridWithOpenURLButtonAndNumberBoxFlow");

				IWebElement runFlow = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
				runFlow.Click();
				// Done right after Run Flow, so the form and its grids are looked up only after
				// the spinner check.
				WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
				var exceptionHolder = new ExceptionHolder();
				IWebElement gridContainerTestForm1 = waitableDriver.GetElementByCssSelector("div[showing=form]", false);
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(gridContainerTestForm1, "'Grid Container Test Form1' is not loaded."));

				string parentGridContainerId = "e5a4a84d-bf69-44ba-bc5e-661964ced463";
				IWebElement parentGridContainer = waitableDriver.GetElementByCssSelector(string.Format("section#{0} .GridTableContainer", parentGridContainerId), false);
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(parentGridContainer, "Fail : Parent grid container not found on the form."));
				
				string childGridContainerId = "e5a4a84d-bf69-44ba-bc5e-661964ced463";
				IWebElement childGridContainer = waitableDriver.GetElementByCssSelector(string.Format("section#{0} .GridTableContainer", childGridContainerId), false);
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(childGridContainer, "Fail : Child grid container not found on the form."));

				// colindex and rowno are zero-based here, as the variable names show: colindex '1'
				// is the second column, and rowno '1' and '2' are the second and third rows.
				IWebElement secondColumnOfChildGridContainer = waitableDriver.GetElementByCssSelector(string.Format("section#{0} .GridTableContainer td[colindex='1']", childGridContainerId), false);
				var secondColumnWidthOfChildGridContainer = secondColumnOfChildGridContainer.Size.Width;

				IWebElement secondRowOfChildGridContainer = waitableDriver.GetElementByCssSelector(string.Format("section#{0} .GridTableContainer .GridRow[rowno='1']", childGridContainerId), false);
				var secondRowHeightOfChildGridContainer = secondRowOfChildGridContainer.Size.Height;

				IWebElement thirdRowOfChildGridContainer = waitableDriver.GetElementByCssSelector(string.Format("section#{0} .GridTableContainer .GridRow[rowno='2']", childGridContainerId), false);
				var thirdRowHeightOfChildGridContainer = thirdRowOfChildGridContainer.Size.Height;

				IWebElement openUrlButton = waitableDriver.GetElementByCssSelector("section#79aaa973-ab2f-485f-806e-6cfd38aee4d5 div.SilverButtonStyle", false);
				var openUrlbuttonHeight = openUrlButton.Size.Height;
				var openUrlButtonWidth = openUrlButton.Size.Width;

				// Sizes are int pixels compared with Equals, so they must match exactly. A 30px
				// row and a 31px button fail, and the message reports 30 as expected and 31 as
				// actual.
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(openUrlbuttonHeight.Equals(secondRowHeightOfChildGridContainer), string.Format("Fail : Expected : '{0}' and actual : '{1}'", secondRowHeightOfChildGridContainer, openUrlbuttonHeight)));
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(openUrlButtonWidth.Equals(secondColumnWidthOfChildGridContainer), string.Format("Fail : Expected : '{0}' and actual : '{1}'", secondColumnWidthOfChildGridContainer, openUrlButtonWidth)));

				IWebElement numberBox = waitableDriver.GetElementByCssSelector("section#a38cebb8-8b06-41cb-9312-519ef8a58408 input.Silvernumberbox", false);
				var numberBoxHeight = numberBox.Size.Height;
				var numberBoxWidth = numberBox.Size.Width;

				// The number box is checked against the third row's height but against the same
				// second-column width as the button, so both controls are expected to sit in that
				// column.
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(numberBoxHeight.Equals(thirdRowHeightOfChildGridContainer), string.Format("Fail : Expected : '{0}' and actual : '{1}'", thirdRowHeightOfChildGridContainer, numberBoxHeight)));
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(numberBoxWidth.Equals(secondColumnWidthOfChildGridContainer), string.Format("Fail : Expected : '{0}' and actual : '{1}'", secondColumnWidthOfChildGridContainer, numberBoxWidth)));
				// Called once, after every Execute above, so all size comparisons have run before
				// the holder's result is checked.
				exceptionHolder.Assert();
			});

		}
	}
}
