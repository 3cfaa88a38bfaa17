/*
 * Selenium-driven UI tests for the run-action parts (button, image and link) placed on portal test
 * pages. Each test runs its whole body inside WebTestRunner.RunTest, which hands in the browser
 * driver. The body opens a HomePage by page id and name, waits for the portal spinner, then
 * fetches each part by its component ID. BasicTest clicks parts and checks that each opened dialog
 * closes from its cross icon; it also reads the texts and images of parts whose action cannot be
 * resolved. BasicPropertyTest clicks nothing and only checks configured properties: part type,
 * help message, visibility, enablement and title bar.
 */
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Action;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Actions
{
	/// <summary>
	/// Groups this fixture under the "Page Controls" category of the framework's own test
	/// categorisation, next to the standard NUnit fixture attribute.
	/// </summary>
	[FrameworkUnitTestCategory("Page Controls")]
	[TestFixture]
	public class RunActionPartTest
	{
		/// <summary>
		/// NUnit runs this once before either test in the fixture, so the Selenium configuration
		/// check always comes before any browser work.
		/// </summary>
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		[Test]
		public void BasicTest()
		{
			// All page and component objects are created inside this lambda, so they are bound to
			// the driver RunTest supplies for this run.
			WebTestRunner.RunTest(driver =>
			{
				// Arrange.
				var basicTestPage = new HomePage(driver, "0b9bb098-15c4-11ea-97e0-902b34399dbf", "BasicTestPage");
				// Waits up to ten seconds for the portal spinner so the parts are rendered before
				// GetComponentByID looks them up.
				basicTestPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

				// Act.
				RunActionButtonPart runActionPartAsBaseContent = basicTestPage.GetComponentByID<RunActionButtonPart>("eb9bb2b0-eb5e-41e4-b514-adc6fbcb8d6a"), runActionPartAsContainer = basicTestPage.GetComponentByID<RunActionButtonPart>("24efe591-06ab-4fc2-afc1-5661325cb08c"),
					runActionPartInitiallyDisable = basicTestPage.GetComponentByID<RunActionButtonPart>("7a251593-a5ea-4a2d-a690-3309acdece81");
				// Three image parts are declared in one statement: one with a resolvable action,
				// one whose click opens "Page Report", and one whose action is not found.
				RunActionImagePart runActionImagePartAsBaseContent = basicTestPage.GetComponentByID<RunActionImagePart>("083a40b4-1e33-4f27-8895-c85a24a55557"), runChromelessType = basicTestPage.GetComponentByID<RunActionImagePart>("fe5ce5e2-7cbf-43d0-8dd1-9a8541d800e8"), runActionImagePartActionNotFound = basicTestPage.GetComponentByID<RunActionImagePart>("e1c45d3d-2612-42f2-a590-dccc9ef9baed");
				// Three link parts follow the same pattern: base content, a child-type part whose
				// click opens "Move To", and one whose action is not found.
				RunActionLinkPart runActionLinkPartAsBaseContent = basicTestPage.GetComponentByID<RunActionLinkPart>("a19b9d80-ab7d-4b8d-b233-5e98846c9740"), runChildType = basicTestPage.GetComponentByID<RunActionLinkPart>("30f0ba7d-26be-4897-a44f-bd2bd5181d0b"), runActionLinkPartActionNotFound = basicTestPage.GetComponentByID<RunActionLinkPart>("22e53205-5502-41df-b2ec-d209ca6baa52");
				// displayText is reassigned twice further down, so each text assertion compares
				// against the value set just before it.
				string displayText = "Execute 'Create Flow' Action As Button";

				// Assert.
				FrameworkUnitTestAssertion.Assert(runActionPartAsBaseContent.Text == displayText, $"Fail: Given Button text is not displayed on runActionButtonPart, expected '{displayText}' but getting '{runActionPartAsBaseContent.Text}'");
				// On cross icon 'Create Flow'
				runActionPartAsBaseContent.Click();
				// The dialog opens asynchronously after the click, so waiting for the part's
				// spinner lets the dialog wrapper below find it by title.
				runActionPartAsBaseContent.WaitUntilSpinnerGone();
				// This is the only dialog wrapped as CreateEntityDialog; every other action here
				// opens a dialog handled as PropertyGridDialog.
				CreateEntityDialog runCreateFlow = new CreateEntityDialog(basicTestPage, "Create Flow");
				// Closing through the wrapper is the behaviour under test, and it also clears the
				// dialog so the next part on the page can be clicked.
				runCreateFlow.Close();
				// Checks the state of the same wrapper that was just closed, confirming that the
				// cross icon dismissed the dialog.
				FrameworkUnitTestAssertion.Assert(runCreateFlow.IsDialogClosed(), "Fail: After clicking on cross icon 'Create Entity' dialog doesn't get close");

				// On cross icon 'Set Default Page'
				runActionPartAsContainer.Click();
				runActionPartAsContainer.WaitUntilSpinnerGone();
				// The dialog is identified by its page and its title text, so the title must match
				// the action's caption exactly.
				PropertyGridDialog runSetDefaultPage = new PropertyGridDialog(basicTestPage, "Set Default Page");
				runSetDefaultPage.Close();
				FrameworkUnitTestAssertion.Assert(runSetDefaultPage.IsDialogClosed(), "Fail: After clicking on cross icon 'Set Default Page' dialog doesn't get close");
				// The part set up with a wrong sub category is never clicked; the test only checks
				// that it shows the no-action title.
				FrameworkUnitTestAssertion.Assert(runActionPartInitiallyDisable.HasNoActionTitle(), "Fail: 'Action is not found' title is not present on runActionButtonPart when given action with wrong sub category.");

				// Execute 'Set Default Page' action As Link
				displayText = "Execute Set Default Page Action";
				FrameworkUnitTestAssertion.Assert(runActionLinkPartAsBaseContent.Text == displayText, $"Fail: Given link text is not displayed on runActionLinkPart, expected '{displayText}' but getting '{runActionLinkPartAsBaseContent.Text}'");
				
				// On cross icon 'Set Default Page'
				runActionLinkPartAsBaseContent.Click();
				runActionLinkPartAsBaseContent.WaitUntilSpinnerGone();
				// A new wrapper is built for the second "Set Default Page" dialog because the
				// earlier one refers to a dialog already closed.
				runSetDefaultPage = new PropertyGridDialog(basicTestPage, "Set Default Page");
				runSetDefaultPage.Close();
				FrameworkUnitTestAssertion.Assert(runSetDefaultPage.IsDialogClosed(), "Fail: After clicking on cross icon 'Set Default Page' dialog doesn't get close");

				// On cross icon 'Move To'
				runChildType.Click();
				// Follows the same click, wait, wrap, close and assert sequence as the other
				// actions.
				runChildType.WaitUntilSpinnerGone();
				PropertyGridDialog runMoveTo = new PropertyGridDialog(basicTestPage, "Move To");
				runMoveTo.Close();
				FrameworkUnitTestAssertion.Assert(runMoveTo.IsDialogClosed(), "Fail: After clicking on cross icon 'Move To' dialog doesn't get close");

				// Action is not Found
				displayText = "Action Not Found";
				// The not-found link is only read and never clicked, since it has no action to
				// open.
				FrameworkUnitTestAssertion.Assert(runActionLinkPartActionNotFound.Text == displayText, $"Fail: Given action not found link text is not displayed on runActionLinkPart when given wrong action category, expected '{displayText}' but getting '{runActionLinkPartActionNotFound.Text}'");

				// Pin Folder to Menu
				FrameworkUnitTestAssertion.Assert(runActionImagePartAsBaseContent.HasImage("Action/LoadImageControlImage/?id=083a40b41e334f278895c85a24a55557pin2_51_51png", true), $"Fail: Given image is not displayed on runActionImagePart.");
				// The image is checked before the click, because the click puts a dialog over the
				// page.
				runActionImagePartAsBaseContent.Click();
				runActionImagePartAsBaseContent.WaitUntilSpinnerGone();
				PropertyGridDialog runPinFolderToMenu = new PropertyGridDialog(basicTestPage, "Pin Folder to Menu");
				runPinFolderToMenu.Close();
				FrameworkUnitTestAssertion.Assert(runPinFolderToMenu.IsDialogClosed(), "Fail: After clicking on cross icon 'Pin Folder to Menu' dialog doesn't get close");

				// Page Report
				runChromelessType.Click();
				// The chromeless image part uses the same wait-then-wrap sequence and opens the
				// "Page Report" dialog.
				runChromelessType.WaitUntilSpinnerGone();
				PropertyGridDialog runPageReport = new PropertyGridDialog(basicTestPage, "Page Report");
				runPageReport.Close();
				FrameworkUnitTestAssertion.Assert(runPageReport.IsDialogClosed(), "Fail: After clicking on cross icon 'Page Report' dialog doesn't get close");

				// Action is not found
				FrameworkUnitTestAssertion.Assert(runActionImagePartActionNotFound.HasImage("Action/LoadImageControlImage/?id=e1c45d3d261242f2a590dccc9ef9baedcredit_60_60png", true), $"Fail: Given action not found image is not displayed on runActionImagePart when given wrong action name.");
			});
		}

		/// <summary>
		/// Opens a different page name under the same page id and checks only configured
		/// properties, with no clicks or dialogs.
		/// </summary>
		[Test]
		public void BasicPropertyTest()
		{
			WebTestRunner.RunTest(driver =>
			{
				// Arrange.
				var basicTestPage = new HomePage(driver, "0b9bb098-15c4-11ea-97e0-902b34399dbf", "BasicPropertyTestPage");
				// The same ten-second spinner wait is needed here before any component lookup.
				basicTestPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

				// Act.
				RunActionButtonPart runActionPartAsBaseContent = basicTestPage.GetComponentByID<RunActionButtonPart>("dae33bbd-2868-4465-bd95-5ca68803f0be");
				RunActionImagePart runActionPartAsContainer = basicTestPage.GetComponentByID<RunActionImagePart>("73da9de6-e5f4-468d-ab13-4d59e0c0f5ee");
				RunActionLinkPart runActionPartInitiallyHidden = basicTestPage.GetComponentByID<RunActionLinkPart>("b7632d62-fd54-4452-a6e9-60b4b3f1f7cc");
				RunActionButtonPart runActionPartInitiallyDisable = basicTestPage.GetComponentByID<RunActionButtonPart>("2901d125-42ec-46e7-ba17-e0a62b42625a"), runActionPartWithChromolessType = basicTestPage.GetComponentByID<RunActionButtonPart>("02b957b6-6365-4d31-b2df-89177af259c4");
				RunActionImagePart runActionPartWithHiddenTitleBar = basicTestPage.GetComponentByID<RunActionImagePart>("d199e497-ce77-4c16-9740-6760961f7537");

				// Assert.
				FrameworkUnitTestAssertion.Assert(runActionPartAsBaseContent.IsPartTypeMatching("BaseContent"), "Fail: Part type is not matched with Expected Part type for runActionPartAsBaseContent");
				FrameworkUnitTestAssertion.Assert(runActionPartAsContainer.IsPartTypeMatching("Container"), "Fail: Part type is not matched with Expected Part type for runActionPartAsContainer");
				FrameworkUnitTestAssertion.Assert(runActionPartInitiallyHidden.IsPartTypeMatching("Child"), "Fail: Part type is not matched with Expected Part type for runActionPartInitiallyDisable");
				FrameworkUnitTestAssertion.Assert(runActionPartWithChromolessType.IsPartTypeMatching("Chromeless"), "Fail: Part type is not matched with Expected Part type for runActionPartWithChromolessType");

				// The help message is compared with a shared constant, so changing
				// WebTestConstants.HelpMessage changes what this test expects.
				FrameworkUnitTestAssertion.Assert(runActionPartInitiallyHidden.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched on runActionPartAsBaseContent. Expected '{WebTestConstants.HelpMessage}' and actual is '{runActionPartInitiallyHidden.HelpMessage}'");
				FrameworkUnitTestAssertion.Assert(runActionPartAsBaseContent.IsVisible, "Fail: runActionPartAsBaseContent is not visible, even after making its 'Initially Visible' property as true.");
				FrameworkUnitTestAssertion.Assert(!runActionPartInitiallyDisable.IsVisible, "Fail: runActionPartInitiallyHidden is visible, even after making its 'Initially Visible' property as false.");
				FrameworkUnitTestAssertion.Assert(runActionPartAsContainer.IsEnable, "Fail: runActionPartAsContainer is not enable, even after making its 'Initially Enable' property as true.");
				FrameworkUnitTestAssertion.Assert(!runActionPartInitiallyHidden.IsEnable, "Fail: runActionPartInitiallyDisable is enable, even after making its 'Initially Enable' property as false.");

				// The boolean flag is asserted first. AssertTitleBarStyle on the next line then
				// performs its own check without going through FrameworkUnitTestAssertion.
				FrameworkUnitTestAssertion.Assert(runActionPartAsBaseContent.Header.IsTitleBarSmall, "Fail: runActionPartAsBaseContent does not obey 'Use Small TitleBar' property as true");
				runActionPartAsBaseContent.Header.AssertTitleBarStyle(TitleBarStyle.Small);
				FrameworkUnitTestAssertion.Assert(!runActionPartAsContainer.Header.IsTitleBarSmall, "Fail: runActionPartAsContainer does not obey 'Use Small TitleBar' property as false");
				// The Container part is expected to use the Large style, which mirrors the Small
				// check on the base-content part.
				runActionPartAsContainer.Header.AssertTitleBarStyle(TitleBarStyle.Large);
				FrameworkUnitTestAssertion.Assert(!runActionPartInitiallyHidden.Header.IsTitleBarHidden, "Fail: TitleBar on runActionPartInitiallyDisable is not visible, even after passing No to its 'Hide TitleBar' property.");
				// The title bar is expected to be hidden only on the part configured with Hide
				// TitleBar set to Yes, and visible on the part checked just above.
				FrameworkUnitTestAssertion.Assert(runActionPartWithHiddenTitleBar.Header.IsTitleBarHidden, "Fail: TitleBar on runActionPartWithHiddenTitleBar is visible, even after passing Yes to its 'Hide TitleBar' property.");
				// The title is matched as an exact string, so any change to the configured title
				// text fails this assertion.
				FrameworkUnitTestAssertion.Assert(runActionPartAsBaseContent.Header.Title == "RunActionButtonPart As BaseContent Type Having 'Small' Visible Title Bar", "Fail: Title on RunActionPart is not matching");
			});
		}
	}
}
