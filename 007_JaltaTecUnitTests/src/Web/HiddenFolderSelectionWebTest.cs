/*
 * Smoke test for a home page opened by id in tile mode, where clicking a grid action labelled
 * "SelectionTest" navigates into a folder. The test then checks that the left folder tree shows
 * "Hidden Folder Selection Test" and has it selected.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels;

using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web
{
	[FrameworkUnitTestCategory("Smoke Test")]
	[TestFixture]
	public class HiddenFolderSelectionWebTest
	{
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}
		[Test]
		public void HiddenFolderSelectionTest()
		{
			WebTestRunner.RunTest(
				driver =>
				{
					var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
					var homePage = new HomePage(driver,"626d96be-50b6-11e5-9c6a-902b34cef3f9","Tiles");
					homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));


					var hiddenFolder = WebElementHelper.GetElementFilterByContent(
						waitableDriver,
						".reportViewerData table tr .GridAction",
						"SelectionTest");
					FrameworkUnitTestAssertion.AssertNotNull(hiddenFolder, "Unable to find hidden folder on Hidden Folder Selection Test folder.");
					hiddenFolder.Click();

					// The wait lets navigation finish before the folder tree is read.
					homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
				
						// Visibility is asserted before selection, so a missing node is reported
						// as such instead of as a wrong selection.
						FrameworkUnitTestAssertion.Assert(
							homePage.LeftPanel.FolderTree.IsNodeVisible("Hidden Folder Selection Test"),
							"Fail: 'Hidden Folder Selection Test' does not found in the folder tree.");
						FrameworkUnitTestAssertion.Assert(
							homePage.LeftPanel.FolderTree.SelectedNode == "Hidden Folder Selection Test",
							"Fail: 'Hidden Folder Selection Test' is not selected folder.");
				},null,false);
		}
	}
}
